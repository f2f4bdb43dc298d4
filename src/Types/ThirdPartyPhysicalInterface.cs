/*
 * Fills one physical link's speed, attachment, occupancy and address from a JObject of string
 * members, each converted by TypeConverter. Parse is the sole writer of the fields and assigns
 * them in order without rollback, so a member that throws leaves the object partly updated. The
 * two remap members are optional and come back null when absent or JSON null.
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
    class ThirdPartyPhysicalInterface : IThirdPartyPhysicalInterface, IRstDataType<JObject>
    {
        private uint _Id;
        public uint Id => _Id;
        private PhySpeedEnum _NegotiatedLinkSpeed;
        public PhySpeedEnum NegotiatedLinkSpeed => _NegotiatedLinkSpeed;
        private bool _IsExternal;
        public bool IsExternal => _IsExternal;
        private PhyDeviceTypeEnum _DeviceType;
        public PhyDeviceTypeEnum DeviceType => _DeviceType;
        private uint _DeviceId;
        public uint DeviceId => _DeviceId;
        private bool _IsPopulated;
        public bool IsPopulated => _IsPopulated;
        private int _PhyAddressHost;
        public int PhyAddressHost => _PhyAddressHost;
        private int _PhyAddressController;
        public int PhyAddressController => _PhyAddressController;
        private int _PhyAddressPort;
        public int PhyAddressPort => _PhyAddressPort;
        private int _PhyAddressLun;
        public int PhyAddressLun => _PhyAddressLun;
        private PcieBusWidthEnum? _RemapPcieBusWidth;
        public PcieBusWidthEnum? RemapPcieBusWidth => _RemapPcieBusWidth;
        private PcieBusSpeedEnum? _RemapPcieBusSpeed;
        public PcieBusSpeedEnum? RemapPcieBusSpeed => _RemapPcieBusSpeed;

        public void Parse(JObject data)
        {
            _Id = TypeConverter.Parse<uint>(data.Value<string>("Id"));
            // NegotiatedLinkSpeed and DeviceType do not throw on unknown names, because
            // TypeConverter substitutes the member built from ulong.MaxValue. Missing text still
            // throws ArgumentNullException.
            _NegotiatedLinkSpeed = TypeConverter.Parse<PhySpeedEnum>(data.Value<string>("NegotiatedLinkSpeed"));
            _IsExternal = TypeConverter.Parse<bool>(data.Value<string>("IsExternal"));
            _DeviceType = TypeConverter.Parse<PhyDeviceTypeEnum>(data.Value<string>("DeviceType"));
            _DeviceId = TypeConverter.Parse<uint>(data.Value<string>("DeviceId"));
            // Like IsExternal, IsPopulated must be "true" or "false" in any letter case. Missing
            // text throws ArgumentNullException because bool has no null default.
            _IsPopulated = TypeConverter.Parse<bool>(data.Value<string>("IsPopulated"));
            _PhyAddressHost = TypeConverter.Parse<int>(data.Value<string>("PhyAddressHost"));
            _PhyAddressController = TypeConverter.Parse<int>(data.Value<string>("PhyAddressController"));
            _PhyAddressPort = TypeConverter.Parse<int>(data.Value<string>("PhyAddressPort"));
            _PhyAddressLun = TypeConverter.Parse<int>(data.Value<string>("PhyAddressLun"));
            // For the nullable enums, TypeConverter unwraps to the enum type before calling
            // Enum.Parse, so member names or numeric text parse and the boxed enum casts back to
            // the nullable. A rejected name yields the ulong.MaxValue fallback rather than null.
            _RemapPcieBusWidth = (data.ContainsKey("RemapPcieBusWidth") && data["RemapPcieBusWidth"].Type != JTokenType.Null) ? TypeConverter.Parse<PcieBusWidthEnum?>(data.Value<string>("RemapPcieBusWidth")) : null;
            _RemapPcieBusSpeed = (data.ContainsKey("RemapPcieBusSpeed") && data["RemapPcieBusSpeed"].Type != JTokenType.Null) ? TypeConverter.Parse<PcieBusSpeedEnum?>(data.Value<string>("RemapPcieBusSpeed")) : null;
        }
    }
}
