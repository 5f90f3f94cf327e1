using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DalleVex;
using DalleVex.Controls;
using Xunit;
using ZXing;
using ZXing.QrCode;

namespace DalleVex.Tests
{
    /// <summary>
    /// The login screen: QR text, resolving the typed text against discovered devices, Config.INI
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
            return typeof(LoginForm).GetMethod(name, Any).Invoke(o, args);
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
        public void QrImageOfTheDeviceWindowGivesAllRequiredKeys()
        {
            // The text DeviceInfoForm.ParseDevInfoToQRCode writes into the QR code.
            string text = "{\r\n\"Bios\":\"B1.0\",\r\n\"Version\":\"V1.2.0\",\r\n\"Model\":\"H304\",\r\n\"Sn\":\"H304S7F00005C\"," +
                "\r\n\"Active\":\"1\",\r\n\"UUid\":\"0123456789ABCDEFGHIJ\",\r\n\"UUidType\":\"0\"\r\n}";
            string file = Path.Combine(Path.GetTempPath(), "login_qr_test.png");
            BarcodeWriter writer = new BarcodeWriter { Format = BarcodeFormat.QR_CODE, Options = new QrCodeEncodingOptions { Width = 320, Height = 320 } };
            using (Bitmap bmp = writer.Write(text))
                bmp.Save(file);

            using (LoginForm form = new LoginForm())
            {
                Assert.Equal(text, Call(null, "ZxingReadQRcode", file));
                Assert.Equal(text, Call(form, "ZbarScanBarCode", file));

                Call(form, "ParseString", text);
                Dictionary<string, string> keys = (Dictionary<string, string>)Field(form, "m_QRDeviceInfo");
                Assert.Equal(new[] { "Bios", "Version", "Model", "Sn", "Active", "UUid", "UUidType" }, keys.Keys);
                Assert.Equal("H304S7F00005C", keys["Sn"]);
                Assert.Equal("0123456789ABCDEFGHIJ", keys["UUid"]);
                Assert.True((bool)Call(form, "CheckQRCodeScanRet"));

                // A text without the UUid key is no QR login; a value with ':' in it is dropped.
                Call(form, "ParseString", "{\"Model\":\"H304\",\"Sn\":\"A:B\"}");
                Assert.Equal(new[] { "Model" }, keys.Keys);
                Assert.False((bool)Call(form, "CheckQRCodeScanRet"));
            }
        }

        [Theory]
        [InlineData("H304S7F00005D", true)]
        [InlineData("H304/H304S7F00005D", true)]
        [InlineData("127.0.0.93", true)]
        [InlineData("ABCDEFGHIJ0123456789", true)]
        [InlineData("127.0.0.94", false)]
        [InlineData("H304S7F00005", false)]
        public void TypedTextResolvesAgainstTheDiscoveredDevices(string typed, bool found)
        {
            tagSADP_DEVICE_INFO record;
            Assert.True(Sadp.SadpLib.ParseAnswer("{\"code\": 0, \"serial\": \"H304S7F00005D\", \"model\": \"H304\", \"ipv4\": \"127.0.0.93\", " +
                "\"port\": 20443, \"http_port\": 80, \"version\": \"V1.2.0\", \"activated\": 1, \"uuid\": \"ABCDEFGHIJ0123456789\"}", "127.0.0.93", out record));
            typeof(SadpApi).GetMethod("OnDeviceFind", Any).Invoke(null, new object[] { record, IntPtr.Zero });

            using (LoginForm form = new LoginForm())
            {
                form.AddSadpSearchedDevice();
                form.SetDeviceSerialsNo(typed);
                Assert.Equal(found, form.CheckSadpSearchRet());
                Assert.Equal(found ? "127.0.0.93" : "", form.m_deviceInfo.m_strIPv4Address);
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
                using (LoginForm next = new LoginForm())
                {
                    next.ReadINI();
                    Assert.Equal("H304/H304S7F00005D", next.GetDeviceSerialsNo());
                    Assert.Equal(passwordRead, next.GetPassword());
                    Assert.Equal(auto, (bool)Field(next, "ActiveLogin"));
                    Assert.True(next.CheckReadINIRet());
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
