using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalleVex.Controls;
using Xunit;
using static DalleVex.Tests.StorageTests;

namespace DalleVex.Tests
{
	/// <summary>The network dialogs' own input checks and the page's 2-to-4-port rule for a bond; then the page in MainForm carries its jobs to the device.</summary>
	[Collection("Device")]
	public class NetworkTests
	{
		readonly DeviceFixture m_dev;

		public NetworkTests(DeviceFixture dev)
		{
			m_dev = dev;
		}

		static void Set(Form form, string name, string text)
		{
			((DorderixUserName)form.Controls.Find(name, true)[0]).SetText(text);
		}

		[Fact]
		public void PortDialogChecksAStaticAddressAndTheMtu()
		{
			Eth_Info eth = new Eth_Info();
			eth.SetConnectType("static");
			eth.SetMask("255.255.255.0");
			eth.SetMtu(1500);
			using (ModifyNetworkPortForm form = new ModifyNetworkPortForm("eth0"))
			{
				form.SetNicInfo(eth);
				Assert.Equal("请输入IP地址", form.CheckInput());
				eth.SetIp("192.168.1.300");
				form.SetNicInfo(eth);
				Assert.Equal("IP地址格式不正确", form.CheckInput());
				eth.SetIp("192.168.1.30");
				eth.SetGw("gateway");
				form.SetNicInfo(eth);
				Assert.Equal("网关格式不正确", form.CheckInput());
				eth.SetGw("");
				eth.SetMtu(20);
				form.SetNicInfo(eth);
				Assert.Equal("MTU大小应为68~9000之间的整数", form.CheckInput());
				eth.SetMtu(1500);
				form.SetNicInfo(eth);
				Assert.Null(form.CheckInput());
				// A DHCP port takes its address from the network: an empty one is no error.
				eth.SetConnectType("dhcp");
				eth.SetIp("");
				form.SetNicInfo(eth);
				Assert.Null(form.CheckInput());
			}
		}

		[Fact]
		public void RouteAndDnsDialogsRefuseEmptyAndWrongAddresses()
		{
			using (AddRouteForm form = new AddRouteForm())
			{
				Assert.Equal("请选择网口", form.CheckInput());
				ComboBox nic = (ComboBox)form.Controls.Find("comBoxNic", true)[0];
				nic.Items.Add("eth0");
				nic.SelectedIndex = 0;
				Set(form, "textBoxIp", "10.1.0.0");
				Set(form, "textBoxMask", "255.255.0.0");
				Assert.Equal("请输入网关地址", form.CheckInput());
				Set(form, "textBoxGw", "10.1.0.300");
				Assert.Equal("网关地址格式不正确", form.CheckInput());
				Set(form, "textBoxGw", "10.1.0.1");
				Assert.Null(form.CheckInput());
			}
			using (ModifyDNSForm form = new ModifyDNSForm())
			{
				Assert.Equal("请输入首选DNS服务器", form.CheckInput());
				Set(form, "textBoxDns1", "8.8.8.888");
				Assert.Equal("首选DNS服务器格式不正确", form.CheckInput());
				Set(form, "textBoxDns1", "192.0.2.53");
				Assert.Null(form.CheckInput());
				Set(form, "textBoxDns2", "dns2");
				Assert.Equal("备用DNS服务器格式不正确", form.CheckInput());
			}
		}

		/// <summary>
		/// Selects <paramref name="count"/> of five port rows, clicks 创建绑定 and returns the text of the
		/// message box it shows, which is closed (answering Cancel).
		/// </summary>
		static string CreateBondWith(int count)
		{
			using (NetworkManageForm page = new NetworkManageForm())
			{
				FieldInfo listField = typeof(NetworkManageForm).GetField("EthInfoList", BindingFlags.NonPublic | BindingFlags.Instance);
				DorderixInfoList list = (DorderixInfoList)listField.GetValue(page);
				list.InitList(new[] { "check", "Nic" });
				list.DataRefreshHandle += (o, e) => list.UpdateItemInfo(new[] { " ", "eth" + (int)o }, (int)o);
				list.SetListItemCount(5);
				var items = (IList<Item>)typeof(DorderixInfoList).GetField("m_listItems", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list);
				for (int i = 0; i < count; i++)
					items[i].m_bSelect = true;

				string text = null;
				Timer timer = new Timer { Interval = 100 };
				timer.Tick += (o, e) =>
				{
					DorderixMessageBox box = Application.OpenForms.OfType<DorderixMessageBox>().FirstOrDefault(b => b.Modal);
					if (box != null)
					{
						text = string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text));
						box.Close();
					}
				};
				timer.Start();
				// Under Mono a modal loop now and then ends before its first tick: the handler is then run again.
				for (int attempt = 0; text == null && attempt < 3; attempt++)
					typeof(NetworkManageForm).GetMethod("OnBtnCreateBondClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
				timer.Dispose();
				return text;
			}
		}

		[Fact]
		public void ABondTakesTwoToFourPorts()
		{
			Assert.Contains("请选择2~4个网口进行绑定", CreateBondWith(1));
			Assert.Contains("请选择2~4个网口进行绑定", CreateBondWith(5));
			Assert.Contains("确定要将网口:eth0 eth1 eth2 eth3进行绑定?", CreateBondWith(4));
		}

		static void Click(NetworkManageForm page, string handler)
		{
			typeof(NetworkManageForm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(page, new object[] { null, EventArgs.Empty });
		}

		[Fact]
		public void ThePageSetsAPortAndAddsAndDeletesABondARouteAndDnsOnTheDevice()
		{
			// Firmware up to V1.0.1 has the DNS tab.
			m_dev.StartLoggedIn(s => s.Version = "V1.0.1");
			OnPage<NetworkManageForm>("OnBtnNetworkManageClick", "m_networkManageForm", () => true, page =>
			{
				Func<string, DorderixInfoList> list = name => (DorderixInfoList)page.Controls.Find(name, true)[0];
				DorderixInfoList ports = list("EthInfoList"), bonds = list("NetBondList"), routes = list("RouteInfoList"), dns = list("DnsList");
				TabControl tabs = (TabControl)page.Controls.Find("dorderixTabControl1", true)[0];
				Until(() => Column(ports, 1).Length == 4);
				Select(ports, 0);
				Do(() => Click(page, "OnBtnModifyNetPortClick"), () => Column(ports, 7)[0] == "9000", f => Set(f, "textBoxMtu", "9000"));
				Select(ports, 2, 3);
				Do(() => Click(page, "OnBtnCreateBondClicked"), () => DataInfo.GetNicBondList().Count == 1);
				tabs.SelectedIndex = 1;
				Until(() => Column(bonds, 7).SequenceEqual(new[] { "eth2,eth3" }));
				Select(bonds, 0);
				Do(() => Click(page, "OnBtnDeleteNetworkConvergeClick"), () => Column(bonds, 0).Length == 0);

				tabs.SelectedIndex = 2;
				Do(() => Click(page, "OnBtnAddRoute"), () => Column(routes, 0).SequenceEqual(new[] { "198.51.100.0" }), f =>
				{
					Set(f, "textBoxIp", "198.51.100.0");
					Set(f, "textBoxMask", "255.255.255.0");
					Set(f, "textBoxGw", "127.0.0.254");
				});
				Select(routes, 0);
				Do(() => Click(page, "OnBtnDeleteRouteClick"), () => Column(routes, 0).Length == 0);

				tabs.SelectedIndex = 3;
				Do(() => Click(page, "OnBtnModifyDNSClick"), () => Column(dns, 0).SequenceEqual(new[] { "192.0.2.53" }), f =>
				{
					Set(f, "textBoxDns1", "192.0.2.53");
					Set(f, "textBoxDns2", "192.0.2.54");
				});
				Select(dns, 0);
				Do(() => Click(page, "OnBtnDeleteDNSClick"), () => Column(dns, 0).Length == 0);
			});
		}
	}
}
