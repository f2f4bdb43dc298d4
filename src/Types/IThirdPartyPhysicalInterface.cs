/*
 * Read-only view of one port of a third-party controller. Its members match IPhysicalInterface one
 * for one, including the nullable PCIe remap width and speed.
 */
using RST.Common.Constants.PhyDeviceType;
using RST.Common.Constants.PhySpeed;
using RST.Common.Constants.PcieBusWidth;
using RST.Common.Constants.PcieBusSpeed;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of a port of a third-party controller.
    /// </summary>
    public interface IThirdPartyPhysicalInterface
    {
        uint Id { get; }
        PhySpeedEnum NegotiatedLinkSpeed { get; }
        bool IsExternal { get; }
        PhyDeviceTypeEnum DeviceType { get; }
        /// <summary>
        /// DeviceId names what is attached; IsPopulated says whether anything is.
        /// </summary>
        uint DeviceId { get; }
        bool IsPopulated { get; }
        int PhyAddressHost { get; }
        int PhyAddressController { get; }
        int PhyAddressPort { get; }
        int PhyAddressLun { get; }
        PcieBusWidthEnum? RemapPcieBusWidth { get; }
        PcieBusSpeedEnum? RemapPcieBusSpeed { get; }
    }
}
