/*
 * Read-only view of one RAID volume: identity, level, size, cache and sector settings, verify
 * results and C&G and IRRT details. Nullable members are null when no value is given.
 * IVolumeVolatile repeats the first sixteen members and adds MigrationProgress.
 */
using System;
using RST.Types;

namespace RstDataInterfaces.Interfaces
{
    /// <summary>
    /// Read-only view of a RAID volume.
    /// </summary>
    public interface IVolume
    {
        uint Id { get; }
        /// <summary>
        /// ArrayId links the volume to an IRaidArray with the same Id.
        /// </summary>
        uint ArrayId { get; }
        String Name { get; }
        VolumeStateEnum State { get; }
        UInt64 TotalSize { get; }
        RaidLevelEnum RaidLevel { get; }
        Boolean IsSystemVolume { get; }
        VolumeCachePolicyEnum CachePolicy { get; }
        StripSizeEnum StripSize { get; }
        Boolean IsInitialized { get; }
        UInt32? PhysicalSectorSize { get; }
        UInt32? LogicalSectorSize { get; }
        UInt32? BadBlocks { get; }
        UInt32? ControllerId { get; }
        /// <summary>
        /// DeviceNumber and DeviceType are plain numbers, unlike the enum-typed disk device type.
        /// </summary>
        UInt32? ScsiTarget { get; }
        UInt32? NoOfDisks { get; }
        Boolean? IsExpandable { get; }
        UInt32? VerifyErrors { get; }
        UInt32? VerifyBadBlocks { get; }
        Boolean? IsAccelerated { get; }
        Boolean? IsRaidLevelSupported { get; }
        UInt32? DeviceNumber { get; }
        UInt32? DeviceType { get; }
        Boolean? IncursSeekPenalty { get; }
        Boolean? WindowsFlushingEnabled { get; }
        Boolean? WindowsWriteCachePolicy { get; }
        Boolean? HasPartition { get; }
        String CnGMasterDiskSerial { get; }
        /// <summary>
        /// CnGSubState is SL_NA outside a C&amp;G context.
        /// </summary>
        CnGSubStateEnum? CnGSubState { get; }
        IrrtSyncSettingEnum? IrrtSyncSetting { get; }
    }
}
