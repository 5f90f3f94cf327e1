using System.IO;
using DalleVex;
using Xunit;

namespace DalleVex.Tests
{
    public class CoreTests
    {
        [Fact]
        public void ConfigIniRoundTrip()
        {
            string strPath = Path.Combine(Path.GetDirectoryName(typeof(DataInfo).Assembly.Location), "Config.INI");
            File.Delete(strPath);
            try
            {
                Assert.False(DataInfo.ExistINIFile("Config.INI"));
                Assert.Equal("", DataInfo.IniReadValue("Log", "Enable"));

                DataInfo.IniWriteValue("DevDetial", "devIPv4Address", "192.0.2.10");
                DataInfo.IniWriteValue("LoginDetial", "remberPassword", "True");
                DataInfo.IniWriteValue("DevDetial", "devSerialNo", "SN0001");
                DataInfo.IniWriteValue("DevDetial", "devIPv4Address", "192.0.2.11");

                Assert.True(DataInfo.ExistINIFile("Config.INI"));
                Assert.Equal("192.0.2.11", DataInfo.IniReadValue("DevDetial", "devIPv4Address"));
                Assert.Equal("SN0001", DataInfo.IniReadValue("DevDetial", "devSerialNo"));
                Assert.Equal("True", DataInfo.IniReadValue("LoginDetial", "remberPassword"));
                Assert.Equal("", DataInfo.IniReadValue("LoginDetial", "devSerialNo"));
            }
            finally
            {
                File.Delete(strPath);
            }
        }

        [Theory]
        [InlineData(500L, "500B")]
        [InlineData(1536L * 1024 * 1024, "1.5GB")]
        [InlineData(3815447L * 1024 * 1024, "3.64TB")]
        public void CapacityToStringPicksTheUnit(long nSize, string strExpected)
        {
            Assert.Equal(strExpected, WinApi.CapacityToString(nSize, false));
        }

        [Fact]
        public void InfoTableMapsCodesToLabelsBothWays()
        {
            InfoTable table = InfoTable.Instance();
            Assert.Equal("basic", table.RAIDLevel(11));
            Assert.Equal(5, table.RAIDLevel("RAID5"));
            Assert.Equal(-1, table.RAIDLevel("RAID7"));
            Assert.Equal("平衡IO", table.RAIDIO(3));
            Assert.Equal(4, table.RAIDIO("智能模式"));
            Assert.Equal("降级", table.RAIDStatus(RAID_STATUS.RAID_DEGRADED));
            Assert.Equal("未认证硬盘", table.DiskStatus(DISK_STATUS.UNAUTHORIZED));
            Assert.Equal("未初始化", table.DiskGroup(DISK_GROUP.UNINIT));
        }

        [Theory]
        [InlineData("abc12345", true)]
        [InlineData("Abcdefgh12345678", true)]
        [InlineData("abcdefgh", false)]
        [InlineData("12345678", false)]
        [InlineData("abc1234", false)]
        [InlineData("abc12345!", false)]
        public void PasswordFormatIsEightToSixteenLettersAndDigits(string strPasswd, bool bValid)
        {
            Assert.Equal(bValid, DataInfo.CheckPasswordFormat(strPasswd));
        }

        [Theory]
        [InlineData("V1.0.1", false)]
        [InlineData("V1.0.0 build 200101", false)]
        [InlineData("V1.0.2", true)]
        [InlineData("", false)]
        public void VersionGateOpensAboveV101(string strVersion, bool bNew)
        {
            Assert.Equal(bNew, DataInfo.IsNewVersion(strVersion));
        }
    }
}
