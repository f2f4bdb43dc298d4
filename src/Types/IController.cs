/*
 * Read-only properties of one storage controller. Its capabilities are sets of enum values rather
 * than raw masks. Nullable members are null when no value is given.
 */
using System.Collections.Generic;
using RST.Common.Constants.ControllerFlags;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.ControllerType;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of a storage controller.
    /// </summary>
    public interface IController
    {
        uint Id { get; }
        string Name { get; }
        /// <summary>
        /// RstEventType takes an event's type from the upper 16 bits of a value with this name.
        /// </summary>
        uint ControllerScsiHost { get; }
        uint TotalDisksSupported { get; }
        uint TotalVolumesSupported { get; }
        uint DisksPerArraySupported { get; }
        uint VolumesPerArraySupported { get; }
        ControllerTypeEnum ControllerType { get; }
        HashSet<StripSizeEnum> SupportedStripSize { get; }
        HashSet<RaidLevelEnum> SupportedRaidLevel { get; }
        HashSet<ControllerFeaturesEnum> SupportedFeatures { get; }
        /// <summary>
        /// The driver version is split into four parts: major, minor, hotfix and build.
        /// </summary>
        int MajorDriverVersion { get; }
        int MinorDriverVersion { get; }
        int HotFixDriverVersion { get; }
        int BuildDriverVersion { get; }
        uint RemainingVolumeSlots { get; }
        uint OptaneNeededVolumeSlots { get; }
        bool? RohiEnabled { get; }
        /// <summary>
        /// Each ControllerFlagsEnum value is a single bit, so a mask of 0x3 corresponds to
        /// VmdRemapSupported and VmdRemapEnabled.
        /// </summary>
        HashSet<ControllerFlagsEnum> ControllerFlags { get; }
        bool? VmdRemapScheduled { get; }
        ushort? VendorId { get; }
        ushort? DeviceId { get; }
    }
}
