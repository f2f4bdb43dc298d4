/*
 * Runs RstData and RstVolatileData against RstServiceStandIn, which serves one JSON file per
 * record type from a temporary folder. The tests check how replies become typed records:
 * string-encoded numbers and booleans, enum names, bit masks expanded into sets, and null or
 * omitted optional fields. They also check that service error arrays and replies failing the
 * schema raise RstDataException. Finally, RstData keeps what it read first while RstVolatileData
 * reads again at every call, and disposing RstData disposes the source its factory created.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using RST.Common.Constants.ControllerFeatures;
using RST.Common.Constants.ControllerType;
using RST.Common.Constants.DiskState;
using RST.Data;
using RST.Data.SessionData;
using RST.Data.VolatileData;
using RST.Types;
using RstHsaMwRpcClientInterface;
using Xunit;

namespace RST.Tests
{
    public class RstDataTests
    {
        /// <summary>
        /// Every value is a JSON string, numbers and booleans included, and null marks an unset
        /// field. SupportedStripSize 24 is 0x18, which is Size32KB (0x8) plus Size64KB (0x10).
        /// SupportedFeatures 5 is expected to read as Raid and RebuildOnHotInsert.
        /// </summary>
        const string ControllerRecord = """
            {"Id": "1", "Name": "SATA RAID", "ControllerScsiHost": "2", "TotalDisksSupported": "8",
             "TotalVolumesSupported": "4", "DisksPerArraySupported": "6", "VolumesPerArraySupported": "2",
             "ControllerType": "Vmd", "SupportedStripSize": "24", "SupportedRaidLevel": "7",
             "SupportedFeatures": "5", "MajorDriverVersion": "19", "MinorDriverVersion": "5",
             "HotFixDriverVersion": "0", "BuildDriverVersion": "1234", "RemainingVolumeSlots": "3",
             "OptaneNeededVolumeSlots": "1", "RohiEnabled": "True", "VendorId": "32902", "DeviceId": null}
            """;

        /// <summary>
        /// TotalSize 5000000000 exceeds the uint range, so the property must hold it as ulong.
        /// DiskAddressPort -1 checks that a signed field keeps its sign. IsOptaneModule and
        /// WindowsFlushingEnabled are null, to exercise nullable fields.
        /// </summary>
        const string DiskRecord = """
            {"Id": "7", "Type": "Nvme", "DeviceType": "Disk", "State": "Normal", "Usage": "ArrayMember",
             "ArrayId": "0", "ControllerId": "1", "TotalSize": "5000000000", "IsSystemDisk": "False",
             "IsSsd": "True", "IsSshd": "False", "DiskAddressHost": "0", "DiskAddressController": "0",
             "DiskAddressPort": "-1", "DiskAddressLun": "0", "Model": "Disk A", "FirmwareVersion": "1.0",
             "SerialNumber": "SN7", "CurrentSpeed": "3", "BlockSize": "512", "TotalBlocks": "9765625",
             "FreeBlocks": "0", "PhysicalSectorSize": "4096", "LogicalSectorSize": "512", "HasPartition": "True",
             "Smart": "False", "NcqDepth": "32", "WriteCachePolicy": "Active", "LockSecuritySettings": "Unlocked",
             "IsOptaneModule": null, "DoesFirmwareNeedUpdate": "False", "WindowsFlushingEnabled": null,
             "PartitionType": "Gpt"}
            """;

        /// <summary>
        /// PhysicalSectorSize is set while LogicalSectorSize is null, so the two are checked
        /// independently. The record has no ControllerId field at all.
        /// </summary>
        const string VolumeRecord = """
            {"Id": "3", "ArrayId": "0", "Name": "Data", "State": "Degraded", "TotalSize": "1000",
             "RaidLevel": "Raid5", "IsSystemVolume": "False", "CachePolicy": "WriteBack", "StripSize": "Size64KB",
             "IsInitialized": "True", "PhysicalSectorSize": "4096", "LogicalSectorSize": null, "BadBlocks": "2",
             "NoOfDisks": "3"}
            """;

        /// <summary>
        /// Builds the reply shape the parser expects: one object whose single key is the type name
        /// and whose value is the record array. With no records it gives an empty array, the same
        /// reply GetData returns when a type's file is missing.
        /// </summary>
        static string Reply(string typeName, params string[] records) =>
            $"{{\"{typeName}\": [{string.Join(",", records)}]}}";

        /// <summary>
        /// RstData gets a factory for its source rather than an instance, so RstData creates the
        /// service object itself.
        /// </summary>
        static RstData Open(string folder) =>
            new RstData(() => new RstServiceStandIn(folder), new DataListFactory());

        /// <summary>
        /// Parses the shared controller record, applies one change and serializes it again. A test
        /// can then vary a single field without copying the whole record.
        /// </summary>
        static string ControllerWith(Action<JObject> change)
        {
            var record = JObject.Parse(ControllerRecord);
            change(record);
            return record.ToString();
        }

        [Fact]
        public void ReadsControllersDisksAndVolumes()
        {
            string folder = TestFolder.Create(("Controller", Reply("Controller", ControllerRecord)),
                ("Disk", Reply("Disk", DiskRecord)), ("Volume", Reply("Volume", VolumeRecord)));

            using (var data = Open(folder))
            {
                var controller = data.ControllerList.Single();
                Assert.Equal("SATA RAID", controller.Name);
                Assert.Equal(1234, controller.BuildDriverVersion);
                Assert.Equal(ControllerTypeEnum.Vmd, controller.ControllerType);
                // The mask expands into a set whose order is not fixed, so OrderBy makes the
                // comparison order-independent.
                Assert.Equal(new[] { StripSizeEnum.Size32KB, StripSizeEnum.Size64KB }, controller.SupportedStripSize.OrderBy(x => x));
                Assert.Equal(new[] { ControllerFeaturesEnum.Raid, ControllerFeaturesEnum.RebuildOnHotInsert }, controller.SupportedFeatures.OrderBy(x => x));
                Assert.True(controller.RohiEnabled);
                Assert.Equal((ushort)32902, controller.VendorId);
                Assert.Null(controller.DeviceId);
                // ControllerFlags and VmdRemapScheduled are absent from the record, and they read
                // as null rather than failing the read.
                Assert.Null(controller.ControllerFlags);
                Assert.Null(controller.VmdRemapScheduled);

                var disk = data.DiskList.Single();
                Assert.Equal(5000000000UL, disk.TotalSize);
                Assert.Equal(-1, disk.DiskAddressPort);
                Assert.Equal(DiskStateEnum.Normal, disk.State);
                Assert.Equal(WriteCachePolicyEnum.Active, disk.WriteCachePolicy);
                Assert.Equal(PartitionTypeEnum.Gpt, disk.PartitionType);
                Assert.False(disk.DoesFirmwareNeedUpdate);
                Assert.Null(disk.IsOptaneModule);
                Assert.Null(disk.PowerState);

                var volume = data.VolumeList.Single();
                Assert.Equal("Data", volume.Name);
                Assert.Equal(RaidLevelEnum.Raid5, volume.RaidLevel);
                Assert.Equal(VolumeStateEnum.Degraded, volume.State);
                Assert.Equal(4096u, volume.PhysicalSectorSize);
                Assert.Null(volume.LogicalSectorSize);
                Assert.Equal(3u, volume.NoOfDisks);
                Assert.Null(volume.ControllerId);

                // The folder has no RaidArray file, so GetData returns an empty array and the list
                // comes back empty rather than raising an error.
                Assert.Empty(data.RaidArrayList);
            }
        }

        [Fact]
        public void EnumNamesAndBitMasks()
        {
            // Quantum is not a name of ControllerTypeEnum.
            string record = ControllerWith(c => c["ControllerType"] = "Quantum");
            using (var data = Open(TestFolder.Create(("Controller", Reply("Controller", record)))))
            {
                var controller = data.ControllerList.Single();
                // an unknown name gives Unknown; the mask 7 holds Raid0, Raid1 and Raid5, but not
                // Unknown, whose value sets every bit
                Assert.Equal(ControllerTypeEnum.Unknown, controller.ControllerType);
                Assert.Equal(new[] { RaidLevelEnum.Raid0, RaidLevelEnum.Raid1, RaidLevelEnum.Raid5 }, controller.SupportedRaidLevel.OrderBy(x => x));
            }
        }

        [Fact]
        public void ServiceErrorsRaiseRstDataException()
        {
            // An Error array next to an empty record array makes the read throw. The message must
            // give the error count and each code with its message.
            string reply = """
                {"Controller": [], "Error": [{"Code": "2684485733", "Message": "PSI fault"},
                                             {"Code": "2684485740", "Message": "missing volume"}]}
                """;
            using (var data = Open(TestFolder.Create(("Controller", reply))))
            {
                var error = Assert.Throws<RstDataException>(() => data.ControllerList);
                Assert.Contains("2 error(s)", error.Message);
                Assert.Contains("ErrorCode: 2684485733 :PSI fault.", error.Message);
                Assert.Contains("ErrorCode: 2684485740 :missing volume.", error.Message);
            }
        }

        [Theory]
        [InlineData("{\"Controller\": {\"Id\": \"1\"}}")]
        [InlineData("{\"Controller\": [\"1\"]}")]
        [InlineData("[]")]
        public void ReplyFailingTheSchemaRaisesRstDataException(string reply)
        {
            using (var data = Open(TestFolder.Create(("Controller", reply))))
            {
                var error = Assert.Throws<RstDataException>(() => data.ControllerList);
                Assert.Contains("failed json schema validation", error.Message);
            }
        }

        [Fact]
        public void RecordMissingARequiredFieldRaisesRstDataException()
        {
            // Removing a required field makes parsing throw ArgumentNullException, which reaches
            // the caller wrapped in RstDataException.
            string record = ControllerWith(c => c.Remove("TotalDisksSupported"));
            using (var data = Open(TestFolder.Create(("Controller", Reply("Controller", record)))))
            {
                var error = Assert.Throws<RstDataException>(() => data.ControllerList);
                Assert.IsType<ArgumentNullException>(error.InnerException);
            }
        }

        [Fact]
        public void OmittedOptionalFieldsAreNull()
        {
            var disk = JObject.Parse(DiskRecord);
            // The three optional fields are removed rather than set to null, to check that
            // omission also reads as null.
            disk.Remove("IsOptaneModule");
            disk.Remove("DoesFirmwareNeedUpdate");
            disk.Remove("WindowsFlushingEnabled");
            // the basic array status, without the extended fields
            string array = """
                {"Name": "A", "Id": "0", "ControllerId": "1", "State": "Normal", "TotalSize": "10",
                 "FreeSize": "0", "IsWriteCacheEnabled": "Active", "MinDiskSize": "5"}
                """;
            string folder = TestFolder.Create(("Disk", Reply("Disk", disk.ToString())), ("RaidArray", Reply("RaidArray", array)));
            using (var data = Open(folder))
            {
                Assert.Null(data.DiskList.Single().DoesFirmwareNeedUpdate);
                // NumberOfDisks is one of the extended array fields this record leaves out.
                Assert.Null(data.RaidArrayList.Single().NumberOfDisks);
            }
        }

        [Fact]
        public void RstDataReadsOnceAndRstVolatileDataAtEveryCall()
        {
            string folder = TestFolder.Create(("Controller", Reply("Controller", ControllerRecord)),
                ("VolumeVolatile", Reply("VolumeVolatile", VolumeRecord)));
            using (var data = Open(folder))
            {
                var volatileData = new RstVolatileData(() => new RstServiceStandIn(folder), new DataListFactory());
                Assert.Equal("SATA RAID", data.ControllerList.Single().Name);
                Assert.Equal("Data", volatileData.VolumeVolatileList.Single().Name);

                // Both files are emptied after the first reads. RstData still returns the
                // controller it read earlier, while RstVolatileData reads its file again and finds
                // no records.
                File.WriteAllText(Path.Combine(folder, "Controller.json"), Reply("Controller"));
                File.WriteAllText(Path.Combine(folder, "VolumeVolatile.json"), Reply("VolumeVolatile"));

                Assert.Single(data.ControllerList);
                Assert.Empty(volatileData.VolumeVolatileList);
            }
        }

        [Fact]
        public async Task DisposeDisposesTheSource()
        {
            RstServiceStandIn source = null;
            // The factory stores the source it creates, so the test can reach that source after
            // Dispose. This relies on RstData having called the factory by then.
            var data = new RstData(() => source = new RstServiceStandIn(TestFolder.Create()), new DataListFactory());

            data.Dispose();

            // a disposed stand-in no longer waits for events
            var wait = Task.Run(() => source.WaitOnEventBuffered(uint.MaxValue, 0));
            // Once the source is disposed, a wait with no timeout returns at once with no entries.
            // Had the source not been disposed, the wait would block and the five-second delay
            // would finish first.
            Assert.Same(wait, await Task.WhenAny(wait, Task.Delay(5000)));
            Assert.Empty(await wait);
        }
    }
}
