using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using DalleVex;
using DalleVex.Controls;
using DalleVex.LANScanForm;
using DeviceStub;
using System.Windows.Forms;
using Xunit;

namespace DalleVex.Tests
{
    /// <summary>
    /// The LAN-scan wizard: the password rule of the activation page, activating a discovered device,
    /// and the default RAID level from the free-disk count.
    /// </summary>
    [Collection("Device")]
    public class WizardTests
    {
        readonly DeviceFixture m_dev;

        public WizardTests(DeviceFixture dev)
        {
            m_dev = dev;
        }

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
        public void SearchPageListsTheNewDeviceAndActivationReadsItsStorage()
        {
            DeviceServer server = m_dev.Start();
            // The login screen starts discovery, then its activation link opens the wizard.
            SadpApi.StartSearch();
            using (LANScanMainForm form = new LANScanMainForm())
            {
                form.SetActiveFlag(false);
                form.Show();
                DeviceSearchPage search = (DeviceSearchPage)Field(form, "m_deviceSearchPage");
                DorderixCheckBoxMultiItem card = null;
                DeviceFixture.Until(() => (card = ((List<DeviceItem>)Field(search, "m_listDeviceItem")).Select(i => i.m_deviceCheckBox)
                    .FirstOrDefault(c => c.ForTextValueY == server.Settings.Serial)) != null);
                Assert.Equal(DeviceFixture.Address, card.ForTextValueZ);
                Assert.Equal("未激活", card.m_textAct);

                Call(search, "OnDeviceItemClick", card, EventArgs.Empty);
                Call(form, "OnBtnNextStepClick", form, EventArgs.Empty);
                Form page = (Form)Field(form, "m_setPasswordPage");
                ((DorderixPassWord)Field(page, "textBoxPassWord")).SetText("Abc12345");
                ((DorderixPassWord)Field(page, "textBoxConfirm")).SetText("Abc12345");
                Call(form, "OnBtnNextStepClick", form, EventArgs.Empty);

                // set_account, login, then the array, disk and space reads: the device has no array, so the
                // array page opens on RAID5 for its four free disks.
                DeviceFixture.Until(() => ((Form)Field(form, "m_addStoragePage")).Visible);
                Assert.Equal(2, Field(form, "m_nRAIDType"));
                Assert.Equal(4, DataInfo.GetFreeDiskList().Count);
                Assert.Equal(ACCOUNT_STATUS.LOGIN, DataInfo.GetAccountStatus());
                form.Close();
            }
        }

        [Fact]
        public void ArrayPageLoadedAgainKeepsOneBoxPerBay()
        {
            DataInfo.UpdateDiskList(Disks(DISK_GROUP.FREE, DISK_GROUP.FREE, DISK_GROUP.FREE, DISK_GROUP.UNINIT));
            using (CreateStorArrayPage page = new CreateStorArrayPage())
            {
                page.LoadUpdate();
                page.LoadUpdate();
                Assert.Equal(4, ((DorderixInfoBox)Field(page, "diskInfoBox")).GetInfoCount());
                Assert.Equal(new[] { "RAID0", "RAID1", "RAID5", "RAID6", "basic" }, ((ComboBox)Field(page, "comBoxRAIDType")).Items.Cast<string>());
            }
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
