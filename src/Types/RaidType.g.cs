using System;
using System.Collections.Generic;
using System.Linq;
using RstHsaMwRpcClientInterface;
namespace RST.Types
{
    internal class RaidType : IRaidType, IRstDataType<Newtonsoft.Json.Linq.JObject>
    {
        private RaidLevelEnum _RaidLevel;
        public RaidLevelEnum RaidLevel
        {
            get { return _RaidLevel; }
        }
        private UInt32 _MinDisks;
        public UInt32 MinDisks
        {
            get { return _MinDisks; }
        }
        private RaidSizeAlgorithmEnum _SizeAlgorithm;
        public RaidSizeAlgorithmEnum SizeAlgorithm
        {
            get { return _SizeAlgorithm; }
        }
        private bool _IsRedundant;
        public bool IsRedundant
        {
            get { return _IsRedundant; }
        }
        private HashSet<StripSizeEnum> _SupportedStripSize;
        public HashSet<StripSizeEnum> SupportedStripSize
        {
            get { return _SupportedStripSize; }
        }
        private HashSet<RaidLevelEnum> _SupportedMigrations;
        public HashSet<RaidLevelEnum> SupportedMigrations
        {
            get { return _SupportedMigrations; }
        }
        private HashSet<RaidLevelEnum> _MigrAddDiskRequired;
        public HashSet<RaidLevelEnum> MigrAddDiskRequired
        {
            get { return _MigrAddDiskRequired; }
        }
        private List<StripSizeEnum> _DefaultStripSizeMix;
        public List<StripSizeEnum> DefaultStripSizeMix
        {
            get { return _DefaultStripSizeMix; }
        }
        private List<StripSizeEnum> _DefaultStripSizeSSD;
        public List<StripSizeEnum> DefaultStripSizeSSD
        {
            get { return _DefaultStripSizeSSD; }
        }
        private UInt32? _MaxDisks;
        public UInt32? MaxDisks
        {
            get { return _MaxDisks; }
        }
        /// <summary>
         /// Parse JObject with JSON data to c# data type
         /// Expected data type: Newtonsoft.Json.Linq.JObject
         /// </summary>
         /// <param name="data">JObject with JSON data</param>
        public void Parse(Newtonsoft.Json.Linq.JObject data)
        {
            _RaidLevel = TypeConverter.Parse<RaidLevelEnum>((string)data["RaidLevel"]);
            _MinDisks = TypeConverter.Parse<UInt32>((string)data["MinDisks"]);
            _SizeAlgorithm = TypeConverter.Parse<RaidSizeAlgorithmEnum>((string)data["SizeAlgorithm"]);
            _IsRedundant = TypeConverter.Parse<bool>((string)data["IsRedundant"]);
            _SupportedStripSize = TypeConverter.ParseBitField<StripSizeEnum>((string)data["SupportedStripSize"]);
            _SupportedMigrations = TypeConverter.ParseBitField<RaidLevelEnum>((string)data["SupportedMigrations"]);
            _MigrAddDiskRequired = TypeConverter.ParseBitField<RaidLevelEnum>((string)data["MigrAddDiskRequired"]);
            _DefaultStripSizeMix = data["DefaultStripSizeMix"].Select(x => TypeConverter.Parse<StripSizeEnum>((string)x)).ToList();
            _DefaultStripSizeSSD = data["DefaultStripSizeSSD"].Select(x => TypeConverter.Parse<StripSizeEnum>((string)x)).ToList();
            _MaxDisks = (!data.ContainsKey("MaxDisks") || data["MaxDisks"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<UInt32?>((string)data["MaxDisks"]);
        }
    }
}
