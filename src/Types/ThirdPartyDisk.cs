/*
 * Fills one disk's identity, address, classification, size and sector geometry from a JObject
 * whose members are strings, converting each through TypeConverter. Parse must run before any
 * property is read, since nothing else assigns the fields. Required members are converted
 * unconditionally: a missing one throws for numeric, boolean and enum targets but becomes null for
 * strings. The four members after LogicalSectorSize are optional, and an absent or JSON null
 * member gives null, which lets callers tell "not reported" apart from a real value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RST.Common.Constants.ControllerFlags;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.DeviceType;
using RST.Common.Constants.DiskState;
using RST.Common.Constants.DiskType;
using RST.Common.Constants.DiskUsage;
using RST.Common.Constants.PersistentEvents;
using RST.Common.Constants.SystemFeatures;
using RST.Common.Constants.SystemStatus;
using RST.Common.Constants.PhyDeviceType;
using RST.Common.Constants.PhySpeed;
using RST.Common.Constants.PcieBusWidth;
using RST.Common.Constants.PcieBusSpeed;
using RST.Common.Constants.ControllerType;

namespace RST.Types
{
    class ThirdPartyDisk : IThirdPartyDisk, IRstDataType<JObject>
    {
        private uint _Id;
        public uint Id => _Id;
        private int _DiskAddressHost;
        public int DiskAddressHost => _DiskAddressHost;
        private int _DiskAddressController;
        public int DiskAddressController => _DiskAddressController;
        private int _DiskAddressPort;
        public int DiskAddressPort => _DiskAddressPort;
        private int _DiskAddressLun;
        public int DiskAddressLun => _DiskAddressLun;
        private DeviceTypeEnum _DeviceType;
        public DeviceTypeEnum DeviceType => _DeviceType;
        private string _SerialNumber;
        public string SerialNumber => _SerialNumber;
        private DiskTypeEnum _Type;
        public DiskTypeEnum Type => _Type;
        private DiskStateEnum _State;
        public DiskStateEnum State => _State;
        private DiskUsageEnum _Usage;
        public DiskUsageEnum Usage => _Usage;
        private uint _ControllerId;
        public uint ControllerId => _ControllerId;
        private ulong _TotalSize;
        public ulong TotalSize => _TotalSize;
        private bool _IsSystemDisk;
        public bool IsSystemDisk => _IsSystemDisk;
        private bool _IsSsd;
        public bool IsSsd => _IsSsd;
        private bool _IsSshd;
        public bool IsSshd => _IsSshd;
        private string _Model;
        public string Model => _Model;
        private string _FirmwareVersion;
        public string FirmwareVersion => _FirmwareVersion;
        private uint _CurrentSpeed;
        public uint CurrentSpeed => _CurrentSpeed;
        private uint _PhysicalSectorSize;
        public uint PhysicalSectorSize => _PhysicalSectorSize;
        private uint _LogicalSectorSize;
        public uint LogicalSectorSize => _LogicalSectorSize;
        private string _ControllerSerialNumber;
        public string ControllerSerialNumber => _ControllerSerialNumber;
        private ushort? _NvmeControllerVendorId;
        public ushort? NvmeControllerVendorId => _NvmeControllerVendorId;
        private ushort? _NvmeControllerDeviceId;
        public ushort? NvmeControllerDeviceId => _NvmeControllerDeviceId;
        private bool? _IsPasswordProtected;
        public bool? IsPasswordProtected => _IsPasswordProtected;

        public void Parse(JObject data)
        {
            _Id = TypeConverter.Parse<uint>(data.Value<string>("Id"));
            // The four address parts are signed ints, so negative text such as "-1" parses here,
            // unlike the uint members.
            _DiskAddressHost = TypeConverter.Parse<int>(data.Value<string>("DiskAddressHost"));
            _DiskAddressController = TypeConverter.Parse<int>(data.Value<string>("DiskAddressController"));
            _DiskAddressPort = TypeConverter.Parse<int>(data.Value<string>("DiskAddressPort"));
            _DiskAddressLun = TypeConverter.Parse<int>(data.Value<string>("DiskAddressLun"));
            // DeviceType, Type, State and Usage accept either member names or numeric text through
            // Enum.Parse. Text that Enum.Parse rejects falls back to the member built from
            // ulong.MaxValue.
            _DeviceType = TypeConverter.Parse<DeviceTypeEnum>(data.Value<string>("DeviceType"));
            // A missing SerialNumber is not an error: Parse<string> returns null for null text, so
            // this property may be null even though the member is read unconditionally.
            _SerialNumber = TypeConverter.Parse<string>(data.Value<string>("SerialNumber"));
            _Type = TypeConverter.Parse<DiskTypeEnum>(data.Value<string>("Type"));
            _State = TypeConverter.Parse<DiskStateEnum>(data.Value<string>("State"));
            _Usage = TypeConverter.Parse<DiskUsageEnum>(data.Value<string>("Usage"));
            _ControllerId = TypeConverter.Parse<uint>(data.Value<string>("ControllerId"));
            // TotalSize is unsigned 64-bit, so text with a minus sign or above ulong.MaxValue
            // throws OverflowException.
            _TotalSize = TypeConverter.Parse<ulong>(data.Value<string>("TotalSize"));
            // The three flags need Boolean.Parse text such as "True" or "false". Numeric "0" or
            // "1" throws FormatException.
            _IsSystemDisk = TypeConverter.Parse<bool>(data.Value<string>("IsSystemDisk"));
            _IsSsd = TypeConverter.Parse<bool>(data.Value<string>("IsSsd"));
            _IsSshd = TypeConverter.Parse<bool>(data.Value<string>("IsSshd"));
            _Model = TypeConverter.Parse<string>(data.Value<string>("Model"));
            _FirmwareVersion = TypeConverter.Parse<string>(data.Value<string>("FirmwareVersion"));
            _CurrentSpeed = TypeConverter.Parse<uint>(data.Value<string>("CurrentSpeed"));
            _PhysicalSectorSize = TypeConverter.Parse<uint>(data.Value<string>("PhysicalSectorSize"));
            _LogicalSectorSize = TypeConverter.Parse<uint>(data.Value<string>("LogicalSectorSize"));
            // The guard turns a JSON null or missing ControllerSerialNumber into null. A present
            // empty string stays empty.
            _ControllerSerialNumber = (data.ContainsKey("ControllerSerialNumber") && data["ControllerSerialNumber"].Type != JTokenType.Null) ? TypeConverter.Parse<string>(data.Value<string>("ControllerSerialNumber")) : null;
            // The NVMe identifiers use ushort?, so decimal text up to 65535 parses. Larger numbers
            // throw OverflowException rather than becoming null.
            _NvmeControllerVendorId = (data.ContainsKey("NvmeControllerVendorId") && data["NvmeControllerVendorId"].Type != JTokenType.Null) ? TypeConverter.Parse<ushort?>(data.Value<string>("NvmeControllerVendorId")) : null;
            _NvmeControllerDeviceId = (data.ContainsKey("NvmeControllerDeviceId") && data["NvmeControllerDeviceId"].Type != JTokenType.Null) ? TypeConverter.Parse<ushort?>(data.Value<string>("NvmeControllerDeviceId")) : null;
            // Null here means the member was absent or JSON null, which is distinct from an
            // explicit false.
            _IsPasswordProtected = (data.ContainsKey("IsPasswordProtected") && data["IsPasswordProtected"].Type != JTokenType.Null) ? TypeConverter.Parse<bool?>(data.Value<string>("IsPasswordProtected")) : null;
        }
    }
}
