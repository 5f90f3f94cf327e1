/*
 * Holds one device's icon, its size, a layout rectangle and a styled multi-item checkbox control.
 * The parameterised constructor splits a slash-separated device name into the control's three
 * value fields and colours its state text by the active flag. Both constructors then call
 * InitDeviceCheckBox to apply the shared colours and size.
 */
using System;
using DalleVex.Controls;
using System.Drawing;

namespace DalleVex
{
    public class DeviceItem
    {
        public DeviceItem()
        {
            m_rectDeciveItem = new Rectangle();
            m_deviceImage = null;
            // With no image, the size falls back to a fixed 99 by 99.
            m_imageSize = new Size(99, 99);
            m_deviceCheckBox = new DorderixCheckBoxMultiItem();
            InitDeviceCheckBox();
        }

        public DeviceItem(Image image, string deviceName, bool active)
        {
            m_rectDeciveItem = new Rectangle();
            
            m_deviceImage = image;
            // The size is read from the image itself, so a null image throws here.
            m_imageSize = new Size(image.Width, image.Height);
            m_deviceCheckBox = new DorderixCheckBoxMultiItem();
            m_deviceCheckBox.ForTextKeyX = "类型";
            m_deviceCheckBox.ForTextKeyY = "序列号";
            m_deviceCheckBox.ForTextKeyZ = "网络地址";
            // The active flag only picks which of two state text colours the control uses.
            if (active)
            {
                m_deviceCheckBox.StateForeColor = Color.FromArgb(101, 146, 255);
            }
            else
            {
                m_deviceCheckBox.StateForeColor = Color.FromArgb(255, 118, 112);
            }
            // With four parts, such as "A/B/C/D", X gets B, Y gets A, Z gets C and m_textAct gets
            // D. Three parts fill the same fields but leave m_textAct untouched. Any other count
            // leaves all values unset.
            string[] strTmp = deviceName.Split('/');

            if (strTmp.Length > 0)
            {
                if (strTmp.Length == 4)
                {
                    m_deviceCheckBox.ForTextValueX = strTmp[1];
                    m_deviceCheckBox.ForTextValueY = strTmp[0];
                    m_deviceCheckBox.ForTextValueZ = strTmp[2];
                    m_deviceCheckBox.m_textAct = strTmp[3];
                }
                else if (strTmp.Length == 3)
                {
                    m_deviceCheckBox.ForTextValueX = strTmp[1];
                    m_deviceCheckBox.ForTextValueY = strTmp[0];
                    m_deviceCheckBox.ForTextValueZ = strTmp[2];
                }
            }
            // This is called last and never sets StateForeColor, so the colour chosen above
            // survives.
            InitDeviceCheckBox();
        }

        public void InitDeviceCheckBox()
        {
            m_deviceCheckBox.RectBackColor = Color.FromArgb(242, 242, 242);
            m_deviceCheckBox.RectBorderBackColor = Color.FromArgb(111, 176, 253);
            m_deviceCheckBox.RectBorderMouseDownBackColor = Color.FromArgb(111, 176, 253);
            m_deviceCheckBox.RectBorderMouseOverBackColor = Color.FromArgb(111, 176, 253);
            m_deviceCheckBox.TextForeColor = Color.FromArgb(51, 51, 51);
            m_deviceCheckBox.TextMouseDownColor = Color.FromArgb(111, 176, 253);
            m_deviceCheckBox.TextMouseOverColor = Color.FromArgb(88, 133, 248);
            m_deviceCheckBox.RectMouseDownBackColor = Color.FromArgb(192, 255, 192);
            m_deviceCheckBox.RectMouseOverBackColor = Color.FromArgb(128, 255, 128);
            m_deviceCheckBox.Size = new Size( 270, 190);
            // Alpha 0 makes this background fully transparent.
            m_deviceCheckBox.BackColor = Color.FromArgb(0, 192, 255, 192);
            m_deviceCheckBox.TextValueBackColor = Color.LightGray;
        }

        //点击监听事件
        public delegate void ItemHandle(object sender, EventArgs e);
        public event ItemHandle CheckHandle = null;

        public Rectangle m_rectDeciveItem;

        //图标
        public Image m_deviceImage;
        public Size m_imageSize;

        public  DorderixCheckBoxMultiItem m_deviceCheckBox;
        
    }
}
