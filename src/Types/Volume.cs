using Newtonsoft.Json.Linq;
using RstDataInterfaces.Interfaces;
using System;

namespace RST.Types
{
    /// <summary>
    /// Represents a RAID volume.
    /// </summary>
    internal class Volume : IVolume, IRstDataType<JObject>
    {
        #region IVolume Members

        private uint _Id;
        /// <summary>
        /// Unique identifier for the volume.
        /// </summary>
        public uint Id
        {
            get { return _Id; }
        }

        private uint _ArrayId;
        /// <summary>
        /// Gets the ArrayId value.
        /// </summary>
        public uint ArrayId
        {
            get { return _ArrayId; }
        }

        private String _Name;
        /// <summary>
        /// Gets the UI presetnable name of the volume.
        /// </summary>
        public String Name
        {
            get { return _Name; }
        }

        private VolumeStateEnum _State;
        /// <summary>
        /// Gets the state of the volume.
        /// </summary>
        public VolumeStateEnum State
        {
            get { return _State; }
        }

        private UInt64 _TotalSize;
        /// <summary>
        /// Gets the total size of the volume in bytes.
        /// </summary>
        public UInt64 TotalSize
        {
            get { return _TotalSize; }
        }

        private RaidLevelEnum _RaidLevel;
        /// <summary>
        /// Volume RAID level.
        /// </summary>
        public RaidLevelEnum RaidLevel
        {
            get { return _RaidLevel; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance is a system volume.
        /// </summary>
        private Boolean _IsSystemVolume;
        public Boolean IsSystemVolume
        {
            get { return _IsSystemVolume; }
        }

        private VolumeCachePolicyEnum _CachePolicy;
        /// <summary>
        /// Gets the cache policy.
        /// </summary>
        public VolumeCachePolicyEnum CachePolicy
        {
            get { return _CachePolicy; }
        }

        /// <summary>
        /// Under the rule below, a stored value of 6 means 1 &lt;&lt; 6 = 64 KB, and 7 means 128
        /// KB.
        /// </summary>
        private StripSizeEnum _StripSize;
        /// <summary>
        /// StripSize given in KB.
        /// Number = (1 << Number) KB
        /// </summary>
        public StripSizeEnum StripSize
        {
            get { return _StripSize; }
        }

        private Boolean _IsInitialized;
        /// <summary>
        /// Gets a value indicating whether the volume has been initialized, i.e. whether a complete, synchronized RAID data layout exists.
        /// If IsInitialized == false the RST Engine will act as although the layout doesn't exist.
        /// Note that before the Intel RST solution has successfully hardware-initialized a non-RAID0 volume it must sync it 
        /// which may take a lot of time and which will degrade performance.
        /// </summary>
        public Boolean IsInitialized
        {
            get { return _IsInitialized; }
        }

        private UInt32? _PhysicalSectorSize;
        /// <summary>
        /// Gets the physical sector size.
        /// </summary>
        public UInt32? PhysicalSectorSize
        {
            get { return _PhysicalSectorSize; }
        }

        private UInt32? _LogicalSectorSize;
        /// <summary>
        /// Gets the logical sector size.
        /// </summary>
        public UInt32? LogicalSectorSize
        {
            get { return _LogicalSectorSize; }
        }

        private UInt32? _BadBlocks;
        /// <summary>
        /// Gets the number of bad blocks.
        /// </summary>
        public UInt32? BadBlocks
        {
            get { return _BadBlocks; }
        }

		/// <summary>
		/// This is nullable because it belongs to the extended group. Null means the key was absent
		/// or JSON null, not controller 0.
		/// </summary>
		private UInt32? _ControllerId;
		/// <summary>
		/// Controller running RAID mode on.
		/// </summary>
		public UInt32? ControllerId
		{
			get { return _ControllerId; }
		}

		private UInt32? _ScsiTarget;
		/// <summary>
		/// Address of device as per Atapi specification.
		/// </summary>
		public UInt32? ScsiTarget
		{
			get { return _ScsiTarget; }
		}

		private UInt32? _NoOfDisks;
		/// <summary>
		/// Gets No of physical disks in the volume.
		/// </summary>
		public UInt32? NoOfDisks
		{
			get { return _NoOfDisks; }
		}

		private Boolean? _IsExpandable;
		/// <summary>
		/// Is capacity expansion process possible?.
		/// </summary>
		public Boolean? IsExpandable
		{
			get { return _IsExpandable; }
		}

		/// <summary>
		/// Null means no verify data was reported, while 0 is a reported count of zero.
		/// </summary>
		private UInt32? _VerifyErrors;
		/// <summary>
		/// Verify specific information. If verify operation was executed the number of verify errors is stored here.
		/// </summary>
		public UInt32? VerifyErrors
		{
			get { return _VerifyErrors; }
		}

		private UInt32? _VerifyBadBlocks;
		/// <summary>
		/// Verify specific information. If verify operation was executed the number of verify bad blocks is stored here.
		/// </summary>
		public UInt32? VerifyBadBlocks
		{
			get { return _VerifyBadBlocks; }
		}

		private Boolean? _IsAccelerated;
		/// <summary>
		/// Flag indicating that IO acceleration is enabled for this volume (performance optimization). 
		/// Condition: RAIDO mode only.
		/// </summary>
		public Boolean? IsAccelerated
		{
			get { return _IsAccelerated; }
		}

		private Boolean? _IsRaidLevelSupported;
		/// <summary>
		/// Flag indicating that volume RAID level is supported by driver. 
		/// </summary>
		public Boolean? IsRaidLevelSupported
		{
			get { return _IsRaidLevelSupported; }
		}

		private UInt32? _DeviceNumber;
		/// <summary>
		/// Volume device number [part of MV_Dev_Desc structure]
		/// </summary>
		public UInt32? DeviceNumber
		{
			get { return _DeviceNumber; }
		}

		private UInt32? _DeviceType;
		/// <summary>
		/// Volume device type [part of MV_Dev_Desc structure]
		/// </summary>
		public UInt32? DeviceType
		{
			get { return _DeviceType; }
		}

		private Boolean? _IncursSeekPenalty;
		/// <summary>
		/// Volume indicating device incurs seek penalty [part of MV_Dev_Desc structure]
		/// </summary>
		public Boolean? IncursSeekPenalty
		{
			get { return _IncursSeekPenalty; }
		}

		private Boolean? _WindowsFlushingEnabled;
		/// <summary>
		/// Flag indicating that data integrity mode is configured to support flushing (OS message shoud be used). 
		/// </summary>
		public Boolean? WindowsFlushingEnabled
		{
			get { return _WindowsFlushingEnabled; }
		}

		/// <summary>
		/// Null is stored when the key is absent or JSON null, and is kept distinct from False.
		/// </summary>
		private Boolean? _WindowsWriteCachePolicy;
		/// <summary>
		/// Flag indicating that volume should enable OS write caching if supported and if additional conditions are met
		///
		/// If any other value is returned, OS write cache cannot be enabled.
		/// - Conditions include but are not limited to - matching physical disks fully wired to selected backplane, physical disks should not be behind ROC, OS driver supporting write caching param update, and RSTe SW 5.3 or above, etc
		/// - Need to pass the device number of the given Array not Volume.
		/// </summary>
		public Boolean? WindowsWriteCachePolicy
		{
			get { return _WindowsWriteCachePolicy; }
		}

		private Boolean? _HasPartition;
		/// <summary>
		/// Is a partition scheme applied?.
		/// </summary>
		public Boolean? HasPartition
		{
			get { return _HasPartition; }
		}

		private String _CnGMasterDiskSerial;
		/// <summary>
		/// If volume is member in C&G array this attribute reports disk serial number of C&G 'master drive'.
		/// </summary>
		public String CnGMasterDiskSerial
		{
			get { return _CnGMasterDiskSerial; }
		}

		/// <summary>
		/// Null (key absent or JSON null) is separate from any not-applicable value the enum itself
		/// carries, so callers may need to handle both.
		/// </summary>
		private CnGSubStateEnum? _CnGSubState;
		/// <summary>
		/// Reports sub state of C&G RAID engine. Attribute can be SL_NA if run in non C&G context).
		/// </summary>
		public CnGSubStateEnum? CnGSubState
		{
			get { return _CnGSubState; }
		}

		/// <summary>
		/// Null when the key is absent or JSON null. The note below expects a value only for an
		/// offline IRRT array, and parsing does not enforce that.
		/// </summary>
		private IrrtSyncSettingEnum? _IrrtSyncSetting;
		/// <summary>
		/// Applicable for IRRT array only. Value present if array is offline.
		/// </summary>
		public IrrtSyncSettingEnum? IrrtSyncSetting
		{
			get { return _IrrtSyncSetting; }
		}

		#endregion

		#region IRstDataType<JObject> Members

		/// <summary>
		/// Fills all fields from one volume status object in three groups: keys that must hold a
		/// value, keys that must exist but may be JSON null, and extended keys that may be missing.
		/// Every field is reassigned, so parsing again drops optional values the new data lacks.
		/// </summary>
		public void Parse(JObject data)
		{
			// RstClient_T20_GetVolumeStatus
			_Id = TypeConverter.Parse<UInt32>(data.Value<String>("Id"));
			_ArrayId = TypeConverter.Parse<UInt32>(data.Value<String>("ArrayId"));
			_Name = TypeConverter.Parse<String>(data.Value<String>("Name"));
			_State = TypeConverter.Parse<VolumeStateEnum>(data.Value<String>("State"));
			_TotalSize = TypeConverter.Parse<UInt64>(data.Value<String>("TotalSize"));
			_RaidLevel = TypeConverter.Parse<RaidLevelEnum>(data.Value<String>("RaidLevel"));
			_IsSystemVolume = TypeConverter.Parse<Boolean>(data.Value<String>("IsSystemVolume"));
			_CachePolicy = TypeConverter.Parse<VolumeCachePolicyEnum>(data.Value<String>("CachePolicy"));
			_StripSize = TypeConverter.Parse<StripSizeEnum>(data.Value<String>("StripSize"));
			_IsInitialized = TypeConverter.Parse<Boolean>(data.Value<String>("IsInitialized"));
			// These three keys must be present, even if only as JSON null. There is no ContainsKey
			// guard, so a missing key makes the indexer return null and reading Type throws
			// NullReferenceException.
			_PhysicalSectorSize = data["PhysicalSectorSize"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("PhysicalSectorSize"));
			_LogicalSectorSize = data["LogicalSectorSize"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("LogicalSectorSize"));
			_BadBlocks = data["BadBlocks"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("BadBlocks"));

			// RstClient_T20_GetVolumeStatus_Ext
			_ControllerId = !data.ContainsKey("ControllerId") || data["ControllerId"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("ControllerId"));
			_ScsiTarget = !data.ContainsKey("ScsiTarget") || data["ScsiTarget"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("ScsiTarget"));
			_NoOfDisks = !data.ContainsKey("NoOfDisks") || data["NoOfDisks"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("NoOfDisks"));
			_IsExpandable = !data.ContainsKey("IsExpandable") || data["IsExpandable"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("IsExpandable"));
			_VerifyErrors = !data.ContainsKey("VerifyErrors") || data["VerifyErrors"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("VerifyErrors"));
			_VerifyBadBlocks = !data.ContainsKey("VerifyBadBlocks") || data["VerifyBadBlocks"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("VerifyBadBlocks"));
			_IsAccelerated = !data.ContainsKey("IsAccelerated") || data["IsAccelerated"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("IsAccelerated"));
			_IsRaidLevelSupported = !data.ContainsKey("IsRaidLevelSupported") || data["IsRaidLevelSupported"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("IsRaidLevelSupported"));
            _DeviceNumber = !data.ContainsKey("DeviceNumber") || data["DeviceNumber"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("DeviceNumber"));
			_DeviceType = !data.ContainsKey("DeviceType") || data["DeviceType"].Type == JTokenType.Null ? null : TypeConverter.Parse<UInt32?>(data.Value<String>("DeviceType"));
			_IncursSeekPenalty = !data.ContainsKey("IncursSeekPenalty") || data["IncursSeekPenalty"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("IncursSeekPenalty"));
			_WindowsFlushingEnabled = !data.ContainsKey("WindowsFlushingEnabled") || data["WindowsFlushingEnabled"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("WindowsFlushingEnabled"));
			_WindowsWriteCachePolicy = !data.ContainsKey("WindowsWriteCachePolicy") || data["WindowsWriteCachePolicy"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("WindowsWriteCachePolicy"));
			_HasPartition = !data.ContainsKey("HasPartition") || data["HasPartition"].Type == JTokenType.Null ? null : TypeConverter.Parse<Boolean?>(data.Value<String>("HasPartition"));
			// The condition is inverted relative to its neighbours but gives the same outcome. A
			// serial is parsed only when the key exists and is not JSON null; otherwise the field
			// is null.
			_CnGMasterDiskSerial = data.ContainsKey("CnGMasterDiskSerial") && data["CnGMasterDiskSerial"].Type != JTokenType.Null ? TypeConverter.Parse<String>(data.Value<String>("CnGMasterDiskSerial")) : null;
			_CnGSubState = !data.ContainsKey("CnGSubState") || data["CnGSubState"].Type == JTokenType.Null ? null : TypeConverter.Parse<CnGSubStateEnum?>(data.Value<String>("CnGSubState"));
			_IrrtSyncSetting = !data.ContainsKey("IrrtSyncSetting") || data["IrrtSyncSetting"].Type == JTokenType.Null ? null : TypeConverter.Parse<IrrtSyncSettingEnum?>(data.Value<String>("IrrtSyncSetting"));
		}

		#endregion
	}
}
