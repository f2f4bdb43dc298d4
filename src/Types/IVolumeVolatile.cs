/*
 * The changing status of one RAID volume. It repeats IVolume's first sixteen members and adds
 * MigrationProgress. IRstVolatileData returns these records read afresh at each call.
 */
using System;
using RST.Types;

namespace RstDataInterfaces.Interfaces
{
    /// <summary>
    /// Read-only view of the changing status of a RAID volume.
    /// </summary>
    public interface IVolumeVolatile
    {
        uint Id { get; }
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
        /// <summary>
        /// Program prints this value followed by "%", so it is a percentage; it may be null.
        /// </summary>
        UInt32? MigrationProgress { get; }
        UInt32? VerifyErrors { get; }
        UInt32? VerifyBadBlocks { get; }
    }
}
