using System;
using RstHsaMwRpcClientInterface;
namespace RST.Types
{
    internal class OptaneInfo : IOptaneInfo, IRstDataType<Newtonsoft.Json.Linq.JObject>
    {
        private uint _ControllerID;
        public uint ControllerID
        {
            get { return _ControllerID; }
        }
        private uint _InitialBlockMigrationProgress;
        public uint InitialBlockMigrationProgress
        {
            get { return _InitialBlockMigrationProgress; }
        }
        private uint _InitialBootOptimizationProgress;
        public uint InitialBootOptimizationProgress
        {
            get { return _InitialBootOptimizationProgress; }
        }
        private uint _BlockCacheSynchProgress;
        public uint BlockCacheSynchProgress
        {
            get { return _BlockCacheSynchProgress; }
        }
        private OptaneInitialDataLocationEnum _InitialDataLocation;
        public OptaneInitialDataLocationEnum InitialDataLocation
        {
            get { return _InitialDataLocation; }
        }
        private OptaneVolumeConcatStateEnum _VolumeConcatState;
        public OptaneVolumeConcatStateEnum VolumeConcatState
        {
            get { return _VolumeConcatState; }
        }
        private OptaneOperationStatusEnum _OperationStatus;
        public OptaneOperationStatusEnum OperationStatus
        {
            get { return _OperationStatus; }
        }
        private OptanePinningStatusEnum _PinningStatus;
        public OptanePinningStatusEnum PinningStatus
        {
            get { return _PinningStatus; }
        }
        private bool _IsSupported;
        public bool IsSupported
        {
            get { return _IsSupported; }
        }
        private bool _IsSupported_CPU;
        public bool IsSupported_CPU
        {
            get { return _IsSupported_CPU; }
        }
        private bool _IsSupported_PCH;
        public bool IsSupported_PCH
        {
            get { return _IsSupported_PCH; }
        }
        private bool _IsSupported_OS;
        public bool IsSupported_OS
        {
            get { return _IsSupported_OS; }
        }
        private bool _IsSupported_Feature;
        public bool IsSupported_Feature
        {
            get { return _IsSupported_Feature; }
        }
        private bool _IsRestartRequired;
        public bool IsRestartRequired
        {
            get { return _IsRestartRequired; }
        }
        private UInt32? _FastDiskHandle;
        public UInt32? FastDiskHandle
        {
            get { return _FastDiskHandle; }
        }
        private UInt32? _AcceleratedDiskHandle;
        public UInt32? AcceleratedDiskHandle
        {
            get { return _AcceleratedDiskHandle; }
        }
        private bool? _IsSystemVolume;
        public bool? IsSystemVolume
        {
            get { return _IsSystemVolume; }
        }
        private UInt32? _PhysicalSectorSize;
        public UInt32? PhysicalSectorSize
        {
            get { return _PhysicalSectorSize; }
        }
        private UInt32? _LogicalSectorSize;
        public UInt32? LogicalSectorSize
        {
            get { return _LogicalSectorSize; }
        }
        private FileCacheStateEnum? _FileCacheState;
        public FileCacheStateEnum? FileCacheState
        {
            get { return _FileCacheState; }
        }
        private OptaneMigrationTypeEnum? _MigrationType;
        public OptaneMigrationTypeEnum? MigrationType
        {
            get { return _MigrationType; }
        }
        private UInt64? _FileCacheSize;
        public UInt64? FileCacheSize
        {
            get { return _FileCacheSize; }
        }
        /// <summary>
         /// Parse JObject with JSON data to c# data type
         /// Expected data type: Newtonsoft.Json.Linq.JObject
         /// </summary>
         /// <param name="data">JObject with JSON data</param>
        public void Parse(Newtonsoft.Json.Linq.JObject data)
        {
            _ControllerID = TypeConverter.Parse<UInt32>((string)data["ControllerID"]);
            _InitialBlockMigrationProgress = TypeConverter.Parse<UInt32>((string)data["InitialBlockMigrationProgress"]);
            _InitialBootOptimizationProgress = TypeConverter.Parse<UInt32>((string)data["InitialBootOptimizationProgress"]);
            _BlockCacheSynchProgress = TypeConverter.Parse<UInt32>((string)data["BlockCacheSynchProgress"]);
            _InitialDataLocation = TypeConverter.Parse<OptaneInitialDataLocationEnum>((string)data["InitialDataLocation"]);
            _VolumeConcatState = TypeConverter.Parse<OptaneVolumeConcatStateEnum>((string)data["VolumeConcatState"]);
            _OperationStatus = TypeConverter.Parse<OptaneOperationStatusEnum>((string)data["OperationStatus"]);
            _PinningStatus = TypeConverter.Parse<OptanePinningStatusEnum>((string)data["PinningStatus"]);
            _IsSupported = TypeConverter.Parse<bool>((string)data["IsSupported"]);
            _IsSupported_CPU = TypeConverter.Parse<bool>((string)data["IsSupported_CPU"]);
            _IsSupported_PCH = TypeConverter.Parse<bool>((string)data["IsSupported_PCH"]);
            _IsSupported_OS = TypeConverter.Parse<bool>((string)data["IsSupported_OS"]);
            _IsSupported_Feature = TypeConverter.Parse<bool>((string)data["IsSupported_Feature"]);
            _IsRestartRequired = TypeConverter.Parse<bool>((string)data["IsRestartRequired"]);
            _FastDiskHandle = (data["FastDiskHandle"].Type != Newtonsoft.Json.Linq.JTokenType.Null) ? TypeConverter.Parse<UInt32?>((string)data["FastDiskHandle"]) : null;
            _AcceleratedDiskHandle = (data["AcceleratedDiskHandle"].Type != Newtonsoft.Json.Linq.JTokenType.Null) ? TypeConverter.Parse<UInt32?>((string)data["AcceleratedDiskHandle"]) : null;
            _IsSystemVolume = (!data.ContainsKey("IsSystemVolume") || data["IsSystemVolume"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<bool?>((string)data["IsSystemVolume"]);
            _PhysicalSectorSize = (!data.ContainsKey("PhysicalSectorSize") || data["PhysicalSectorSize"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<UInt32?>((string)data["PhysicalSectorSize"]);
            _LogicalSectorSize = (!data.ContainsKey("LogicalSectorSize") || data["LogicalSectorSize"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<UInt32?>((string)data["LogicalSectorSize"]);
            _FileCacheState = (!data.ContainsKey("FileCacheState") || data["FileCacheState"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<FileCacheStateEnum?>((string)data["FileCacheState"]);
            _MigrationType = (!data.ContainsKey("MigrationType") || data["MigrationType"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<OptaneMigrationTypeEnum?>((string)data["MigrationType"]);
            _FileCacheSize = (!data.ContainsKey("FileCacheSize") || data["FileCacheSize"].Type == Newtonsoft.Json.Linq.JTokenType.Null) ? null : TypeConverter.Parse<ulong?>((string)data["FileCacheSize"]);
        }
    }
}
