/*
 * Commands sent to the storage service. Each returns the service's result code as a uint, which
 * Program prints in hex. Objects are named by id, or by handle for disks in the physical-drive
 * calls. Size units differ between methods, so check each parameter name before passing a value.
 */
using System.Collections.Generic;
using RST.Common.Constants.PersistentEvents;

namespace RST.Types
{
    /// <summary>
    /// The storage commands; each returns the service's result code.
    /// </summary>
    public interface IRstActions
    {
        /// <summary>
        /// The overload with disk ids chooses the slow and fast disks; the one without arguments
        /// chooses neither; EnableOptaneWithMode also sets a file cache mode.
        /// </summary>
        uint EnableOptane(uint slowDiskId, uint fastDiskId);
        uint EnableOptane();
        uint DisableOptane();
        /// <summary>
        /// The size is in bytes; sourceDisk is passed along with the disk list.
        /// </summary>
        uint VolumeCreateFromDisks(string volumeName, ulong volumeSizeBytes, List<uint> disksIds, uint sourceDisk, RaidLevelEnum raidLevel, StripSizeEnum stripSize);
        uint VolumeCreateFromArray(string volumeName, ulong volumeSizeBytes, uint arrayId, RaidLevelEnum raidLevel, StripSizeEnum stripSize);
        /// <summary>
        /// Besides the create arguments, IRRT creation takes a master disk and a sync setting.
        /// </summary>
        uint VolumeCreateIrrt(string volumeName, ulong volumeSizeBytes, List<uint> disksIds, uint sourceDisk, uint masterDisk, RaidLevelEnum raidLevel, StripSizeEnum stripSize, IrrtSyncSettingEnum syncSetting);
        uint VolumeDelete(uint volumeId);
        uint VolumeSetCachePolicy(uint volumeId, VolumeCachePolicyEnum cachePolicy);
        uint VolumeInitialize(uint volumeId);
        uint VolumeRename(uint volumeId, string volumeNewName);
        uint SetLpmStatus(bool status);
        uint MarkAsSpare(uint diskId);
        uint MarkAsAvailable(uint diskId);
        uint InitiateReboot();
        /// <summary>
        /// With repair set to true, verification also repairs; VolumeCancelVerify stops it.
        /// </summary>
        uint VolumeVerify(uint volumeId, bool repair);
        uint ClearMetadata(uint diskId);
        /// <summary>
        /// Unlike the create and modify calls, which take bytes, this new size is in megabytes.
        /// </summary>
        uint VolumeExpand(uint volumeId, ulong newSizeMB);
        uint ArrayAddDisksToArray(uint arrayId, List<uint> disksIds);
        /// <summary>
        /// Strip size, RAID level, size in bytes and disks all change in one call.
        /// </summary>
        uint VolumeRaidLevelModify(uint volumeId, StripSizeEnum newStripSize, RaidLevelEnum newRaidLevel, ulong newSizeInBytes, List<uint> disksIds);
        uint DiskSetCacheBufferFlushSetting(uint physicalDriveId, bool bufferFlushingSetting);
        uint DiskSetWriteCachingPolicySetting(uint physicalDriveId, bool writeCachingPolicySetting);
        uint RebuildOnHotInsertSetState(uint controllerId, bool enable);
        uint VolumeIrrtMountPartner(uint volumeId);
        uint VolumeIrrtUnMountPartner(uint volumeId);
        uint VolumeIrrtSwapDisks(uint volumeId);
        uint VolumeIrrtSetManualSync(uint volumeId);
        uint VolumeIrrtSetAutomaticSync(uint volumeId);
        uint VolumeConvertIrrtToRaid1(uint volumeId);
        uint VolumeConvertRaid1ToIrrt(uint volumeId, IrrtSyncSettingEnum syncSetting, uint masterDiskId);
        uint VolumeRebuild(uint volumeId, uint diskId);
        uint VolumeMarkAsNormal(uint volumeId);
        uint VolumeCancelVerify(uint volumeId);
        uint VolumeIrrtSync(uint volumeId);
        uint VolumeSetCacheBufferFlushSetting(uint VolumeId, bool bufferFlushSetting);
        uint DiskResetSmartEvent(uint DiskId);
        uint DiskIntelHdSubClassCodeSwitch(uint DiskId);
        uint EnableOptaneWithMode(uint slowDiskId, uint fastDiskId, NgsaFileCacheModeEnum ngsaFcMode);
        uint DiskMarkAsNormal(uint DiskId);
        uint VmdRemapControllerAll();
        uint VmdRemapControllerAllRevert();
        uint DisableOptaneWithForce();
        /// <summary>
        /// The argument is one PersistentEventsEnum value, such as VolumeDegraded (0x4).
        /// </summary>
        uint ResetPersistentEvents(PersistentEventsEnum persistentEvent);
    }
}
