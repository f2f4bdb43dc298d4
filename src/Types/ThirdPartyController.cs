/*
 * Fills the description of a controller from a JObject of string-valued members. Each member goes
 * through TypeConverter, so numbers, booleans, enums and bit fields become typed values. Parse
 * assigns fields top to bottom with no rollback, so a conversion that throws midway leaves earlier
 * fields updated and later ones holding the previous call's values. The first nine members are
 * required, while the last five are optional and read as null when absent or JSON null.
 */
using System.Collections.Generic;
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
    class ThirdPartyController : IThirdPartyController, IRstDataType<JObject>
    {
        private uint _Id;
        public uint Id => _Id;
        private string _Name;
        public string Name => _Name;
        private uint _ControllerScsiHost;
        public uint ControllerScsiHost => _ControllerScsiHost;
        private ControllerTypeEnum _ControllerType;
        public ControllerTypeEnum ControllerType => _ControllerType;
        private HashSet<ControllerFeaturesEnum> _SupportedFeatures;
        public HashSet<ControllerFeaturesEnum> SupportedFeatures => _SupportedFeatures;
        private int _MajorDriverVersion;
        public int MajorDriverVersion => _MajorDriverVersion;
        private int _MinorDriverVersion;
        public int MinorDriverVersion => _MinorDriverVersion;
        private int _HotFixDriverVersion;
        public int HotFixDriverVersion => _HotFixDriverVersion;
        private int _BuildDriverVersion;
        public int BuildDriverVersion => _BuildDriverVersion;
        private bool? _RohiEnabled;
        public bool? RohiEnabled => _RohiEnabled;
        private HashSet<ControllerFlagsEnum> _ControllerFlags;
        public HashSet<ControllerFlagsEnum> ControllerFlags => _ControllerFlags;
        private bool? _VmdRemapScheduled;
        public bool? VmdRemapScheduled => _VmdRemapScheduled;
        private ushort? _VendorId;
        public ushort? VendorId => _VendorId;
        private ushort? _DeviceId;
        public ushort? DeviceId => _DeviceId;

        public void Parse(JObject data)
        {
            // Required numeric members go through Convert.ChangeType. Missing text throws
            // ArgumentNullException, non-digits throw FormatException, and a negative or too-large
            // value for uint throws OverflowException.
            _Id = TypeConverter.Parse<uint>(data.Value<string>("Id"));
            _Name = TypeConverter.Parse<string>(data.Value<string>("Name"));
            _ControllerScsiHost = TypeConverter.Parse<uint>(data.Value<string>("ControllerScsiHost"));
            // An enum name that Enum.Parse rejects does not throw. TypeConverter returns the
            // member built from ulong.MaxValue instead, so callers see a fallback value rather
            // than an error.
            _ControllerType = TypeConverter.Parse<ControllerTypeEnum>(data.Value<string>("ControllerType"));
            // The decimal string is read as a 64-bit mask. For "3", the set gets each nonzero
            // member whose bits are all inside 1|2, that is members valued 1, 2 and 3 where
            // defined.
            _SupportedFeatures = TypeConverter.ParseBitField<ControllerFeaturesEnum>(data.Value<string>("SupportedFeatures"));
            _MajorDriverVersion = TypeConverter.Parse<int>(data.Value<string>("MajorDriverVersion"));
            _MinorDriverVersion = TypeConverter.Parse<int>(data.Value<string>("MinorDriverVersion"));
            _HotFixDriverVersion = TypeConverter.Parse<int>(data.Value<string>("HotFixDriverVersion"));
            _BuildDriverVersion = TypeConverter.Parse<int>(data.Value<string>("BuildDriverVersion"));
            // For bool?, the underlying bool drives the conversion, so "true" yields true and an
            // absent or JSON null member yields null instead of false.
            _RohiEnabled = (data.ContainsKey("RohiEnabled") && data["RohiEnabled"].Type != JTokenType.Null) ? TypeConverter.Parse<bool?>(data.Value<string>("RohiEnabled")) : null;
            _ControllerFlags = (data.ContainsKey("ControllerFlags") && data["ControllerFlags"].Type != JTokenType.Null) ? TypeConverter.ParseBitField<ControllerFlagsEnum>(data.Value<string>("ControllerFlags")) : null;
            _VmdRemapScheduled = (data.ContainsKey("VmdRemapScheduled") && data["VmdRemapScheduled"].Type != JTokenType.Null) ? TypeConverter.Parse<bool?>(data.Value<string>("VmdRemapScheduled")) : null;
            // Identifiers must be decimal text within 0 to 65535. A larger number throws
            // OverflowException, and hexadecimal notation throws FormatException.
            _VendorId = (data.ContainsKey("VendorId") && data["VendorId"].Type != JTokenType.Null) ? TypeConverter.Parse<ushort?>(data.Value<string>("VendorId")) : null;
            _DeviceId = (data.ContainsKey("DeviceId") && data["DeviceId"].Type != JTokenType.Null) ? TypeConverter.Parse<ushort?>(data.Value<string>("DeviceId")) : null;
        }
    }
}
