/*
 * Read-only cache acceleration state of one controller: progress counters, states and support
 * checks. The four IsSupported_ members split support by CPU, PCH, OS and feature. Nullable
 * members are null when no value is given.
 */
using System;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of the cache acceleration state of a controller.
    /// </summary>
    public interface IOptaneInfo
    {
        uint ControllerID { get; }
        /// <summary>
        /// These three progress counters also appear in IVolatileOptaneMigrationProgress, which is
        /// read afresh rather than once.
        /// </summary>
        uint InitialBlockMigrationProgress { get; }
        uint InitialBootOptimizationProgress { get; }
        uint BlockCacheSynchProgress { get; }
        OptaneInitialDataLocationEnum InitialDataLocation { get; }
        OptaneVolumeConcatStateEnum VolumeConcatState { get; }
        OptaneOperationStatusEnum OperationStatus { get; }
        OptanePinningStatusEnum PinningStatus { get; }
        bool IsSupported { get; }
        bool IsSupported_CPU { get; }
        bool IsSupported_PCH { get; }
        bool IsSupported_OS { get; }
        bool IsSupported_Feature { get; }
        bool IsRestartRequired { get; }
        /// <summary>
        /// Disk handles here match the handle style of IOptaneDiskPair's SlowDiskHandle and
        /// FastDiskHandle.
        /// </summary>
        UInt32? FastDiskHandle { get; }
        UInt32? AcceleratedDiskHandle { get; }
        bool? IsSystemVolume { get; }
        UInt32? PhysicalSectorSize { get; }
        UInt32? LogicalSectorSize { get; }
        FileCacheStateEnum? FileCacheState { get; }
        OptaneMigrationTypeEnum? MigrationType { get; }
        UInt64? FileCacheSize { get; }
    }
}
