/*
 * Fills a read-only snapshot of system-level state from a JObject whose members arrive as strings,
 * converting each one through TypeConverter. Parse is the only writer, so every property keeps its
 * default (false, null or the enum's zero value) until Parse runs. Flag sets come from decimal bit
 * fields expanded into enum members. The two members that may be absent or JSON null become null
 * instead of an empty set.
 */
using System.Collections.Generic;
using System.Linq;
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
    class SystemInfo : ISystemInfo, IRstDataType<JObject>
    {
        private bool _LPMStatus;
        public bool LPMStatus => _LPMStatus;
        private HashSet<SystemFeaturesEnum> _SupportedFeatures;
        public HashSet<SystemFeaturesEnum> SupportedFeatures => _SupportedFeatures;
        private string _OemReservedVolumeName;
        public string OemReservedVolumeName => _OemReservedVolumeName;
        private List<string> _SupportedActions;
        public List<string> SupportedActions => _SupportedActions;
        private SystemStatusEnum _SystemStatus;
        public SystemStatusEnum SystemStatus => _SystemStatus;
        private HashSet<SystemFeaturesEnum> _ObsoleteFeatures;
        public HashSet<SystemFeaturesEnum> ObsoleteFeatures => _ObsoleteFeatures;
        private HashSet<PersistentEventsEnum> _PersistentEvents;
        public HashSet<PersistentEventsEnum> PersistentEvents => _PersistentEvents;

        public void Parse(JObject data)
        {
            // A missing key gives null text, and Parse<bool> then throws ArgumentNullException.
            // The text must be a Boolean.Parse form such as "true" or "False", so "1" throws
            // FormatException.
            _LPMStatus = TypeConverter.Parse<bool>(data.Value<string>("LPMStatus"));
            _SupportedFeatures = TypeConverter.ParseBitField<SystemFeaturesEnum>(data.Value<string>("SupportedFeatures"));
            _OemReservedVolumeName = TypeConverter.Parse<string>(data.Value<string>("OemReservedVolumeName"));
            // A missing SupportedActions array leaves Select with a null source, so it throws. A
            // JSON null element becomes a null entry, because Parse<string> returns null for null
            // text.
            _SupportedActions = data.Value<JArray>("SupportedActions").Select(x => TypeConverter.Parse<string>(x.Value<string>())).ToList();
            _SystemStatus = TypeConverter.Parse<SystemStatusEnum>(data.Value<string>("SystemStatus"));
            // An absent or null ObsoleteFeatures gives null rather than an empty set, while a
            // present "0" gives an empty set. For "6", the set holds each nonzero member whose
            // bits all lie within 2|4.
            _ObsoleteFeatures = (data.ContainsKey("ObsoleteFeatures") && data["ObsoleteFeatures"].Type != JTokenType.Null) ? TypeConverter.ParseBitField<SystemFeaturesEnum>(data.Value<string>("ObsoleteFeatures")) : null;
            _PersistentEvents = (data.ContainsKey("PersistentEvents") && data["PersistentEvents"].Type != JTokenType.Null) ? TypeConverter.ParseBitField<PersistentEventsEnum>(data.Value<string>("PersistentEvents")) : null;
        }
    }
}
