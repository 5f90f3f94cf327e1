using System;
using System.Collections.Generic;
using System.Reflection;
using DalleVex;
using DalleVex.Controls;
using DalleVex.LANScanForm;
using System.Windows.Forms;
using Xunit;

namespace DalleVex.Tests
{
    /// <summary>
    /// The LAN-scan wizard: the password rule of the activation page, which page follows which reply,
    /// and the default RAID level from the free-disk count.
    /// </summary>
    public class WizardTests
    {
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly).Invoke(o, args);
        }

        static List<dev_disk> Disks(params DISK_GROUP[] groups)
        {
            List<dev_disk> list = new List<dev_disk>();
            for (int i = 0; i < groups.Length; i++)
            {
                dev_disk disk = new dev_disk();
                disk.SetDiskName("sd" + (char)('a' + i));
                disk.SetDiskLocation("0/0-" + (i + 1));
                disk.SetGroup(groups[i]);
                list.Add(disk);
            }
            return list;
        }

        static LANScanMainForm NewWizard()
        {
            LANScanMainForm form = new LANScanMainForm();
            form.Show();
            return form;
        }

        /// <summary>Hands one reply to the wizard as DeviceControl does, then runs its timer twice.</summary>
        static void Reply(LANScanMainForm form, ACTION_TYPE type, ERR_CODE code, ACTION_FROM from = ACTION_FROM.FROM_DEFAULT)
        {
            WorkCmd cmd = new WorkCmd();
            cmd.actionType = type;
            cmd.errType = code;
            cmd.actionFrom = from;
            Call(form, "OnEventHandles", cmd, EventArgs.Empty);
            Call(form, "OnTimerRefresh", form, EventArgs.Empty);
            Call(form, "OnTimerRefresh", form, EventArgs.Empty);
        }

        [Theory]
        [InlineData("", "", "密码不能为空...")]
        [InlineData("12345678", "12345678", "格式错误，密码由8至16位数字字母组合！")]
        [InlineData("Abc12345", "Abc1234", "两次输入的密码不一致！")]
        [InlineData("Abc12345", "Abc12345", "")]
        public void PasswordPageKeepsTheClientRule(string password, string confirm, string message)
        {
            using (SetPasswordPage page = new SetPasswordPage())
            {
                ((DorderixPassWord)Field(page, "textBoxPassWord")).SetText(password);
                ((DorderixPassWord)Field(page, "textBoxConfirm")).SetText(confirm);

                Assert.Equal(message == "", page.CheckPassword());
                Assert.Equal(message, ((DorderixButton)Field(page, "passwordMsg")).ForText);
                Assert.Equal(password, page.GetPassWord());
            }
        }

        [Fact]
        public void ActivationRepliesPickTheNextPage()
        {
            RAID_info raid = new RAID_info();
            raid.SetRAIDName("SMART_RAID");
            raid.SetStatus(RAID_STATUS.RAID_CLEAN);
            raid.m_nFreeSize = 1024;
            Space space = new Space();
            space.SetSpaceName("SMART_SPACE");

            // A refused password stays on the password page with the device's reason.
            DataInfo.UpdateRAIDList(new List<RAID_info>());
            DataInfo.UpdateSpaceList(new List<Space>());
            DataInfo.UpdateDiskList(Disks(DISK_GROUP.FREE, DISK_GROUP.UNINIT, DISK_GROUP.RAID));
            LANScanMainForm form = NewWizard();
            Reply(form, ACTION_TYPE.SET_ACCOUNT, ERR_CODE.OPERATION_PASSWDRISKY);
            Assert.Equal("密码等级为风险密码,请重新设置！", ((DorderixButton)Field(Field(form, "m_setPasswordPage"), "passwordMsg")).ForText);
            Reply(form, ACTION_TYPE.LOGIN, ERR_CODE.OPERATION_FAILED);
            Assert.Equal("账户已激活但登录失败,请检查网络或设备！", ((DorderixButton)Field(Field(form, "m_setPasswordPage"), "passwordMsg")).ForText);

            // No array yet: the array page, its level from the two free disks (RAID1).
            Reply(form, ACTION_TYPE.REPORT_SPACE_INFO, ERR_CODE.OPERATION_SUCCESS);
            Assert.Equal(2, Field(form, "m_nPageIndex"));
            Assert.Equal(1, Field(form, "m_nRAIDType"));

            // A normal array and no space: the space page, on that array.
            form.Close();
            DataInfo.UpdateRAIDList(new List<RAID_info> { raid });
            form = NewWizard();
            Reply(form, ACTION_TYPE.REPORT_SPACE_INFO, ERR_CODE.OPERATION_SUCCESS);
            Assert.Equal(3, Field(form, "m_nPageIndex"));
            Assert.Equal("SMART_RAID", ((DorderixComboBox)Field(Field(form, "m_addSpacePage"), "comBoxArray")).Text);

            // "Create an array" from the space page rebuilds the array page; its back button returns to the space page.
            Reply(form, ACTION_TYPE.REPORT_DISK_INFO, ERR_CODE.OPERATION_SUCCESS, ACTION_FROM.FROM_NONE);
            Form arrayPage = (Form)Field(form, "m_addStoragePage");
            Assert.True(arrayPage.Visible);
            Call(form, "OnBackSpaceClick", arrayPage, EventArgs.Empty);
            Assert.False(arrayPage.Visible);
            Assert.True(((Form)Field(form, "m_addSpacePage")).Visible);
            form.Close();

            // Array and space: the wizard hands over at once.
            DataInfo.UpdateSpaceList(new List<Space> { space });
            form = NewWizard();
            bool bExperient = false;
            form.ExperientClick += (s, e) => bExperient = true;
            Reply(form, ACTION_TYPE.REPORT_SPACE_INFO, ERR_CODE.OPERATION_SUCCESS);
            Assert.True(bExperient);

            DataInfo.UpdateRAIDList(new List<RAID_info>());
            DataInfo.UpdateSpaceList(new List<Space>());
            DataInfo.UpdateDiskList(new List<dev_disk>());
        }

        [Theory]
        [InlineData(1, 4)]
        [InlineData(2, 1)]
        [InlineData(4, 2)]
        public void DefaultRAIDLevelFollowsFreeDiskCount(int nFree, int nRAIDType)
        {
            List<DISK_GROUP> groups = new List<DISK_GROUP> { DISK_GROUP.RAID };
            for (int i = 0; i < nFree; i++)
            {
                groups.Add(i % 2 == 0 ? DISK_GROUP.FREE : DISK_GROUP.UNINIT);
            }
            DataInfo.UpdateDiskList(Disks(groups.ToArray()));
            LANScanMainForm form = new LANScanMainForm();

            Assert.True((bool)Call(form, "SetRAIDType", true));
            Assert.Equal(nRAIDType, Field(form, "m_nRAIDType"));
            DataInfo.UpdateDiskList(new List<dev_disk>());
        }
    }
}
