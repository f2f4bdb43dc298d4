/*
 * Read-only view of a third-party controller. It has the identity, feature, flag and driver
 * version members of IController, but no disk or volume limits, RAID levels or strip sizes.
 */
using System.Collections.Generic;
using RST.Common.Constants.ControllerFlags;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.ControllerType;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of a third-party controller.
    /// </summary>
    public interface IThirdPartyController
    {
        uint Id { get; }
        string Name { get; }
        /// <summary>
        /// Nullable members are null when no value is given.
        /// </summary>
        uint ControllerScsiHost { get; }
        ControllerTypeEnum ControllerType { get; }
        HashSet<ControllerFeaturesEnum> SupportedFeatures { get; }
        int MajorDriverVersion { get; }
        int MinorDriverVersion { get; }
        int HotFixDriverVersion { get; }
        int BuildDriverVersion { get; }
        bool? RohiEnabled { get; }
        HashSet<ControllerFlagsEnum> ControllerFlags { get; }
        bool? VmdRemapScheduled { get; }
        ushort? VendorId { get; }
        ushort? DeviceId { get; }
    }
}
