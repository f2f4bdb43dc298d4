using System;
using System.Collections.Generic;
using RST.Types;
using RST.Types.Interfaces;
using RstDataInterfaces.Interfaces;
using RstHsaMwRpcClientInterface;
using Newtonsoft.Json.Linq;

namespace RST.Data.SessionData
{
    /// <summary>
    /// concrete class for nonvolatile data
    /// </summary>
    public class RstData : RstDataDisposable, IRstData
    {
        #region privates
        private Lazy<IEnumerable<IController>> _ControllerList;
        private Lazy<IEnumerable<IDisk>> _DiskList;
        private Lazy<IEnumerable<IHybridDiskSet>> _HybridDiskSetList;
        private Lazy<IEnumerable<IOptaneDiskPair>> _OptaneDiskPairList;
        private Lazy<IEnumerable<IOptaneInfo>> _OptaneInfoList;
        private Lazy<IEnumerable<IRaidType>> _RaidTypeList;
        private Lazy<IEnumerable<IVolume>> _VolumeList;
        private Lazy<IEnumerable<IRaidArray>> _RaidArrayList;
        private Lazy<IEnumerable<IPhysicalInterface>> _PhysicalInterfaceList;
        private Lazy<IEnumerable<ISystemInfo>> _SystemInfoList;
        private Lazy<IEnumerable<IThirdPartyController>> _ThirdPartyControllerList;
        private Lazy<IEnumerable<IThirdPartyDisk>> _ThirdPartyDiskList;
        private Lazy<IEnumerable<IThirdPartyPhysicalInterface>> _ThirdPartyPhysicalInterfaceList;
        #endregion privates
        #region interface IRstData
        /// <summary>
        /// provides the enumerable list of controller objects the caller may use
        /// </summary>
        public IEnumerable<IController> ControllerList => _ControllerList.Value;

        /// <summary>
        /// provides the enumerable list of disk objects the caller may use
        /// </summary>
        public IEnumerable<IDisk> DiskList => _DiskList.Value;

        /// <summary>
        /// provides the enumerable list of hybrid disk set objects the caller may use
        /// </summary>
        public IEnumerable<IHybridDiskSet> HybridDiskSetList => _HybridDiskSetList.Value;

        /// <summary>
        /// provides the enumerable list of optane disk pair objects the caller may use
        /// </summary>
        public IEnumerable<IOptaneDiskPair> OptaneDiskPairList => _OptaneDiskPairList.Value;

        /// <summary>
        /// provides the enumerable list of optane disk information objects the caller may use
        /// </summary>
        public IEnumerable<IOptaneInfo> OptaneInfoList => _OptaneInfoList.Value;

        /// <summary>
        /// provides the enumerable list of RAID type objects the caller may use
        /// </summary>
        public IEnumerable<IRaidType> RaidTypeList => _RaidTypeList.Value;

        /// <summary>
        /// provides the enumerable list of volume objects the caller may use
        /// </summary>
        public IEnumerable<IVolume> VolumeList => _VolumeList.Value;

        /// <summary>
        /// provides the enumerable list of RAID array objects the caller may use
        /// </summary>
        public IEnumerable<IRaidArray> RaidArrayList => _RaidArrayList.Value;

        /// <summary>
        /// provides the enumerable list of physical interface objects the caller may use
        /// </summary>
        public IEnumerable<IPhysicalInterface> PhysicalInterfaceList => _PhysicalInterfaceList.Value;

        /// <summary>
        /// provides the enumerable list of System Information objects in Rapid Storage Technology (RST)
        /// </summary>
        public IEnumerable<ISystemInfo> SystemInfoList => _SystemInfoList.Value;

        /// <summary>
        /// provides the enumerable list of third-party controller objects in Rapid Storage Technology (RST)
        /// </summary>
        public IEnumerable<IThirdPartyController> ThirdPartyControllerList => _ThirdPartyControllerList.Value;

        /// <summary>
        /// provides the enumerable list of third-party disk objects in Rapid Storage Technology (RST)
        /// </summary>
        public IEnumerable<IThirdPartyDisk> ThirdPartyDiskList => _ThirdPartyDiskList.Value;

        /// <summary>
        /// provides the enumerable list of third-party physical interface objects in Rapid Storage Technology (RST)
        /// </summary>
        public IEnumerable<IThirdPartyPhysicalInterface> ThirdPartyPhysicalInterfaceList => _ThirdPartyPhysicalInterfaceList.Value;
        #endregion interface IRstData

        /// <summary>
        /// constructor
        /// </summary>
        /// <param name="source"></param>
        public RstData(System.Func<IRstDataSource> sourceFactory, IDataListFactory<JObject> dataFactory) : base(sourceFactory, dataFactory)
        {
            _ControllerList = new Lazy<IEnumerable<IController>>(() => FetchObjectList<IController, Controller>());
            _DiskList = new Lazy<IEnumerable<IDisk>>(() => FetchObjectList<IDisk, Disk>());
            _HybridDiskSetList = new Lazy<IEnumerable<IHybridDiskSet>>(() => FetchObjectList<IHybridDiskSet, HybridDiskSet>()); 
            _OptaneDiskPairList = new Lazy<IEnumerable<IOptaneDiskPair>>(() => FetchObjectList<IOptaneDiskPair, OptaneDiskPair>()); 
            _OptaneInfoList = new Lazy<IEnumerable<IOptaneInfo>>(() => FetchObjectList<IOptaneInfo, OptaneInfo>()); 
            _RaidTypeList = new Lazy<IEnumerable<IRaidType>>(() => FetchObjectList<IRaidType, RaidType>()); 
            _VolumeList = new Lazy<IEnumerable<IVolume>>(() => FetchObjectList<IVolume, Volume>()); 
            _RaidArrayList = new Lazy<IEnumerable<IRaidArray>>(() => FetchObjectList<IRaidArray, RaidArray>()); 
            _PhysicalInterfaceList = new Lazy<IEnumerable<IPhysicalInterface>>(() => FetchObjectList<IPhysicalInterface, PhysicalInterface>() ); 
            _SystemInfoList = new Lazy<IEnumerable<ISystemInfo>>(() => FetchObjectList<ISystemInfo, SystemInfo>()); 
            _ThirdPartyControllerList = new Lazy<IEnumerable<IThirdPartyController>>(() => FetchObjectList<IThirdPartyController, ThirdPartyController>()); 
            _ThirdPartyDiskList = new Lazy<IEnumerable<IThirdPartyDisk>>(() => FetchObjectList<IThirdPartyDisk, ThirdPartyDisk>()); 
            _ThirdPartyPhysicalInterfaceList = new Lazy<IEnumerable<IThirdPartyPhysicalInterface>>(() => FetchObjectList<IThirdPartyPhysicalInterface, ThirdPartyPhysicalInterface>());
        }
    }
}
