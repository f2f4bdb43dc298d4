/*
 * Checks how RstActions turns each command into an action id and a JSON object of string values,
 * passes it to the given IRstActionSource and returns that source's result code. It also checks
 * how failures of the source reach the caller. The tests read back what was sent from
 * RstServiceStandIn.Actions, which records every call in call order.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Newtonsoft.Json.Linq;
using RST.Actions;
using RST.Types;
using RstHsaMwRpcClientInterface;
using Xunit;

namespace RST.Tests
{
    public class RstActionsTests
    {
        /// <summary>
        /// A source whose every command throws the given exception.
        /// </summary>
        class ThrowingSource : IRstActionSource
        {
            /// <summary>
            /// Throwing from Action drives the failure path, since no command can then reach a
            /// service.
            /// </summary>
            readonly Exception _exception;
            public ThrowingSource(Exception exception) { _exception = exception; }
            public uint Action(int actionId, string input) => throw _exception;
        }

        [Fact]
        public void VolumeCreateFromDisksSendsItsActionAndParameters()
        {
            var service = new RstServiceStandIn(TestFolder.Create());

            // The size 5000000000 is above the uint range, so it must reach the JSON intact. The
            // disk ids go in as 2 then 1, and the expected JSON keeps that order rather than
            // sorting it.
            uint result = new RstActions(service).VolumeCreateFromDisks("Data", 5000000000, new List<uint> { 2, 1 }, 3,
                RaidLevelEnum.Raid5, StripSizeEnum.Size64KB);

            Assert.Equal(0x200B0000u, result);
            var (actionId, input) = Assert.Single(service.Actions);
            Assert.Equal(3, actionId);
            // DeepEquals compares JSON structure, so key order in the input does not matter. Every
            // value must still be a string, numbers and enums alike, and enums go by name.
            Assert.True(JToken.DeepEquals(JObject.Parse("""
                {"volumeName": "Data", "volumeSizeBytes": "5000000000", "disksIds": ["2", "1"], "sourceDisk": "3",
                 "raidLevel": "Raid5", "stripSize": "Size64KB"}
                """), JObject.Parse(input)));
        }

        [Fact]
        public void BoolsGoAsWordsAndParameterlessCommandsAsEmptyObjects()
        {
            var service = new RstServiceStandIn(TestFolder.Create());
            var actions = new RstActions(service);

            actions.SetLpmStatus(true);
            actions.VolumeVerify(4, false);
            actions.InitiateReboot();

            Assert.Equal(10, service.Actions[0].Item1);
            // Bools are sent as the strings "True" and "False", the form bool.ToString gives, not
            // as JSON true and false.
            Assert.Equal("True", (string)JObject.Parse(service.Actions[0].Item2)["status"]);
            Assert.Equal(14, service.Actions[1].Item1);
            Assert.Equal("False", (string)JObject.Parse(service.Actions[1].Item2)["repair"]);
            Assert.Equal(13, service.Actions[2].Item1);
            // A command with no parameters still sends an object, {}, rather than an empty input.
            Assert.Empty(JObject.Parse(service.Actions[2].Item2));
        }

        [Fact]
        public void SourceFailures()
        {
            var comError = new COMException("service gone");
            // A COMException from the source comes back wrapped in RstDataException, with the same
            // instance kept as InnerException. The lines below check that any other exception type
            // escapes unwrapped, as the very same instance.
            var wrapped = Assert.Throws<RstDataException>(() => new RstActions(new ThrowingSource(comError)).DisableOptane());
            Assert.Same(comError, wrapped.InnerException);

            var other = new InvalidOperationException("other");
            Assert.Same(other, Assert.Throws<InvalidOperationException>(() => new RstActions(new ThrowingSource(other)).DisableOptane()));
        }
    }
}
