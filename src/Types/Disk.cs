/*
 * Holds one disk's properties as read from a JSON object: Parse fills every private field from
 * keys of the same name, and the expression-bodied getters expose those fields with no setter.
 * Each value is fetched as text with Value<string> and converted by TypeConverter to the field's
 * type, so the JSON may carry numbers, booleans or strings. Fields of non-nullable type are read
 * unconditionally, while fields of nullable type, plus three strings, are read only when their key
 * exists with a non-null value. Until Parse runs, every getter returns its type's default.
 */
using RST.Types.Interfaces;
using Newtonsoft.Json.Linq;
using RST.Common.Constants.DeviceType;
using RST.Common.Constants.DiskState;
using RST.Common.Constants.DiskType;
using RST.Common.Constants.DiskUsage;

namespace RST.Types
{
	
	/// <summary>
	/// Instances start empty and are filled only through IRstDataType&lt;JObject&gt;.Parse; no
	/// constructor or other member of the class writes its state.
	/// </summary>
	internal class Disk : IDisk, IRstDataType<JObject>
	{
		/// <summary>
		/// Fields from here through _LockSecuritySettings come from required keys: Parse reads each
		/// without checking that the key exists, so a missing key hands TypeConverter.Parse a null
		/// string, and the stored value is whatever it returns for that.
		/// </summary>
		private uint _Id;
		private DiskTypeEnum _Type;
		private DeviceTypeEnum _DeviceType;
		private DiskStateEnum _State;
		private DiskUsageEnum _Usage;
		private uint _ArrayId;
		private uint _ControllerId;
		private ulong _TotalSize;
		private bool _IsSystemDisk;
		private bool _IsSsd;
		private bool _IsSshd;
		/// <summary>
		/// Four separate integer parts of the disk address, each read from its own key; nothing in
		/// this class combines them into one value.
		/// </summary>
		private int _DiskAddressHost;
		private int _DiskAddressController;
		private int _DiskAddressPort;
		private int _DiskAddressLun;
		private string _Model;
		private string _FirmwareVersion;
		private string _SerialNumber;
		private uint _CurrentSpeed;
		private ulong _BlockSize;
		private ulong _TotalBlocks;
		private ulong _FreeBlocks;
		private uint _PhysicalSectorSize;
		private uint _LogicalSectorSize;
		private bool _HasPartition;
		private bool _Smart;
		private uint _NcqDepth;
		private WriteCachePolicyEnum _WriteCachePolicy;
		private LockSecuritySettingsEnum _LockSecuritySettings;
		/// <summary>
		/// From here on each field is nullable, so that null can record a key that was absent or
		/// held JSON null, a state that stays distinct from false or zero.
		/// </summary>
		private bool? _IsOptaneModule;
		private bool? _DoesFirmwareNeedUpdate;
		private bool? _WindowsFlushingEnabled;
		private bool? _WindowsWriteCachePolicySetting;
		private bool? _WindowsFlushingEnabled_real;
		private bool? _IsCpuAttachedStorage;
		private bool? _IsPrebootVisible;
		private bool? _IsHmbSupported;
		private bool? _IsHmbEnabled;
		private ulong? _HmbMemorySizeInMegaBytes;
		private bool? _HasNcqSupport;
		private PartitionTypeEnum? _PartitionType;
		private int? _NumberOfPartitions;
		private bool? _IsRrtMaster;
		private uint? _WindowsDeviceNumber;
		private uint? _WindowsDeviceType;
		/// <summary>
		/// These two strings, like _ControllerSerialNumber, follow the optional rule even though
		/// string already allows null, so null here means the key was missing or null.
		/// </summary>
		private string _VendorInformation;
		private string _Description;
		private bool? _IsZpodd;
		private DiskPowerStateEnum? _PowerState;
		/// <summary>
		/// The field's type and the property below share the name HybridNvmeDiskType; where a type
		/// is expected, C# resolves the name to the type and not to the property.
		/// </summary>
		private HybridNvmeDiskType? _HybridNvmeDiskType;
		private string _ControllerSerialNumber;
		private bool? _IsShadowMbrEnabled;
		private ushort? _NvmeControllerVendorId;
		private ushort? _NvmeControllerDeviceId;
		private bool? _IsPasswordProtected;
		
		/// <summary>
		/// Getters only return the stored fields; they compute nothing and never trigger Parse, so
		/// reading before Parse gives defaults.
		/// </summary>
		public uint Id => _Id;
		public DiskTypeEnum Type => _Type;
		public DeviceTypeEnum DeviceType => _DeviceType;
		public DiskStateEnum State => _State;
		public DiskUsageEnum Usage => _Usage;
		public uint ArrayId => _ArrayId;
		public uint ControllerId => _ControllerId;
		public ulong TotalSize => _TotalSize;
		public bool IsSystemDisk => _IsSystemDisk;
		public bool IsSsd => _IsSsd;
		public bool IsSshd => _IsSshd;
		public int DiskAddressHost => _DiskAddressHost;
		public int DiskAddressController => _DiskAddressController;
		public int DiskAddressPort => _DiskAddressPort;
		public int DiskAddressLun => _DiskAddressLun;
		public string Model => _Model;
		public string FirmwareVersion => _FirmwareVersion;
		public string SerialNumber => _SerialNumber;
		public uint CurrentSpeed => _CurrentSpeed;
		public ulong BlockSize => _BlockSize;
		public ulong TotalBlocks => _TotalBlocks;
		public ulong FreeBlocks => _FreeBlocks;
		public uint PhysicalSectorSize => _PhysicalSectorSize;
		public uint LogicalSectorSize => _LogicalSectorSize;
		public bool HasPartition => _HasPartition;
		public bool Smart => _Smart;
		public uint NcqDepth => _NcqDepth;
		public WriteCachePolicyEnum WriteCachePolicy => _WriteCachePolicy;
		public LockSecuritySettingsEnum LockSecuritySettings => _LockSecuritySettings;
		/// <summary>
		/// Nullable getters pass null through unchanged, so callers must treat null as unknown
		/// rather than as false.
		/// </summary>
		public bool? IsOptaneModule => _IsOptaneModule;
		public bool? DoesFirmwareNeedUpdate => _DoesFirmwareNeedUpdate;
		public bool? WindowsFlushingEnabled => _WindowsFlushingEnabled;
		public bool? WindowsWriteCachePolicySetting => _WindowsWriteCachePolicySetting;
		public bool? WindowsFlushingEnabled_real => _WindowsFlushingEnabled_real;
		public bool? IsCpuAttachedStorage => _IsCpuAttachedStorage;
		public bool? IsPrebootVisible => _IsPrebootVisible;
		public bool? IsHmbSupported => _IsHmbSupported;
		public bool? IsHmbEnabled => _IsHmbEnabled;
		public ulong? HmbMemorySizeInMegaBytes => _HmbMemorySizeInMegaBytes;
		public bool? HasNcqSupport => _HasNcqSupport;
		public PartitionTypeEnum? PartitionType => _PartitionType;
		public int? NumberOfPartitions => _NumberOfPartitions;
		public bool? IsRrtMaster => _IsRrtMaster;
		public uint? WindowsDeviceNumber => _WindowsDeviceNumber;
		public uint? WindowsDeviceType => _WindowsDeviceType;
		public string VendorInformation => _VendorInformation;
		public string Description => _Description;
		public bool? IsZpodd => _IsZpodd;
		public DiskPowerStateEnum? PowerState => _PowerState;
		public HybridNvmeDiskType? HybridNvmeDiskType => _HybridNvmeDiskType;
		public string ControllerSerialNumber => _ControllerSerialNumber;
		public bool? IsShadowMbrEnabled => _IsShadowMbrEnabled;
		public ushort? NvmeControllerVendorId => _NvmeControllerVendorId;
		public ushort? NvmeControllerDeviceId => _NvmeControllerDeviceId;
		public bool? IsPasswordProtected => _IsPasswordProtected;
		
		/// <summary>
		/// Overwrites every field from data on each call, so calling it again with another object
		/// replaces all earlier values, optional ones included, rather than merging them. data must
		/// not be null, because ContainsKey, the indexer and Value are called on it directly.
		/// </summary>
		public void Parse(JObject data)
		{
			// Value<string> turns a JSON scalar into text before conversion; for example {"Id": 7}
			// yields "7", which TypeConverter.Parse<uint> receives. A key holding an object or
			// array is not a JValue, and Value<string> throws an InvalidCastException for it.
			_Id = TypeConverter.Parse<uint>(data.Value<string>("Id"));
			_Type = TypeConverter.Parse<DiskTypeEnum>(data.Value<string>("Type"));
			_DeviceType = TypeConverter.Parse<DeviceTypeEnum>(data.Value<string>("DeviceType"));
			_State = TypeConverter.Parse<DiskStateEnum>(data.Value<string>("State"));
			_Usage = TypeConverter.Parse<DiskUsageEnum>(data.Value<string>("Usage"));
			_ArrayId = TypeConverter.Parse<uint>(data.Value<string>("ArrayId"));
			_ControllerId = TypeConverter.Parse<uint>(data.Value<string>("ControllerId"));
			_TotalSize = TypeConverter.Parse<ulong>(data.Value<string>("TotalSize"));
			_IsSystemDisk = TypeConverter.Parse<bool>(data.Value<string>("IsSystemDisk"));
			_IsSsd = TypeConverter.Parse<bool>(data.Value<string>("IsSsd"));
			_IsSshd = TypeConverter.Parse<bool>(data.Value<string>("IsSshd"));
			_DiskAddressHost = TypeConverter.Parse<int>(data.Value<string>("DiskAddressHost"));
			_DiskAddressController = TypeConverter.Parse<int>(data.Value<string>("DiskAddressController"));
			_DiskAddressPort = TypeConverter.Parse<int>(data.Value<string>("DiskAddressPort"));
			_DiskAddressLun = TypeConverter.Parse<int>(data.Value<string>("DiskAddressLun"));
			// Required strings also pass through TypeConverter.Parse<string>, so every field takes
			// the same conversion path.
			_Model = TypeConverter.Parse<string>(data.Value<string>("Model"));
			_FirmwareVersion = TypeConverter.Parse<string>(data.Value<string>("FirmwareVersion"));
			_SerialNumber = TypeConverter.Parse<string>(data.Value<string>("SerialNumber"));
			_CurrentSpeed = TypeConverter.Parse<uint>(data.Value<string>("CurrentSpeed"));
			_BlockSize = TypeConverter.Parse<ulong>(data.Value<string>("BlockSize"));
			_TotalBlocks = TypeConverter.Parse<ulong>(data.Value<string>("TotalBlocks"));
			_FreeBlocks = TypeConverter.Parse<ulong>(data.Value<string>("FreeBlocks"));
			_PhysicalSectorSize = TypeConverter.Parse<uint>(data.Value<string>("PhysicalSectorSize"));
			_LogicalSectorSize = TypeConverter.Parse<uint>(data.Value<string>("LogicalSectorSize"));
			_HasPartition = TypeConverter.Parse<bool>(data.Value<string>("HasPartition"));
			_Smart = TypeConverter.Parse<bool>(data.Value<string>("Smart"));
			_NcqDepth = TypeConverter.Parse<uint>(data.Value<string>("NcqDepth"));
			// Enum fields get the JSON text unchanged, so whether a name, a number or both are
			// accepted is decided by TypeConverter.Parse.
			_WriteCachePolicy = TypeConverter.Parse<WriteCachePolicyEnum>(data.Value<string>("WriteCachePolicy"));
			_LockSecuritySettings = TypeConverter.Parse<LockSecuritySettingsEnum>(data.Value<string>("LockSecuritySettings"));
			// Optional fields start here. With "IsOptaneModule": null or the key absent, the guard
			// fails and the field becomes null without TypeConverter being called; with a value
			// present, its text goes to Parse<bool?>.
			_IsOptaneModule = data.ContainsKey("IsOptaneModule") && data["IsOptaneModule"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsOptaneModule")) : null;
			_DoesFirmwareNeedUpdate = data.ContainsKey("DoesFirmwareNeedUpdate") && data["DoesFirmwareNeedUpdate"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("DoesFirmwareNeedUpdate")) : null;
			_WindowsFlushingEnabled = data.ContainsKey("WindowsFlushingEnabled") && data["WindowsFlushingEnabled"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("WindowsFlushingEnabled")) : null;
			// Each optional field becomes null when its key is absent or holds JSON null. The ContainsKey
			// test must come before the indexer, because && short-circuits and the indexer returns null
			// for a missing key.
			_WindowsWriteCachePolicySetting = data.ContainsKey("WindowsWriteCachePolicySetting") && data["WindowsWriteCachePolicySetting"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("WindowsWriteCachePolicySetting")) : null;
			_WindowsFlushingEnabled_real = data.ContainsKey("WindowsFlushingEnabled_real") && data["WindowsFlushingEnabled_real"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("WindowsFlushingEnabled_real")) : null;
			_IsCpuAttachedStorage = data.ContainsKey("IsCpuAttachedStorage") && data["IsCpuAttachedStorage"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsCpuAttachedStorage")) : null;
			_IsPrebootVisible = data.ContainsKey("IsPrebootVisible") && data["IsPrebootVisible"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsPrebootVisible")) : null;
			_IsHmbSupported = data.ContainsKey("IsHmbSupported") && data["IsHmbSupported"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsHmbSupported")) : null;
			_IsHmbEnabled = data.ContainsKey("IsHmbEnabled") && data["IsHmbEnabled"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsHmbEnabled")) : null;
			// Passing the nullable type ulong? as the target lets both branches of the conditional
			// share one type, so the null branch needs no cast.
			_HmbMemorySizeInMegaBytes = data.ContainsKey("HmbMemorySizeInMegaBytes") && data["HmbMemorySizeInMegaBytes"].Type != JTokenType.Null ? TypeConverter.Parse<ulong?>(data.Value<string>("HmbMemorySizeInMegaBytes")) : null;
			_HasNcqSupport = data.ContainsKey("HasNcqSupport") && data["HasNcqSupport"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("HasNcqSupport")) : null;
			_PartitionType = data.ContainsKey("PartitionType") && data["PartitionType"].Type != JTokenType.Null ? TypeConverter.Parse<PartitionTypeEnum?>(data.Value<string>("PartitionType")) : null;
			_NumberOfPartitions = data.ContainsKey("NumberOfPartitions") && data["NumberOfPartitions"].Type != JTokenType.Null ? TypeConverter.Parse<int?>(data.Value<string>("NumberOfPartitions")) : null;
			_IsRrtMaster = data.ContainsKey("IsRrtMaster") && data["IsRrtMaster"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsRrtMaster")) : null;
			_WindowsDeviceNumber = data.ContainsKey("WindowsDeviceNumber") && data["WindowsDeviceNumber"].Type != JTokenType.Null ? TypeConverter.Parse<uint?>(data.Value<string>("WindowsDeviceNumber")) : null;
			_WindowsDeviceType = data.ContainsKey("WindowsDeviceType") && data["WindowsDeviceType"].Type != JTokenType.Null ? TypeConverter.Parse<uint?>(data.Value<string>("WindowsDeviceType")) : null;
			// String optionals use the same guard as the value types, so TypeConverter is skipped
			// and null is stored when the key is missing or holds JSON null.
			_VendorInformation = data.ContainsKey("VendorInformation") && data["VendorInformation"].Type != JTokenType.Null ? TypeConverter.Parse<string>(data.Value<string>("VendorInformation")) : null;
			_Description = data.ContainsKey("Description") && data["Description"].Type != JTokenType.Null ? TypeConverter.Parse<string>(data.Value<string>("Description")) : null;
			_IsZpodd = data.ContainsKey("IsZpodd") && data["IsZpodd"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsZpodd")) : null;
			_PowerState = data.ContainsKey("PowerState") && data["PowerState"].Type != JTokenType.Null ? TypeConverter.Parse<DiskPowerStateEnum?>(data.Value<string>("PowerState")) : null;
			_HybridNvmeDiskType = data.ContainsKey("HybridNvmeDiskType") && data["HybridNvmeDiskType"].Type != JTokenType.Null ? TypeConverter.Parse<HybridNvmeDiskType?>(data.Value<string>("HybridNvmeDiskType")) : null;
			_ControllerSerialNumber = data.ContainsKey("ControllerSerialNumber") && data["ControllerSerialNumber"].Type != JTokenType.Null ? TypeConverter.Parse<string>(data.Value<string>("ControllerSerialNumber")) : null;
			_IsShadowMbrEnabled = data.ContainsKey("IsShadowMbrEnabled") && data["IsShadowMbrEnabled"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsShadowMbrEnabled")) : null;
			// Vendor and device ids are 16-bit ushort values; the text goes to Parse<ushort?>, so
			// a JSON number above 65535 depends on how TypeConverter handles out-of-range input.
			_NvmeControllerVendorId = data.ContainsKey("NvmeControllerVendorId") && data["NvmeControllerVendorId"].Type != JTokenType.Null ? TypeConverter.Parse<ushort?>(data.Value<string>("NvmeControllerVendorId")) : null;
			_NvmeControllerDeviceId = data.ContainsKey("NvmeControllerDeviceId") && data["NvmeControllerDeviceId"].Type != JTokenType.Null ? TypeConverter.Parse<ushort?>(data.Value<string>("NvmeControllerDeviceId")) : null;
			_IsPasswordProtected = data.ContainsKey("IsPasswordProtected") && data["IsPasswordProtected"].Type != JTokenType.Null ? TypeConverter.Parse<bool?>(data.Value<string>("IsPasswordProtected")) : null;
		}
	}
}
