/*
 * The storage configuration as typed lists of records, one list per record kind. It extends
 * IDisposable, so callers such as Program release it with using. The third-party lists are
 * separate from the main controller, disk and physical interface lists.
 */
using System;
using System.Collections.Generic;
using RST.Types.Interfaces;
using RstDataInterfaces.Interfaces;

namespace RST.Types
{
    /// <summary>
    /// The storage configuration, each list read once.
    /// </summary>
    public interface IRstData : IDisposable
    {
        /// <summary>
        /// Program enumerates ControllerList, DiskList and VolumeList in turn and prints one line
        /// per record.
        /// </summary>
        IEnumerable<IController> ControllerList { get; }
        IEnumerable<IDisk> DiskList { get; }
        IEnumerable<IHybridDiskSet> HybridDiskSetList { get; }
        IEnumerable<IOptaneDiskPair> OptaneDiskPairList { get; }
        IEnumerable<IOptaneInfo> OptaneInfoList { get; }
        IEnumerable<IRaidType> RaidTypeList { get; }
        IEnumerable<IVolume> VolumeList { get; }
        IEnumerable<IRaidArray> RaidArrayList { get; }
        IEnumerable<IPhysicalInterface> PhysicalInterfaceList { get; }
        IEnumerable<ISystemInfo> SystemInfoList { get; }
        IEnumerable<IThirdPartyController> ThirdPartyControllerList { get; }
        IEnumerable<IThirdPartyDisk> ThirdPartyDiskList { get; }
        IEnumerable<IThirdPartyPhysicalInterface> ThirdPartyPhysicalInterfaceList { get; }
    }
}
