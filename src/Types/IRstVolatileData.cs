using System.Collections.Generic;
using RstDataInterfaces.Interfaces;

namespace RST.Types
{
    /// <summary>
    /// The changing status, each list read afresh at every call.
    /// </summary>
    public interface IRstVolatileData
    {
        IEnumerable<IOptaneOptimizationInfo> OptaneOptimizationInfoList { get; }
        IEnumerable<IVolumeVolatile> VolumeVolatileList { get; }
        IEnumerable<IVolatileOptaneMigrationProgress> VolatileOptaneMigrationProgressList { get; }
    }
}
