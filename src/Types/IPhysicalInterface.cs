/*
 * Read-only view of one RAID physical interface: its link speed, the attached device and its
 * address. The PCIe remap width and speed are nullable.
 */
using System;
using RST.Common.Constants.PhyDeviceType;
using RST.Common.Constants.PhySpeed;
using RST.Common.Constants.PcieBusWidth;
using RST.Common.Constants.PcieBusSpeed;
using RST.Types;

namespace RstDataInterfaces.Interfaces
{
    /// <summary>
    /// Read-only view of a RAID physical interface.
    /// </summary>
    public interface IPhysicalInterface
    {
        UInt32 Id { get; }
        PhySpeedEnum NegotiatedLinkSpeed { get; }
        Boolean IsExternal { get; }
        PhyDeviceTypeEnum DeviceType { get; }
        /// <summary>
        /// DeviceType tells what is attached to this interface; IsPopulated says whether anything
        /// is attached.
        /// </summary>
        UInt32 DeviceId { get; }
        Boolean IsPopulated { get; }
        /// <summary>
        /// These four parts form the address: host, controller, port and LUN.
        /// </summary>
        Int32 PhyAddressHost { get; }
        Int32 PhyAddressController { get; }
        Int32 PhyAddressPort { get; }
        Int32 PhyAddressLun { get; }
        PcieBusWidthEnum? RemapPcieBusWidth { get; }
        PcieBusSpeedEnum? RemapPcieBusSpeed { get; }
    }
}
