/*
 * Read-only system status: LPM state, supported and obsolete features, allowed actions and the
 * persistent events still pending.
 */
using System.Collections.Generic;
using RST.Common.Constants.PersistentEvents;
using RST.Common.Constants.SystemFeatures;
using RST.Common.Constants.SystemStatus;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of the system status.
    /// </summary>
    public interface ISystemInfo
    {
        bool LPMStatus { get; }
        HashSet<SystemFeaturesEnum> SupportedFeatures { get; }
        string OemReservedVolumeName { get; }
        List<string> SupportedActions { get; }
        SystemStatusEnum SystemStatus { get; }
        HashSet<SystemFeaturesEnum> ObsoleteFeatures { get; }
        /// <summary>
        /// Each PersistentEventsEnum value is a bit, so a mask of 0xC corresponds to VolumeDegraded
        /// and VolumeFailed.
        /// </summary>
        HashSet<PersistentEventsEnum> PersistentEvents { get; }
    }
}
