/*
 * Reads a controller's SCSI host number and four progress counters from a JObject of string
 * members, converting each to uint through TypeConverter. All five members are required. Parse
 * assigns them in order, so a member that is missing or malformed throws and leaves the later
 * counters unchanged.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RST.Common.Constants.ControllerFlags;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.DeviceType;
using RST.Common.Constants.DiskState;
using RST.Common.Constants.DiskType;
using RST.Common.Constants.DiskUsage;
using RST.Common.Constants.PersistentEvents;
using RST.Common.Constants.SystemFeatures;
using RST.Common.Constants.SystemStatus;
using RST.Common.Constants.PhyDeviceType;
using RST.Common.Constants.PhySpeed;
using RST.Common.Constants.PcieBusWidth;
using RST.Common.Constants.PcieBusSpeed;
using RST.Common.Constants.ControllerType;

namespace RST.Types
{
    class VolatileOptaneMigrationProgress : IVolatileOptaneMigrationProgress, IRstDataType<JObject>
    {
        private uint _ControllerScsiHost;
        public uint ControllerScsiHost => _ControllerScsiHost;
        private uint _InitialMigrationProgress;
        public uint InitialMigrationProgress => _InitialMigrationProgress;
        private uint _InitialBlockMigrationProgress;
        public uint InitialBlockMigrationProgress => _InitialBlockMigrationProgress;
        private uint _InitialBootOptimizationProgress;
        public uint InitialBootOptimizationProgress => _InitialBootOptimizationProgress;
        private uint _BlockCacheSynchProgress;
        public uint BlockCacheSynchProgress => _BlockCacheSynchProgress;

        public void Parse(JObject data)
        {
            // ControllerScsiHost is converted first, so a bad host number throws before any
            // progress counter is touched.
            _ControllerScsiHost = TypeConverter.Parse<uint>(data.Value<string>("ControllerScsiHost"));
            // The counters are stored as given, with no range check. Negative text throws
            // OverflowException, and missing text throws ArgumentNullException since uint cannot
            // be null.
            _InitialMigrationProgress = TypeConverter.Parse<uint>(data.Value<string>("InitialMigrationProgress"));
            _InitialBlockMigrationProgress = TypeConverter.Parse<uint>(data.Value<string>("InitialBlockMigrationProgress"));
            _InitialBootOptimizationProgress = TypeConverter.Parse<uint>(data.Value<string>("InitialBootOptimizationProgress"));
            _BlockCacheSynchProgress = TypeConverter.Parse<uint>(data.Value<string>("BlockCacheSynchProgress"));
        }
    }
}
