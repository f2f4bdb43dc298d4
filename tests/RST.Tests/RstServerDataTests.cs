/*
 * Checks RstServerData against a ServerInfo.json reply. ServerConnectionCheck passes for call
 * result 0 with granted access, and in each refused case shown it throws RstDataException carrying
 * a specific error code. The version and the feature mask come back as a Version and a set of
 * ServiceFeaturesEnum values.
 */
using System;
using System.Linq;
using RST.Data;
using RST.Types;
using RstHsaMwRpcClientInterface;
using Xunit;

namespace RST.Tests
{
    public class RstServerDataTests
    {
        /// <summary>
        /// The $$ raw string uses {{ }} for interpolation, so the JSON's single braces stay
        /// literal. Access is written by enum name, which the StringEnumConverter in GetInfo reads.
        /// </summary>
        static RstServerData Open(uint callResult, string access) =>
            new RstServerData(new RstServiceStandIn(TestFolder.Create(("ServerInfo", $$"""
                {"CallResult": {{callResult}}, "Access": "{{access}}", "MajorVer": 19, "MinorVer": 5,
                 "Hotfix": 2, "Build": 1234, "ServiceSupportedFeatures": 11}
                """))));

        [Fact]
        public void ConnectionCheckPassesForGrantedAccess()
        {
            Open(0, "eRstAccessGranted").ServerConnectionCheck();
        }

        [Theory]
        [InlineData(0xA0090007u, "eRstAccessGranted", 0xA0090007u)]
        [InlineData(0xA0090006u, "eRstAccessGranted", 0xA0080030u)]
        [InlineData(0xA0090008u, "eRstAccessGranted", 0xA0090008u)]
        [InlineData(0u, "eRstAccessDenied", 0xA00906BCu)]
        [InlineData(0u, "eRstNoAdmin", 0xA0080009u)]
        public void EachRefusalRaisesItsErrorCode(uint callResult, string access, uint errorCode)
        {
            var error = Assert.Throws<RstDataException>(() => Open(callResult, access).ServerConnectionCheck());
            Assert.Equal(errorCode, error.ErrorCode);
        }

        [Fact]
        public void VersionAndFeatures()
        {
            var server = Open(0, "eRstAccessGranted");

            // Major, minor, hotfix and build fill the four parts of Version, in that order.
            Assert.Equal(new Version(19, 5, 2, 1234), server.GetServerVersion());
            // Mask 11 is 0x8 | 0x2 | 0x1, which gives PersistentEvents, Optane and Raid. VmdRemap
            // (0x4) and OemConfigEvents (0x10) are unset.
            Assert.Equal(new[] { ServiceFeaturesEnum.Raid, ServiceFeaturesEnum.Optane, ServiceFeaturesEnum.PersistentEvents },
                server.GetServerFeatures().OrderBy(x => x));
        }
    }
}
