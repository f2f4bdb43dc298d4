using System;
using RstHsaMwRpcClientInterface;

namespace RST.Types
{
    internal class OptaneOptimizationInfo : IOptaneOptimizationInfo, IRstDataType<Newtonsoft.Json.Linq.JObject>
    {
        private Int64 _LastOptimizationStart;
        public Int64 LastOptimizationStart
        {
            get { return _LastOptimizationStart; }
        }
        private Int64 _LastOptimizationEnd;
        public Int64 LastOptimizationEnd
        {
            get { return _LastOptimizationEnd; }
        }
        private Int64 _OptimizationStart;
        public Int64 OptimizationStart
        {
            get { return _OptimizationStart; }
        }
        private bool _IsMigrationInProgress;
        public bool IsMigrationInProgress
        {
            get { return _IsMigrationInProgress; }
        }
		        /// <summary>
         /// Parse JObject with JSON data to c# data type
         /// Expected data type: Newtonsoft.Json.Linq.JObject
         /// </summary>
         /// <param name="data">JObject with JSON data</param>
        public void Parse(Newtonsoft.Json.Linq.JObject data)
        {
            _LastOptimizationStart = TypeConverter.Parse<Int64>((string)data["LastOptimizationStart"]);
            _LastOptimizationEnd = TypeConverter.Parse<Int64>((string)data["LastOptimizationEnd"]);
            _OptimizationStart = TypeConverter.Parse<Int64>((string)data["OptimizationStart"]);
            _IsMigrationInProgress = TypeConverter.Parse<bool>((string)data["IsMigrationInProgress"]);
        }
    }
}
