using System.Collections.Generic;
using RST.Types;
using RstDataInterfaces.Interfaces;
using RstHsaMwRpcClientInterface;
using Newtonsoft.Json.Linq;

namespace RST.Data.VolatileData
{
    /// <summary>
    /// concrete class for data that could be volatile
    /// </summary>
    public class RstVolatileData : RstDataBase, IRstVolatileData
    {
        
        /// <summary>
        /// provides a list of optimization info
        /// </summary>
        public IEnumerable<IOptaneOptimizationInfo> OptaneOptimizationInfoList
        {
            get { return this.FetchObjectList<IOptaneOptimizationInfo, OptaneOptimizationInfo>(); }
        }


        /// <summary>
        /// Provides a list of volume volatile objects the caller may use
        /// </summary>
        public IEnumerable<IVolumeVolatile> VolumeVolatileList
        {
            get { return this.FetchObjectList<IVolumeVolatile, VolumeVolatile>(); }
        }

        public IEnumerable<IVolatileOptaneMigrationProgress> VolatileOptaneMigrationProgressList
        {
            get { return this.FetchObjectList<IVolatileOptaneMigrationProgress, VolatileOptaneMigrationProgress>(); }
        }

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="source"></param>
        public RstVolatileData(System.Func<IRstDataSource> sourceFactory, IDataListFactory<JObject> dataFactory) : base(sourceFactory, dataFactory){ }
    }
}
