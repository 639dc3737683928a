/*
 * Checks the firmware rule for AALRP: Util.supportsAalrp accepts version 3.11 and later.
 * TREX2G.aalrpSupported refuses an older version only when a serial number is set.
 */
using TREX_2G_Programmer.Core;
using Xunit;

namespace TREX_2G_Programmer.Tests
{
    public class RadioRulesTests
    {
        [Theory]
        [InlineData(3u, 10u, false)]
        [InlineData(3u, 11u, true)]
        [InlineData(4u, 0u, true)]
        [InlineData(2u, 99u, false)]
        public void SupportsAalrpFromFirmware3_11On(uint major, uint sub, bool expected)
        {
            Assert.Equal(expected, Util.supportsAalrp(major, sub));
        }

        [Fact]
        public void AalrpIsRefusedOnlyForAUnitWithSerialAndOldFirmware()
        {
            TREX2G device = new TREX2G();
            device.compatibilityVersion = 3;
            device.subVersion = 10;
            // With serial 0, version 3.10 is accepted.
            Assert.True(device.aalrpSupported()); // serial 0: allowed
            device.serialNbr = 1234;
            Assert.False(device.aalrpSupported());
            device.subVersion = 11;
            Assert.True(device.aalrpSupported());
        }
    }
}
