/*
 * Read-only properties of one disk: identity, address, size, state and cache settings. Nullable
 * members hold details that may be absent from a record and are null then. Usage and ArrayId
 * together describe the disk's role, and ControllerId links it to a controller.
 */
using RST.Common.Constants.DeviceType;
using RST.Common.Constants.DiskState;
using RST.Common.Constants.DiskType;
using RST.Common.Constants.DiskUsage;

namespace RST.Types.Interfaces
{
	/// <summary>
	/// Read-only view of a disk.
	/// </summary>
	public interface IDisk
	{
		uint Id { get; }
		DiskTypeEnum Type { get; }
		DeviceTypeEnum DeviceType { get; }
		DiskStateEnum State { get; }
		DiskUsageEnum Usage { get; }
		/// <summary>
		/// Usage says whether the disk belongs to an array, so read this id together with Usage.
		/// </summary>
		uint ArrayId { get; }
		uint ControllerId { get; }
		/// <summary>
		/// The size is in bytes; Program prints it with a "bytes" label.
		/// </summary>
		ulong TotalSize { get; }
		bool IsSystemDisk { get; }
		bool IsSsd { get; }
		bool IsSshd { get; }
		/// <summary>
		/// These four parts make up the disk's address: host, controller, port and LUN.
		/// </summary>
		int DiskAddressHost { get; }
		int DiskAddressController { get; }
		int DiskAddressPort { get; }
		int DiskAddressLun { get; }
		string Model { get; }
		string FirmwareVersion { get; }
		string SerialNumber { get; }
		uint CurrentSpeed { get; }
		/// <summary>
		/// Size is given both as TotalSize and as blocks of BlockSize, with FreeBlocks counted in
		/// the same blocks.
		/// </summary>
		ulong BlockSize { get; }
		ulong TotalBlocks { get; }
		ulong FreeBlocks { get; }
		uint PhysicalSectorSize { get; }
		uint LogicalSectorSize { get; }
		bool HasPartition { get; }
		bool Smart { get; }
		uint NcqDepth { get; }
		WriteCachePolicyEnum WriteCachePolicy { get; }
		LockSecuritySettingsEnum LockSecuritySettings { get; }
		bool? IsOptaneModule { get; }
		bool? DoesFirmwareNeedUpdate { get; }
		bool? WindowsFlushingEnabled { get; }
		bool? WindowsWriteCachePolicySetting { get; }
		bool? WindowsFlushingEnabled_real { get; }
		bool? IsCpuAttachedStorage { get; }
		bool? IsPrebootVisible { get; }
		bool? IsHmbSupported { get; }
		bool? IsHmbEnabled { get; }
		ulong? HmbMemorySizeInMegaBytes { get; }
		bool? HasNcqSupport { get; }
		PartitionTypeEnum? PartitionType { get; }
		int? NumberOfPartitions { get; }
		bool? IsRrtMaster { get; }
		uint? WindowsDeviceNumber { get; }
		uint? WindowsDeviceType { get; }
		string VendorInformation { get; }
		string Description { get; }
		bool? IsZpodd { get; }
		DiskPowerStateEnum? PowerState { get; }
		/// <summary>
		/// The property has the same name as its enum type; the type says which part of a hybrid
		/// NVMe disk this record stands for.
		/// </summary>
		HybridNvmeDiskType? HybridNvmeDiskType { get; }
		string ControllerSerialNumber { get; }
		bool? IsShadowMbrEnabled { get; }
		ushort? NvmeControllerVendorId { get; }
		ushort? NvmeControllerDeviceId { get; }
		bool? IsPasswordProtected { get; }
	}
}
