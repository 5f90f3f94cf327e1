/*
 * Holds the drawing setup for one device card as public fields: label texts with their positions,
 * fonts and colours, a background, per-box status picture sets, selection and activation button
 * pictures, and info-box sizes. The defaults describe a device tagged "H304" with four info boxes.
 * A subclass such as DeviceH202 changes these fields in its own constructor after this one runs.
 * Entries with the same index in the text, position, font and colour arrays describe the same
 * label.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex
{
    class DeviceUI
    {

        /// <summary>
        /// Three texts but only two positions, fonts and colours, so index 2 has no style entry of
        /// its own.
        /// </summary>
        public string[] m_arrayStrTexts = {  "硬盘1",
                                                                         "容量",
                                                                         ""
                                           };

        public Point[] m_arrayTextPositions = {  new Point(10, 0),//硬盘1
                                                                       new Point(10, 20),//容量
                                   };

        public Font[] m_arrayTextFonts = {
                                              new Font("微软雅黑", 10.5f),
                                              new Font("微软雅黑", 10),
                                          };

        public Color[] m_arrayTextColors = {
                                               Color.FromArgb(255, 51, 51, 51), 
                                               Color.FromArgb(255, 51, 51, 51),
                                           };


        /// <summary>
        /// Left empty here, and m_nameimageposition left null; only a subclass that fills them
        /// supplies name pictures.
        /// </summary>
        public List<Image[]> m_nameImage = new List<Image[]>();
        public Point[] m_nameimageposition = null;

        public Image poweroffimage = null;

        public string devtype = "H304";

        public int picturenums = 4;

        public Image BackImage = DalleVex.Properties.Resources.a_d_backgro;
        /// <summary>
        /// Generic five-slot status set: blue normal and hover, disabled normal and hover, and a
        /// null last slot.
        /// </summary>
        public Image[] singleimage =
                                          {DalleVex.Properties.Resources.a_d_blue_nor,
                                                                                DalleVex.Properties.Resources.a_d_blue_hov,
                                                                                DalleVex.Properties.Resources.a_d_dis_nor,
                                                                              DalleVex.Properties.Resources.a_d_dis_hov,
                                                                              null};

        /// <summary>
        /// One picture set per info box, filled by the constructor.
        /// </summary>
        public List<Image[]> m_arrayImage = new List<Image[]>();


        /// <summary>
        /// Order is not selected, hover, selected; the two activation arrays below use hover,
        /// normal, down instead.
        /// </summary>
        public Image[] m_arrayImageSel = {    DalleVex.Properties.Resources.a_check_nor,//未选中
                                                                                  DalleVex.Properties.Resources.a_check_hov,  //悬浮
                                                                                       DalleVex.Properties.Resources.a_check_dow};//选中
        public Image[] m_acctivedImage = {    DalleVex.Properties.Resources.d_bl_hov,
                                                                                  DalleVex.Properties.Resources.d_bl_nor,
                                                                                       DalleVex.Properties.Resources.d_bl_dow};

        public Image[] m_NoacctivedImage = {    DalleVex.Properties.Resources.d_re_hov,
                                                                                  DalleVex.Properties.Resources.d_re_nor,
                                                                                       DalleVex.Properties.Resources.d_re_dow};


        
        public Point[] m_arrayImagePositions = {  new Point(0, 0),//设备头像和名称
                                                                          new Point(13, 56),//设备状态
                                   };
        public Point[] m_arrayButtonPositions = {   new Point(326, 50)//选择按钮
                                 };

        /// <summary>
        /// Default pixel sizes of one info box; DeviceH202 shrinks these to 41 by 175.
        /// </summary>
        public int InfoBoxWidth = 51;

        public int InfoBoxHeight = 223;

        /// <summary>
        /// Field initializers run before the constructor body, so the loop below sees this value of
        /// 4.
        /// </summary>
        public int InfoBoxNums = 4; 
        public int Infoboxbordwidth = 5  ;
        public int Infoboxbordheight =  7;

        public int Infoboxbord = 20;

        public int Spacehead = 6;


        public DeviceUI()
        {
            m_arrayImage.Clear();
            for (int i = 0; i < InfoBoxNums; i++)
            {
                // The same array reference is added each time, so changing a slot of singleimage
                // changes it for every box.
                m_arrayImage.Add(singleimage);
            }

            // Replaces the null from the field initializer.
            poweroffimage = DalleVex.Properties.Resources.a_device_la;
           

        }
    }
}
