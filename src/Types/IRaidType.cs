/*
 * Read-only view of one RAID level a controller supports: its disk limits, strip sizes and
 * migrations.
 */
using System;
using System.Collections.Generic;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of a RAID level the controller supports.
    /// </summary>
    public interface IRaidType
    {
        RaidLevelEnum RaidLevel { get; }
        UInt32 MinDisks { get; }
        RaidSizeAlgorithmEnum SizeAlgorithm { get; }
        bool IsRedundant { get; }
        HashSet<StripSizeEnum> SupportedStripSize { get; }
        /// <summary>
        /// MigrAddDiskRequired lists target levels that need added disks; its values are also
        /// levels, like SupportedMigrations.
        /// </summary>
        HashSet<RaidLevelEnum> SupportedMigrations { get; }
        HashSet<RaidLevelEnum> MigrAddDiskRequired { get; }
        List<StripSizeEnum> DefaultStripSizeMix { get; }
        List<StripSizeEnum> DefaultStripSizeSSD { get; }
        /// <summary>
        /// The minimum is always given, while the maximum may be null.
        /// </summary>
        UInt32? MaxDisks { get; }
    }
}
