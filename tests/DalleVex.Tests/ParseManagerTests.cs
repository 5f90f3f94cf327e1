using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DalleVex;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace DalleVex.Tests
{
    // Replies shaped as in device-api.md §3, fed through ParseManager.ParseHttpBody as ThreadManager does.
    public class ParseManagerTests
    {
        private static WorkCmd Reply(CmdType type, ACTION_TYPE action, string body)
        {
            WorkCmd cmd = new WorkCmd();
            cmd.cmdType = type;
            cmd.actionType = action;
            cmd.errType = ERR_CODE.OPERATION_INVAILD;
            cmd.strRet = body;
            ParseManager.ParseHttpBody(cmd);
            return cmd;
        }

        [Fact]
        public void RaidListGoesIntoDataInfoAndFeedsTheNameLists()
        {
            WorkCmd cmd = Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_RAID_INFO,
                "{\"code\": 0, \"arraylist\": [{\"dev\": \"md0\", \"name\": \"SMART_RAID\", \"level\": 1, \"totalsize\": 3815000, \"availablesize\": 3815000, \"freesize\": 2815000, \"io\": 3, \"status\": 1, \"group\": 5, \"sp_group\": \"\", \"disklist\": [{\"dev\": \"sda\"}, {\"dev\": \"sdb\"}], \"sparelist\": [], \"spacelist\": [{\"spacename\": \"vol1\", \"size\": 1000000}]}, " +
                "{\"dev\": \"md1\", \"name\": \"FULL0\", \"level\": 0, \"totalsize\": 100, \"availablesize\": 100, \"freesize\": 0, \"io\": 3, \"status\": 5, \"group\": 5, \"sp_group\": \"\", \"disklist\": [{\"dev\": \"sdc\"}], \"sparelist\": [], \"spacelist\": []}]}");

            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, cmd.errType);
            Assert.Equal(2, DataInfo.GetRAIDCount());
            Assert.Equal("md0", DataInfo.GetRAIDByName("SMART_RAID").GetDevName());
            Assert.True(DataInfo.RAIDExists("FULL0"));
            Assert.Equal(new[] { "SMART_RAID" }, DataInfo.GetAvaiRAIDNames());
            Assert.Equal(new[] { "SMART_RAID" }, DataInfo.GetNormalRAIDNames());
            Assert.Equal(new[] { "SMART_RAID" }, DataInfo.GetRAIDNamesForSpare());
        }

        [Fact]
        public void StatusOnlyReplyKeepsTheStoredListAndReturnsTheDeviceCode()
        {
            Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_RAID_INFO, "{\"code\": 0, \"arraylist\": [{\"dev\": \"md0\", \"name\": \"R1\", \"level\": 1}]}");
            WorkCmd cmd = Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_RAID_INFO, "{\"code\": -1004, \"msg\": \"expired\"}");

            Assert.Equal((ERR_CODE)(-1004), cmd.errType);
            Assert.Equal(1, DataInfo.GetRAIDCount());
        }

        [Fact]
        public void SizeIsReadFromItsOwnKeyWhenBlocksizeComesFirst()
        {
            Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_USB_DISK, "{\"code\": 0, \"moble_disk_list\": [{\"dev\": \"sdd1\", \"label\": \"USB\", \"mnt\": \"/mnt/usb1\", \"fstype\": \"vfat\", \"blocksize\": 4096, \"size\": 15000, \"vendor\": \"VENDOR\", \"location\": \"usb1\", \"nodeinfo\": 0, \"status\": \"1\"}]}");
            Reply(CmdType.STORAGE, ACTION_TYPE.SPACE_SMART_CONFIG, "{\"code\": 0, \"spacelist\": [{\"name\": \"vol1\", \"blocksize\": 4096, \"size\": 1000000, \"type\": 4}]}");

            var usb = (List<dev_disk_ex>)typeof(DataInfo).GetField("m_listDiskEx", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var config = (List<Space_Smart_Config>)typeof(DataInfo).GetField("m_listSpaceConfig", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(15000, usb.Single().m_nSize);
            Assert.Equal(4096, usb.Single().m_nBlockSize);
            Assert.Equal(1000000, config.Single().GetSpaceSize());
            Assert.Equal(4096, config.Single().GetSpaceBlkSize());
        }

        [Fact]
        public void SpaceListWithABadFieldFailsAndKeepsTheStoredList()
        {
            string strSpace = "{\"id\": 1, \"name\": \"vol1\", \"block\": 4096, \"totalsize\": 1000000, \"usedsize\": {0}, \"snapshot\": 0, \"subarray\": \"SMART_RAID\", \"type\": 4, \"descriptor\": \"\"}";
            Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_SPACE_INFO, "{\"code\": 0, \"spacelist\": [" + strSpace.Replace("{0}", "2048") + "]}");
            WorkCmd cmd = Reply(CmdType.STORAGE, ACTION_TYPE.REPORT_SPACE_INFO, "{\"code\": 0, \"spacelist\": [" + strSpace.Replace("{0}", "\"NA\"") + "]}");

            Assert.Equal(ERR_CODE.OPERATION_FAILED, cmd.errType);
            Assert.Equal(2048, DataInfo.GetSpaceList().Single().GetSpaceUsedSize());
        }

        [Fact]
        public void CodeZeroAsTheLastFieldIsSuccess()
        {
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, ParseManager.ParseLogget("{\"code\": 0}"));
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, ParseManager.ParseFileMoveInfo("{\"code\": 0}"));
            Assert.Equal(ERR_CODE.OPERATION_FAILED, ParseManager.ParseLogget("{\"code\": -4020}"));
        }
    }
}
