using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalleVex;
using DalleVex.Controls;
using DeviceStub;
using Xunit;

namespace DalleVex.Tests
{
    /// <summary>
    /// The login screen: logging in to a discovered device, the device window's QR read back, Config.INI
    /// remember/auto login, and the messages of the login replies.
    /// </summary>
    [Collection("Device")]
    public class LoginTests
    {
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        readonly DeviceFixture m_dev;

        public LoginTests(DeviceFixture dev)
        {
            m_dev = dev;
        }

        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, Any).GetValue(o);
        }

        static object Call(object o, string name, params object[] args)
        {
            return (o == null ? typeof(LoginForm) : o.GetType()).GetMethod(name, Any).Invoke(o, args);
        }

        /// <summary>Hands one LOGIN reply to the form as DeviceControl does, then runs its timer.</summary>
        static string Reply(LoginForm form, ERR_CODE code)
        {
            WorkCmd cmd = new WorkCmd();
            cmd.actionType = ACTION_TYPE.LOGIN;
            cmd.errType = code;
            cmd.actionFrom = ACTION_FROM.FROM_DEFAULT;
            Call(form, "OnEventHandle", cmd, EventArgs.Empty);
            Call(form, "OnTimer", form, EventArgs.Empty);
            return ((DorderixButton)Field(form, "loginMsg")).ForText;
        }

        static string IniPath()
        {
            return Path.Combine(Path.GetDirectoryName(typeof(DataInfo).Assembly.Location), "Config.INI");
        }

        [Fact]
        public void DeviceWindowShowsTheDeviceAndItsQrReadsBackOnTheLoginScreen()
        {
            DeviceServer server = m_dev.StartLoggedIn();
            // What MainForm fetches before it opens the window.
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.GetDevInfo(), ACTION_TYPE.GET_DEV_INFO));
            string dir = Path.Combine(Path.GetTempPath(), "qr" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            try
            {
                using (DeviceInfoForm info = new DeviceInfoForm())
                using (Timer save = new Timer { Interval = 50 })
                {
                    info.Show();
                    Assert.Equal(server.Settings.Serial, ((Label)Field(info, "labelSN")).Text);
                    Assert.Equal(server.Settings.Version, ((Label)Field(info, "labelVersion")).Text);
                    Assert.Equal(DeviceFixture.Address, ((Label)Field(info, "labelIP")).Text);
                    // The QR window is modal: its image is saved as its save button does, then it is closed.
                    save.Tick += (o, e) =>
                    {
                        foreach (QRCodeShowForm qr in Application.OpenForms.OfType<QRCodeShowForm>().ToList())
                        {
                            ((QRcodeControl)Field(qr, "qRcodeControl")).SaveQRcodeImage(dir);
                            qr.Close();
                        }
                    };
                    save.Start();
                    Call(info, "BtnShowQRCode", info, EventArgs.Empty);
                }

                string file = Path.Combine(dir, "QRcode.png");
                using (LoginForm form = new LoginForm())
                {
                    string text = (string)Call(null, "ZxingReadQRcode", file);
                    Assert.Equal(text, Call(form, "ZbarScanBarCode", file));
                    Call(form, "ParseString", text);
                    Dictionary<string, string> keys = (Dictionary<string, string>)Field(form, "m_QRDeviceInfo");
                    Assert.Equal(new[] { "Bios", "Version", "Model", "Sn", "Active", "UUid", "UUidType" }, keys.Keys);
                    Assert.Equal(server.Settings.Serial, keys["Sn"]);
                    Assert.Equal(server.Settings.Uuid, keys["UUid"]);
                    Assert.True((bool)Call(form, "CheckQRCodeScanRet"));

                    // A text without the UUid key is no QR login; a value with ':' in it is dropped.
                    Call(form, "ParseString", "{\"Model\":\"H304\",\"Sn\":\"A:B\"}");
                    Assert.Equal(new[] { "Model" }, keys.Keys);
                    Assert.False((bool)Call(form, "CheckQRCodeScanRet"));
                }
            }
            finally
            {
                Directory.Delete(dir, true);
            }
        }

        [Fact]
        public void LoginButtonLogsInToTheDeviceDiscoveryFound()
        {
            DeviceServer server = m_dev.Start(s => s.Activated = true);
            File.Delete(IniPath());
            try
            {
                using (LoginForm form = new LoginForm())
                {
                    form.Show();
                    DeviceFixture.Until(() => SadpApi.GetDeviceList().Exists(d => d.m_strSerialNo == server.Settings.Serial));
                    // A serial discovery did not report is not looked for elsewhere; the login thread
                    // enables the button again on the UI thread.
                    DorderixButton login = (DorderixButton)Field(form, "btnLogin");
                    bool offThread = false;
                    login.EnabledChanged += (o, e) => offThread |= login.InvokeRequired;
                    form.SetDeviceSerialsNo("H304S00000000");
                    form.SetPassword(DeviceFixture.Password);
                    Call(form, "OnBtnLoginClick", form, EventArgs.Empty);
                    DeviceFixture.Until(() => ((DorderixButton)Field(form, "loginMsg")).ForText == "信息输入异常，请重新输入！" && login.Enabled);
                    Assert.False(offThread);

                    form.SetDeviceSerialsNo(server.Settings.Serial);
                    Call(form, "OnBtnLoginClick", form, EventArgs.Empty);
                    DeviceFixture.Until(() => form.GetDialogResult() == DialogResult.OK);
                }
                Assert.Equal(ACCOUNT_STATUS.LOGIN, DataInfo.GetAccountStatus());
                Assert.Equal(server.Settings.Serial, DataInfo.GetLoginDevice().m_strSerialNo);
            }
            finally
            {
                File.Delete(IniPath());
            }
        }

        [Theory]
        [InlineData(true, true, "abc12345")]
        [InlineData(false, false, "")]
        public void SuccessfulLoginIsRememberedInConfigIni(bool remember, bool auto, string passwordRead)
        {
            File.Delete(IniPath());
            try
            {
                using (LoginForm form = new LoginForm())
                {
                    form.SetDeviceSerialsNo("H304/H304S7F00005D");
                    form.SetPassword("abc12345");
                    ((CheckBox)Field(form, "checkBoxPerservePassword")).Checked = remember;
                    ((CheckBox)Field(form, "checkBoxAutologin")).Checked = auto;
                    Assert.Equal("", Reply(form, ERR_CODE.OPERATION_SUCCESS));
                    Assert.Equal(DialogResult.OK, form.GetDialogResult());
                }
                // The remembered password is not kept in plain text.
                Assert.DoesNotContain("abc12345", File.ReadAllText(IniPath()));
                using (LoginForm next = new LoginForm())
                {
                    next.ReadINI();
                    Assert.Equal("H304/H304S7F00005D", next.GetDeviceSerialsNo());
                    Assert.Equal(passwordRead, next.GetPassword());
                    Assert.Equal(auto, (bool)Field(next, "ActiveLogin"));
                    Assert.True(next.CheckReadINIRet());

                    // An entry that cannot be read back (an old plain one) leaves the box empty.
                    DataInfo.IniWriteValue("LoginDetial", "password", "abc12345");
                    next.ReadINI();
                    Assert.Equal("", next.GetPassword());
                }
            }
            finally
            {
                File.Delete(IniPath());
            }
        }

        [Theory]
        [InlineData(ERR_CODE.OPERATION_NOT_ACTIVE, "设备未激活，登录失败！")]
        [InlineData(ERR_CODE.OPERATION_PASSWDERR, "密码错误，剩余4次尝试机会！")]
        [InlineData(ERR_CODE.OPERATION_TIMEOUT, "登录超时，请检查设备或网络！")]
        public void FailedLoginShowsTheReplysMessage(ERR_CODE code, string message)
        {
            DataInfo.SetAccountRemainingTime(4);
            using (LoginForm form = new LoginForm())
            {
                form.SetDeviceSerialsNo("127.0.0.93");
                form.SetPassword("abc12345");
                Assert.Equal(message, Reply(form, code));
                Assert.Equal(DialogResult.Cancel, form.GetDialogResult());
            }
        }

        [Fact]
        public void QrTextOfTheDeviceWindowResolvesToTheDiscoveredDevice()
        {
            string serial = m_dev.StartLoggedIn().Settings.Serial;
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.GetDevInfo(), ACTION_TYPE.GET_DEV_INFO));
            Environment.SetEnvironmentVariable(Sadp.SadpLib.AddressEnv, DeviceFixture.Address);
            for (int i = 0; i < 300 && !SadpApi.GetDeviceList().Exists(d => d.m_strSerialNo == serial); i++)
            {
                SadpApi.StartSearch();
                System.Threading.Thread.Sleep(100);
            }

            using (DeviceInfoForm info = new DeviceInfoForm())
            using (LoginForm form = new LoginForm())
            {
                // The box text the QR login writes: the QR's model and serial.
                Call(form, "ParseString", info.ParseDevInfoToQRCode(DataInfo.GetDevInfo()));
                Dictionary<string, string> keys = (Dictionary<string, string>)Field(form, "m_QRDeviceInfo");
                form.SetDeviceSerialsNo(keys["Model"] + "/" + keys["Sn"]);
                form.AddSadpSearchedDevice();
                Assert.True(form.CheckSadpSearchRet());
                Assert.Equal(DeviceFixture.Address, form.m_deviceInfo.m_strIPv4Address);
            }
        }
    }
}
