using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.LANScanForm
{
    /// <summary>
    /// 局域网设备搜索界面
    /// </summary>
    public partial class DeviceSearchPage : Form
    {
        /// <summary>
        /// true：添加设备，只列出已激活的设备；false：首次安装，只列出未激活的设备
        /// </summary>
        private bool m_bActive = false;

        /// <summary>
        /// 界面上列出的设备，与m_listDeviceItem一一对应
        /// </summary>
        private List<DeviceInfo> m_listDevice = new List<DeviceInfo>();
        private List<DeviceItem> m_listDeviceItem = new List<DeviceItem>();
        private List<Panel> m_listItemPanel = new List<Panel>();

        /// <summary>
        /// 当前选中的设备，-1表示未选中
        /// </summary>
        private int m_nCheckedIndex = -1;

        public DeviceSearchPage()
        {
            InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            UpdateDeviceList();
        }

        public void SetActiveFlag(bool bActive)
        {
            m_bActive = bActive;
            ClearDeviceItem();
            UpdateDeviceList();
        }

        /// <summary>
        /// 清空列表，重新搜索
        /// </summary>
        public void ReScanDevice()
        {
            ClearDeviceItem();
            SadpApi.StartSearch();
            UpdateDeviceList();
        }

        /// <summary>
        /// 获取选中的设备
        /// </summary>
        /// <returns>未选中设备返回false</returns>
        public bool GetCheckedDevice(ref DeviceInfo device)
        {
            if (m_nCheckedIndex < 0 || m_nCheckedIndex >= m_listDevice.Count)
            {
                return false;
            }

            device = m_listDevice[m_nCheckedIndex];
            return true;
        }

        /// <summary>
        /// 是否搜索到激活状态为bActive的设备
        /// </summary>
        public bool GetScanDevice(bool bActive)
        {
            foreach (DeviceInfo info in SadpApi.GetDeviceList())
            {
                if (info.m_bActivated == bActive)
                {
                    return true;
                }
            }
            return false;
        }

        public int GetSearchDeviceCount()
        {
            return m_listDevice.Count;
        }

        private void OnTimerSearch(object sender, EventArgs e)
        {
            UpdateDeviceList();
        }

        /// <summary>
        /// 按激活状态筛选搜索结果；设备有增减时重建设备列表，并保留原来的选中项
        /// </summary>
        private void UpdateDeviceList()
        {
            List<DeviceInfo> listNew = new List<DeviceInfo>();
            foreach (DeviceInfo info in SadpApi.GetDeviceList())
            {
                if (info.m_bActivated == m_bActive)
                {
                    listNew.Add(info);
                }
            }

            bool bChanged = listNew.Count != m_listDevice.Count;
            for (int i = 0; !bChanged && i < listNew.Count; i++)
            {
                bChanged = GetDeviceKey(listNew[i]) != GetDeviceKey(m_listDevice[i]);
            }

            if (bChanged)
            {
                string strChecked = "";
                if (m_nCheckedIndex >= 0 && m_nCheckedIndex < m_listDevice.Count)
                {
                    strChecked = GetDeviceKey(m_listDevice[m_nCheckedIndex]);
                }

                ClearDeviceItem();
                foreach (DeviceInfo info in listNew)
                {
                    AddDeviceItem(info);
                    if (GetDeviceKey(info) == strChecked)
                    {
                        SetCheckedIndex(m_listDevice.Count - 1);
                    }
                }
            }
            else
            {
                // 设备未增减时，只更新设备信息（如IP变化）
                for (int i = 0; i < listNew.Count; i++)
                {
                    m_listDevice[i] = listNew[i];
                }
            }

            bool bEmpty = m_listDevice.Count == 0;
            pictureBoxScan.Visible = bEmpty;
            labelScan.Visible = bEmpty;
            flowPanelDevice.Visible = !bEmpty;
        }

        /// <summary>
        /// 设备图片（悬浮、正常、选中）：已激活为蓝色，未激活为红色
        /// </summary>
        private Image[] GetItemImages(DeviceInfo info)
        {
            DeviceUI deviceUI = DeviceControl.Instance().m_H304Device;
            if (!string.IsNullOrEmpty(info.m_strDeviceDesc) && info.m_strDeviceDesc.Contains("H202"))
            {
                deviceUI = DeviceControl.Instance().m_H202Device;
            }
            return info.m_bActivated ? deviceUI.m_acctivedImage : deviceUI.m_NoacctivedImage;
        }

        private string GetDeviceKey(DeviceInfo info)
        {
            return info.m_strSerialNo + "/" + info.m_strIPv4Address;
        }

        private void AddDeviceItem(DeviceInfo info)
        {
            Image[] arrayImage = GetItemImages(info);

            // 名称格式：序列号/类型/网络地址/激活状态
            string strName = info.m_strSerialNo + "/" + info.m_strDeviceDesc + "/" + info.m_strIPv4Address + "/" +
                             (info.m_bActivated ? "已激活" : "未激活");
            DeviceItem item = new DeviceItem(arrayImage[1], strName, info.m_bActivated);

            int nIndex = m_listDevice.Count;
            Panel panelItem = new Panel();
            panelItem.Size = new Size(item.m_deviceCheckBox.Width + 6, item.m_deviceCheckBox.Height + 111);
            panelItem.Margin = new Padding(0, 0, 6, 6);
            panelItem.BackColor = Color.White;
            panelItem.Tag = nIndex;

            PictureBox pictureBoxItem = new PictureBox();
            pictureBoxItem.Size = new Size(item.m_deviceCheckBox.Width, 105);
            pictureBoxItem.Location = new Point(3, 3);
            pictureBoxItem.SizeMode = PictureBoxSizeMode.CenterImage;
            pictureBoxItem.BackColor = Color.White;
            pictureBoxItem.Image = item.m_deviceImage;
            pictureBoxItem.Tag = nIndex;
            item.m_rectDeciveItem = new Rectangle(pictureBoxItem.Location, pictureBoxItem.Size);

            item.m_deviceCheckBox.Location = new Point(3, 108);
            item.m_deviceCheckBox.Tag = nIndex;

            panelItem.Controls.Add(pictureBoxItem);
            panelItem.Controls.Add(item.m_deviceCheckBox);
            panelItem.Click += OnDeviceItemClick;
            pictureBoxItem.Click += OnDeviceItemClick;
            item.m_deviceCheckBox.Click += OnDeviceItemClick;
            flowPanelDevice.Controls.Add(panelItem);

            m_listDevice.Add(info);
            m_listDeviceItem.Add(item);
            m_listItemPanel.Add(panelItem);
        }

        private void ClearDeviceItem()
        {
            m_nCheckedIndex = -1;
            m_listDevice.Clear();
            m_listDeviceItem.Clear();
            foreach (Panel panelItem in m_listItemPanel)
            {
                panelItem.Dispose();
            }
            m_listItemPanel.Clear();
            flowPanelDevice.Controls.Clear();
        }

        /// <summary>
        /// 点击设备：选中该设备，同一时间只选中一台
        /// </summary>
        private void OnDeviceItemClick(object sender, EventArgs e)
        {
            Control control = sender as Control;
            if (control == null || !(control.Tag is int))
            {
                return;
            }
            SetCheckedIndex((int)control.Tag);
        }

        private void SetCheckedIndex(int nIndex)
        {
            m_nCheckedIndex = nIndex;
            for (int i = 0; i < m_listItemPanel.Count; i++)
            {
                Image[] arrayImage = GetItemImages(m_listDevice[i]);

                PictureBox pictureBoxItem = (PictureBox)m_listItemPanel[i].Controls[0];
                if (i == m_nCheckedIndex)
                {
                    m_listItemPanel[i].BackColor = Color.FromArgb(101, 146, 255);
                    pictureBoxItem.Image = arrayImage[2];
                }
                else
                {
                    m_listItemPanel[i].BackColor = Color.White;
                    pictureBoxItem.Image = arrayImage[1];
                }
            }
        }
    }
}
