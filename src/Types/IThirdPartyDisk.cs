/*
 * Read-only view of a disk on a third-party controller. It has IDisk's identity, address, size,
 * state and sector members, but no array, cache policy, partition or block counts. Its nullable
 * members, the NVMe controller ids and password protection, are null when no value is given.
 */
using RST.Common.Constants.DeviceType;
using RST.Common.Constants.DiskState;
using RST.Common.Constants.DiskType;
using RST.Common.Constants.DiskUsage;

namespace RST.Types
{
    /// <summary>
    /// Read-only view of a disk on a third-party controller.
    /// </summary>
    public interface IThirdPartyDisk
    {
        uint Id { get; }
        /// <summary>
        /// The address has four parts: host, controller, port and LUN.
        /// </summary>
        int DiskAddressHost { get; }
        int DiskAddressController { get; }
        int DiskAddressPort { get; }
        int DiskAddressLun { get; }
        DeviceTypeEnum DeviceType { get; }
        string SerialNumber { get; }
        DiskTypeEnum Type { get; }
        DiskStateEnum State { get; }
        DiskUsageEnum Usage { get; }
        /// <summary>
        /// ControllerId points to the third-party controller this disk belongs to.
        /// </summary>
        uint ControllerId { get; }
        ulong TotalSize { get; }
        bool IsSystemDisk { get; }
        bool IsSsd { get; }
        bool IsSshd { get; }
        string Model { get; }
        string FirmwareVersion { get; }
        uint CurrentSpeed { get; }
        uint PhysicalSectorSize { get; }
        uint LogicalSectorSize { get; }
        string ControllerSerialNumber { get; }
        ushort? NvmeControllerVendorId { get; }
        ushort? NvmeControllerDeviceId { get; }
        bool? IsPasswordProtected { get; }
    }
}
