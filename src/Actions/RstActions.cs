/*
 * Turns typed storage-management requests (volume creation and changes, disk marking, Optane cache
 * setup, IRRT partner handling, controller and reboot commands) into calls on a single action
 * source. Each public method packs its arguments into a JObject, converts every value through
 * JsonConverter, and serializes the object to a string. It then hands that string to InvokeAction
 * along with a fixed integer action id. InvokeAction is the only place that touches the source, so
 * the integer id and the JSON key names together make up the whole contract with it. The unsigned
 * result from the source is returned unchanged, and COM failures surface as RstDataException.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using RST.Types;
using RST.Common.Constants.PersistentEvents;
using RstHsaMwRpcClientInterface;

namespace RST.Actions
{
    /// <summary>
    /// Holds no state besides the injected source, so calls are independent and no ordering between
    /// actions is enforced here. For example, creating a volume before verifying it is left to the
    /// caller.
    /// </summary>
    public class RstActions : IRstActions
    {
        /// <summary>
        /// Assigned only in the constructor and never null-checked. A null source therefore fails
        /// only when the first action runs, with a NullReferenceException that InvokeAction does
        /// not convert.
        /// </summary>
        private IRstActionSource _source;

        public RstActions(IRstActionSource source)
        {
            _source = source;
        }

        /// <summary>
        /// Every public method routes through here with its own id from 0 to 41, and each id is
        /// used by exactly one method. Adding an action means picking an unused id that the source
        /// also understands. Only COMException is caught, so any other exception from the source
        /// reaches the caller as is.
        /// </summary>
        private uint InvokeAction(int actionId, string input)
        {
            try
            {
                return _source.Action(actionId, input);
            }
            catch (COMException ex)
            {
                // Callers see RstDataException, built from the original COMException, rather than
                // the interop error itself.
                throw new RstDataException(ex);
            }
        }

        /// <summary>
        /// Id 0 names both disks explicitly. The parameterless overload below (id 1) sends no disk
        /// ids at all, and EnableOptaneWithMode (id 36) adds a cache mode to these same two keys.
        /// </summary>
        public uint EnableOptane(uint slowDiskId, uint fastDiskId)
        {
            var jData = new JObject
            {
                { "slowDiskId",               JsonConverter.ToJson(slowDiskId)  },
                { "fastDiskId",               JsonConverter.ToJson(fastDiskId)  }
            };

            return InvokeAction(0, jData.ToString());
        }
        public uint EnableOptane()
        {
            // An empty JObject serializes to "{}", so the source still receives a JSON object
            // rather than an empty string; the same holds for every parameterless action here.
            var jData = new JObject { };
            return InvokeAction(1, jData.ToString());
        }

        /// <summary>
        /// Id 2 with an empty payload; DisableOptaneWithForce sends the same empty payload under id
        /// 40, so only the id distinguishes the two requests.
        /// </summary>
        public uint DisableOptane()
        {
            var jData = new JObject { };
            return InvokeAction(2, jData.ToString());
        }
        
        /// <summary>
        /// Sizes here are in bytes under the key volumeSizeBytes, while VolumeExpand sends
        /// megabytes under newSizeMB. No unit conversion happens in this class, so callers must
        /// pass the unit the key names. Each entry of disksIds is converted one by one with
        /// JsonConverter.ToJson into a JSON array.
        /// </summary>
        public uint VolumeCreateFromDisks(string volumeName, ulong volumeSizeBytes, List<uint> disksIds, uint sourceDisk,
            RaidLevelEnum raidLevel, StripSizeEnum stripSize)
        {
            var jData = new JObject
            {
                { "volumeName", JsonConverter.ToJson(volumeName) },
                { "volumeSizeBytes", JsonConverter.ToJson(volumeSizeBytes) },
                { "disksIds", JsonConverter.ToJsonArray(disksIds, JsonConverter.ToJson)},
                { "sourceDisk", JsonConverter.ToJson(sourceDisk) },
                { "raidLevel", JsonConverter.ToJson(raidLevel) },
                { "stripSize", JsonConverter.ToJson(stripSize) }
            };

            return InvokeAction(3, jData.ToString());
        }

        /// <summary>
        /// Same payload shape as VolumeCreateFromDisks, except that a single arrayId replaces the
        /// disksIds list and sourceDisk, and it uses id 4 instead of 3.
        /// </summary>
        public uint VolumeCreateFromArray(string volumeName, ulong volumeSizeBytes, uint arrayId, RaidLevelEnum raidLevel, StripSizeEnum stripSize)
        {
            var jData = new JObject
            {
                { "volumeName", JsonConverter.ToJson(volumeName) },
                { "volumeSizeBytes", JsonConverter.ToJson(volumeSizeBytes) },
                { "arrayId", JsonConverter.ToJson(arrayId) },
                { "raidLevel", JsonConverter.ToJson(raidLevel) },
                { "stripSize", JsonConverter.ToJson(stripSize) }
            };

            return InvokeAction(4, jData.ToString());
        }

        /// <summary>
        /// Extends the VolumeCreateFromDisks payload with masterDisk and syncSetting and uses id 5.
        /// Nothing here checks that masterDisk or sourceDisk appears in disksIds.
        /// </summary>
        public uint VolumeCreateIrrt(string volumeName, ulong volumeSizeBytes, List<uint> disksIds, uint sourceDisk, uint masterDisk, 
            RaidLevelEnum raidLevel, StripSizeEnum stripSize, IrrtSyncSettingEnum syncSetting)
        {
            var jData = new JObject
            {
                { "volumeName", JsonConverter.ToJson(volumeName) },
                { "volumeSizeBytes", JsonConverter.ToJson(volumeSizeBytes) },
                { "disksIds", JsonConverter.ToJsonArray(disksIds, JsonConverter.ToJson)},
                { "sourceDisk", JsonConverter.ToJson(sourceDisk) },
                { "masterDisk", JsonConverter.ToJson(masterDisk) },
                { "raidLevel", JsonConverter.ToJson(raidLevel)},
                { "stripSize", JsonConverter.ToJson(stripSize) },
                { "syncSetting", JsonConverter.ToJson(syncSetting) }
            };

            return InvokeAction(5, jData.ToString());
        }

        /// <summary>
        /// The payload is just the volumeId key under id 6. Several volume actions below (8, 22 to
        /// 27, and 30 to 32) send this same one-key shape and differ only in the id.
        /// </summary>
        public uint VolumeDelete(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(6, jData.ToString());
        }

        /// <summary>
        /// The cachePolicy enum passes through JsonConverter like every other value, so how enums
        /// look in the payload is decided there, not here.
        /// </summary>
        public uint VolumeSetCachePolicy(uint volumeId, VolumeCachePolicyEnum cachePolicy)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "cachePolicy", JsonConverter.ToJson(cachePolicy) }
            };

            return InvokeAction(7, jData.ToString());
        }

        public uint VolumeInitialize(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(8, jData.ToString());
        }

        /// <summary>
        /// The new name is passed as given, with no length or character check here.
        /// </summary>
        public uint VolumeRename(uint volumeId, string volumeNewName)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "volumeNewName", JsonConverter.ToJson(volumeNewName) }
            };

            return InvokeAction(9, jData.ToString());
        }

        /// <summary>
        /// The status flag is sent as the string "True" or "False" under the key "status".
        /// </summary>
        public uint SetLpmStatus(bool status)
        {
            var jData = new JObject
            {
                { "status", JsonConverter.ToJson(status) }
            };

            return InvokeAction(10, jData.ToString());
        }

        /// <summary>
        /// MarkAsSpare (11), MarkAsAvailable (12) and ClearMetadata (15) send an identical diskId
        /// payload. Swapping their ids would quietly change which operation the source performs.
        /// </summary>
        public uint MarkAsSpare(uint diskId)
        {
            var jData = new JObject
            {
                { "diskId", JsonConverter.ToJson(diskId) }
            };

            return InvokeAction(11, jData.ToString());
        }

        public uint MarkAsAvailable(uint diskId)
        {
            var jData = new JObject
            {
                { "diskId", JsonConverter.ToJson(diskId) }
            };

            return InvokeAction(12, jData.ToString());
        }

        public uint InitiateReboot()
        {
            var jData = new JObject { };
            return InvokeAction(13, jData.ToString());
        }

        /// <summary>
        /// The repair flag travels as a second key beside volumeId. VolumeCancelVerify (id 31)
        /// takes only the volume id.
        /// </summary>
        public uint VolumeVerify(uint volumeId, bool repair)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "repair", JsonConverter.ToJson(repair) }
            };

            return InvokeAction(14, jData.ToString());
        }

        public uint ClearMetadata(uint diskId)
        {
            var jData = new JObject
            {
                { "diskId", JsonConverter.ToJson(diskId) }
            };

            return InvokeAction(15, jData.ToString());
        }

        /// <summary>
        /// newSizeMB is forwarded exactly as given. A size in bytes such as 1073741824 would
        /// therefore be sent as that many megabytes, not as 1024. Compare the byte-based
        /// newSizeInBytes in VolumeRaidLevelModify.
        /// </summary>
        public uint VolumeExpand(uint volumeId, ulong newSizeMB)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "newSizeMB", JsonConverter.ToJson(newSizeMB) }
            };

            return InvokeAction(16, jData.ToString());
        }

        /// <summary>
        /// Sends the target arrayId with the list of disks, serialized as a JSON array the same way
        /// as in VolumeCreateFromDisks.
        /// </summary>
        public uint ArrayAddDisksToArray(uint arrayId, List<uint> disksIds)
        {
            var jData = new JObject
            {
                { "arrayId", JsonConverter.ToJson(arrayId) },
                { "disksIds", JsonConverter.ToJsonArray(disksIds, JsonConverter.ToJson)}
            };

            return InvokeAction(17, jData.ToString());
        }

        /// <summary>
        /// Strip size comes before RAID level here, the reverse of the create methods. The two
        /// enums are distinct types, so swapped arguments fail to compile rather than mislabel the
        /// keys.
        /// </summary>
        public uint VolumeRaidLevelModify(uint volumeId, StripSizeEnum newStripSize, RaidLevelEnum newRaidLevel, ulong newSizeInBytes, List<uint> disksIds)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "newStripSize", JsonConverter.ToJson(newStripSize) },
                { "newRaidLevel", JsonConverter.ToJson(newRaidLevel) },
                { "newSizeInBytes", JsonConverter.ToJson(newSizeInBytes) },
                { "disksIds", JsonConverter.ToJsonArray(disksIds, JsonConverter.ToJson)}
            };

            return InvokeAction(18, jData.ToString());
        }

        /// <summary>
        /// DiskSetCacheBufferFlushSetting (19) and DiskSetWriteCachingPolicySetting (20) both pair
        /// the physicalDriveId key with a bool. Only the bool's key name and the id differ.
        /// </summary>
        public uint DiskSetCacheBufferFlushSetting(uint physicalDriveId, bool bufferFlushingSetting)
        {
            var jData = new JObject
            {
                { "physicalDriveId", JsonConverter.ToJson(physicalDriveId) },
                { "bufferFlushingSetting",  JsonConverter.ToJson(bufferFlushingSetting) }
            };

            return InvokeAction(19, jData.ToString());
        }

        public uint DiskSetWriteCachingPolicySetting(uint physicalDriveId, bool writeCachingPolicySetting)
        {
            var jData = new JObject
            {
                { "physicalDriveId", JsonConverter.ToJson(physicalDriveId) },
                { "writeCachingPolicySetting",  JsonConverter.ToJson(writeCachingPolicySetting) }
            };

            return InvokeAction(20, jData.ToString());
        }

        /// <summary>
        /// Targets a controller rather than a disk or volume, with the flag sent under the key
        /// enable.
        /// </summary>
        public uint RebuildOnHotInsertSetState(uint controllerId, bool enable)
        {
            var jData = new JObject
            {
                { "controllerId", JsonConverter.ToJson(controllerId) },
                { "enable",  JsonConverter.ToJson(enable) }
            };

            return InvokeAction(21, jData.ToString());
        }

        public uint VolumeIrrtMountPartner(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(22, jData.ToString());
        }

        public uint VolumeIrrtUnMountPartner(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(23, jData.ToString());
        }

        public uint VolumeIrrtSwapDisks(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(24, jData.ToString());
        }

        public uint VolumeIrrtSetManualSync(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(25, jData.ToString());
        }

        public uint VolumeIrrtSetAutomaticSync(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(26, jData.ToString());
        }

        public uint VolumeConvertIrrtToRaid1(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(27, jData.ToString());
        }

        /// <summary>
        /// The reverse of VolumeConvertIrrtToRaid1 (id 27), but this direction also sends a sync
        /// setting and a master disk. The master disk key is masterDiskId here, whereas
        /// VolumeCreateIrrt uses the key masterDisk.
        /// </summary>
        public uint VolumeConvertRaid1ToIrrt(uint volumeId, IrrtSyncSettingEnum syncSetting, uint masterDiskId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "syncSetting",  JsonConverter.ToJson(syncSetting) },
                { "masterDiskId", JsonConverter.ToJson(masterDiskId) }
            };

            return InvokeAction(28, jData.ToString());
        }

        /// <summary>
        /// Unlike the single-volume actions around it, this pairs volumeId with a diskId under id
        /// 29.
        /// </summary>
        public uint VolumeRebuild(uint volumeId, uint diskId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) },
                { "diskId",  JsonConverter.ToJson(diskId) }
            };

            return InvokeAction(29, jData.ToString());
        }

        public uint VolumeMarkAsNormal(uint volumeId)
        {
            var jData = new JObject 
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(30, jData.ToString());
        }

        public uint VolumeCancelVerify(uint volumeId)
        {
            var jData = new JObject 
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(31, jData.ToString());
        }

        public uint VolumeIrrtSync(uint volumeId)
        {
            var jData = new JObject
            {
                { "volumeId", JsonConverter.ToJson(volumeId) }
            };

            return InvokeAction(32, jData.ToString());
        }

        /// <summary>
        /// The key is spelled VolumeId with a capital V, unlike the volumeId key in every other
        /// volume action. Changing the spelling changes the JSON the source receives.
        /// </summary>
        public uint VolumeSetCacheBufferFlushSetting(uint VolumeId, bool bufferFlushSetting)
        {
            var jData = new JObject
            {
                { "VolumeId", JsonConverter.ToJson(VolumeId) },
                { "bufferFlushSetting", JsonConverter.ToJson(bufferFlushSetting) }
            };

            return InvokeAction(33, jData.ToString());
        }

        /// <summary>
        /// The key DiskId is capitalized here, in DiskIntelHdSubClassCodeSwitch and in
        /// DiskMarkAsNormal. Other disk actions use diskId, so keep each spelling as it is when
        /// editing.
        /// </summary>
        public uint DiskResetSmartEvent(uint DiskId)
        {
            var jData = new JObject 
            {
                { "DiskId", JsonConverter.ToJson(DiskId) }
            };

            return InvokeAction(34, jData.ToString());
        }

        public uint DiskIntelHdSubClassCodeSwitch(uint DiskId)
        {
            var jData = new JObject {
                { "DiskId", JsonConverter.ToJson(DiskId) }
            };
            return InvokeAction(35, jData.ToString());
        }

        /// <summary>
        /// Uses the same slowDiskId and fastDiskId keys as the id 0 EnableOptane overload, plus
        /// ngsaFcMode.
        /// </summary>
        public uint EnableOptaneWithMode(uint slowDiskId, uint fastDiskId, NgsaFileCacheModeEnum ngsaFcMode)
        {
            var jData = new JObject
            {
                { "slowDiskId",               JsonConverter.ToJson(slowDiskId) },
                { "fastDiskId",               JsonConverter.ToJson(fastDiskId) },
                { "ngsaFcMode",               JsonConverter.ToJson(ngsaFcMode) }
            };

            return InvokeAction(36, jData.ToString());
        }

        public uint DiskMarkAsNormal(uint DiskId)
        {
            var jData = new JObject 
            {
                { "DiskId", JsonConverter.ToJson(DiskId) }
            };

            return InvokeAction(37, jData.ToString());
        }

        /// <summary>
        /// VmdRemapControllerAll (38) and VmdRemapControllerAllRevert (39) both send "{}", so only
        /// the id tells them apart.
        /// </summary>
        public uint VmdRemapControllerAll()
        {
            var jData = new JObject { };
            return InvokeAction(38, jData.ToString());
        }

        public uint VmdRemapControllerAllRevert()
        {
            var jData = new JObject { };
            return InvokeAction(39, jData.ToString());
        }

        public uint DisableOptaneWithForce()
        {
            var jData = new JObject { };
            return InvokeAction(40, jData.ToString());
        }

        /// <summary>
        /// One enum value selects the single persistent event to reset, so resetting several events
        /// takes one call each.
        /// </summary>
        public uint ResetPersistentEvents(PersistentEventsEnum persistentEvent)
        {
            var jData = new JObject
            {
                { "persistentEvent", JsonConverter.ToJson(persistentEvent) }
            };

            return InvokeAction(41, jData.ToString());
        }
    }
}
