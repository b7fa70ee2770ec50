/*
 * The connector library's static rules that rest on the numbering of the hardware enums and on
 * the blanking-time table.
 */
using System.Linq;
using APS400.Net.TCPConnector;
using Xunit;

namespace APS400.Tests
{
    using NetworkReader = APS400.Net.TCPConnector.NetworkReader;
    using HW = APS400.Net.TCPConnector.NetworkReader.HardwareTypes;
    using Sub = APS400.Net.TCPConnector.NetworkReader.HardwareSubTypes;

    public class CapabilityRulesTests
    {
        [Fact]
        public void SubtypeNumberingGivesTheFamilyBothWays()
        {
            // An REP78 subtype gives the REM78 family, so the family follows from the subtype's
            // number and not from the letters of its name.
            Assert.Equal(HW.REM78, NetworkReader.FromSubType(Sub.REP78_E_));
            // The reverse lookup must list the REM, RED and REP variants of REM73, and each listed
            // subtype must lead back to REM73 through FromSubType.
            Sub[] rem73 = NetworkReader.GetHardwareSubTypes(HW.REM73);
            Assert.Contains(Sub.REM73__, rem73);
            Assert.Contains(Sub.RED73__, rem73);
            Assert.Contains(Sub.REP73__, rem73);
            Assert.All(rem73, s => Assert.Equal(HW.REM73, NetworkReader.FromSubType(s)));
        }

        [Fact]
        public void IdsControlRangesDependOnFamilyAndSubtype()
        {
            // The cut-off for the second argument depends on the subtype: REM73 allows 1287 but
            // not 1288, REP73 allows 1288, and REP78_X_ allows 1290 but not 1291.
            Assert.True(NetworkReader.IDSControlAvailable(Sub.REP73__, 1288));
            Assert.False(NetworkReader.IDSControlAvailable(Sub.REM73__, 1288));
            Assert.True(NetworkReader.IDSControlAvailable(Sub.REM73__, 1287));
            Assert.True(NetworkReader.IDSControlAvailable(Sub.REP78_X_, 1290));
            Assert.False(NetworkReader.IDSControlAvailable(Sub.REP78_X_, 1291));
        }

        [Fact]
        public void EverySubtypeBelongsToADeclaredType()
        {
            // Unknown__ and NotSet__ are left out because they name no family. Each other value
            // must map to a type other than Unknown, so a subtype added without a family fails
            // here.
            foreach (Sub s in System.Enum.GetValues(typeof(Sub)).Cast<Sub>().Where(s => s != Sub.Unknown__ && s != Sub.NotSet__))
                Assert.NotEqual(HW.Unknown, NetworkReader.FromSubType(s));
        }

        [Fact]
        public void BlankingTimeSnapsToTheNearestFilter()
        {
            // 0xFF is read as off rather than snapped to the widest filter.
            Assert.Equal(NetworkReader.OutputOverloadBlankingFilter.Off, NetworkReader.GetNearest(0xFF));
            // 20 snaps to the 10 µs filter and 50 to the 80 µs filter.
            Assert.Equal(NetworkReader.OutputOverloadBlankingFilter.Filter10us, NetworkReader.GetNearest(20));
            Assert.Equal(NetworkReader.OutputOverloadBlankingFilter.Filter80us, NetworkReader.GetNearest(50));
            // A stored value of 6 must come back as the value of Filter_60.
            Assert.Equal((byte)NetworkReader.OutputOverloadBlankingFilter.Filter_60, (byte)NetworkReader.GetNearest(6));
        }
    }
}
