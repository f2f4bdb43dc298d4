/*
 * Holds one storage controller's description, filled by Parse from a JObject whose values are all
 * read as strings and converted through TypeConverter. The public properties only return the
 * fields, so until Parse runs they report default values. Seventeen keys are read unconditionally;
 * the last five are optional and become null when the key is missing or holds JSON null. Three
 * values are bit fields turned into sets of enum members. The set properties return the stored
 * instances, so changing a returned set changes this controller.
 */
using Newtonsoft.Json.Linq;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.ControllerFlags;
using RST.Common.Constants.ControllerType;
using System;
using System.Collections.Generic;

namespace RST.Types
{
    /// <summary>
    /// IRstDataType&lt;JObject&gt; supplies Parse, the only place the fields are assigned; with no
    /// constructor, an instance starts empty and is then parsed.
    /// </summary>
    class Controller
        : IController, IRstDataType<JObject>
    {
        private uint _Id;
        private string _Name;
        private uint _ControllerScsiHost;
        private uint _TotalDisksSupported;
        private uint _TotalVolumesSupported;
        private uint _DisksPerArraySupported;
        private uint _VolumesPerArraySupported;
        private ControllerTypeEnum _ControllerType;
        /// <summary>
        /// Each set holds the enum members decoded from one bit-field value in the input.
        /// </summary>
        private HashSet<StripSizeEnum> _SupportedStripSize;
        private HashSet<RaidLevelEnum> _SupportedRaidLevel;
        private HashSet<ControllerFeaturesEnum> _SupportedFeatures;
        /// <summary>
        /// The driver version arrives as four separate integer parts, not one string.
        /// </summary>
        private int _MajorDriverVersion;
        private int _MinorDriverVersion;
        private int _HotFixDriverVersion;
        private int _BuildDriverVersion;
        private uint _RemainingVolumeSlots;
        private uint _OptaneNeededVolumeSlots;
        /// <summary>
        /// Nullable fields keep "not reported" (null) apart from false or zero.
        /// </summary>
        private bool? _RohiEnabled;
        private HashSet<ControllerFlagsEnum> _ControllerFlags;
        private bool? _VmdRemapScheduled;
        private ushort? _VendorId;
        private ushort? _DeviceId;

        public uint Id { get { return _Id; } }
        public string Name { get { return _Name; } }
        public uint ControllerScsiHost { get { return _ControllerScsiHost; } }
        public uint TotalDisksSupported { get { return _TotalDisksSupported; } }
        public uint TotalVolumesSupported { get { return _TotalVolumesSupported; } }
        public uint DisksPerArraySupported { get { return _DisksPerArraySupported; } }
        public uint VolumesPerArraySupported { get { return _VolumesPerArraySupported; } }
        public ControllerTypeEnum ControllerType { get { return _ControllerType; } }
        public HashSet<StripSizeEnum> SupportedStripSize { get { return _SupportedStripSize; } }
        public HashSet<RaidLevelEnum> SupportedRaidLevel { get { return _SupportedRaidLevel; } }
        public HashSet<ControllerFeaturesEnum> SupportedFeatures { get { return _SupportedFeatures; } }
        public int MajorDriverVersion { get { return _MajorDriverVersion; } }
        public int MinorDriverVersion { get { return _MinorDriverVersion; } }
        public int HotFixDriverVersion { get { return _HotFixDriverVersion; } }
        public int BuildDriverVersion { get { return _BuildDriverVersion; } }
        public uint RemainingVolumeSlots { get { return _RemainingVolumeSlots; } }
        public uint OptaneNeededVolumeSlots { get { return _OptaneNeededVolumeSlots; } }
        public bool? RohiEnabled { get { return _RohiEnabled; } }
        public HashSet<ControllerFlagsEnum> ControllerFlags { get { return _ControllerFlags; } }
        public bool? VmdRemapScheduled { get { return _VmdRemapScheduled; } }
        public ushort? VendorId { get { return _VendorId; } }
        public ushort? DeviceId { get { return _DeviceId; } }

        /// <summary>
        /// Assigns every field on each call, so parsing again into the same instance replaces all
        /// values, and optional ones fall back to null instead of keeping earlier data. Required
        /// keys are not checked for presence here; what a missing one yields is left to
        /// TypeConverter.
        /// </summary>
        public void Parse(JObject data)
        {
            // Values are fetched with Value<string>, so a JSON number such as 3 reaches the
            // converter as the string "3".
            _Id = TypeConverter.Parse<uint>(data.Value<string>("Id"));
            _Name = TypeConverter.Parse<string>(data.Value<string>("Name"));
            _ControllerScsiHost = TypeConverter.Parse<uint>(data.Value<string>("ControllerScsiHost"));
            _TotalDisksSupported = TypeConverter.Parse<uint>(data.Value<string>("TotalDisksSupported"));
            _TotalVolumesSupported = TypeConverter.Parse<uint>(data.Value<string>("TotalVolumesSupported"));
            _DisksPerArraySupported = TypeConverter.Parse<uint>(data.Value<string>("DisksPerArraySupported"));
            _VolumesPerArraySupported = TypeConverter.Parse<uint>(data.Value<string>("VolumesPerArraySupported"));
            _ControllerType = TypeConverter.Parse<ControllerTypeEnum>(data.Value<string>("ControllerType"));
            // ParseBitField turns one value into a set, so a strip-size value covering several
            // sizes becomes a set with one member per size.
            _SupportedStripSize = TypeConverter.ParseBitField<StripSizeEnum>(data.Value<string>("SupportedStripSize"));
            _SupportedRaidLevel = TypeConverter.ParseBitField<RaidLevelEnum>(data.Value<string>("SupportedRaidLevel"));
            _SupportedFeatures = TypeConverter.ParseBitField<ControllerFeaturesEnum>(data.Value<string>("SupportedFeatures"));
            _MajorDriverVersion = TypeConverter.Parse<int>(data.Value<string>("MajorDriverVersion"));
            _MinorDriverVersion = TypeConverter.Parse<int>(data.Value<string>("MinorDriverVersion"));
            _HotFixDriverVersion = TypeConverter.Parse<int>(data.Value<string>("HotFixDriverVersion"));
            _BuildDriverVersion = TypeConverter.Parse<int>(data.Value<string>("BuildDriverVersion"));
            _RemainingVolumeSlots = TypeConverter.Parse<uint>(data.Value<string>("RemainingVolumeSlots"));
            _OptaneNeededVolumeSlots = TypeConverter.Parse<uint>(data.Value<string>("OptaneNeededVolumeSlots"));

            // Both checks are needed: ContainsKey alone would let an explicit JSON null reach the
            // converter. Here an absent key and a key present as null both give null.
            _RohiEnabled = ((data.ContainsKey("RohiEnabled") && (data["RohiEnabled"].Type != JTokenType.Null)) ? TypeConverter.Parse<bool?>(data.Value<string>("RohiEnabled")) : null);
            // ControllerFlags can end up null, so callers must test it before iterating.
            _ControllerFlags = ((data.ContainsKey("ControllerFlags") && (data["ControllerFlags"].Type != JTokenType.Null)) ?TypeConverter.ParseBitField<ControllerFlagsEnum>(data.Value<string>("ControllerFlags")) : null);
            _VmdRemapScheduled = ((data.ContainsKey("VmdRemapScheduled") && (data["VmdRemapScheduled"].Type != JTokenType.Null)) ? TypeConverter.Parse<bool?>(data.Value<string>("VmdRemapScheduled")) : null);
            // Vendor and device identifiers are parsed straight to ushort? and follow the same
            // absent-or-null rule as the fields above.
            _VendorId = ((data.ContainsKey("VendorId") && (data["VendorId"].Type != JTokenType.Null)) ? TypeConverter.Parse<ushort?>(data.Value<string>("VendorId")) : null);
            _DeviceId = ((data.ContainsKey("DeviceId") && (data["DeviceId"].Type != JTokenType.Null)) ? TypeConverter.Parse<ushort?>(data.Value<string>("DeviceId")) : null);
        }
    }
}
