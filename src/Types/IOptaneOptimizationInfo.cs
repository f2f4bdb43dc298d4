using System;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of the cache optimization timing.
    /// </summary>
    public interface IOptaneOptimizationInfo
    {
        Int64 LastOptimizationStart { get; }
        Int64 LastOptimizationEnd { get; }
        Int64 OptimizationStart { get; }
        bool IsMigrationInProgress { get; }
    }
}
