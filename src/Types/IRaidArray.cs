/*
 * Read-only view of one RAID array, with its size, state and controller. Disk and volume counts
 * may be null.
 */
using System;
using RST.Types;

namespace RstDataInterfaces.Interfaces
{
    /// <summary>
    /// Read-only view of a RAID array.
    /// </summary>
    public interface IRaidArray
    {
        String Name { get; }
        UInt32 Id { get; }
        UInt32 ControllerId { get; }
        ArrayStateEnum State { get; }
        UInt64 TotalSize { get; }
        UInt64 FreeSize { get; }
        /// <summary>
        /// Despite its name, this member holds a WriteCachePolicyEnum value, not a bool.
        /// </summary>
        WriteCachePolicyEnum IsWriteCacheEnabled { get; }
        UInt64 MinDiskSize { get; }
        UInt32? NumberOfDisks { get; }
        UInt32? NumberOfVolumes { get; }
    }
}
