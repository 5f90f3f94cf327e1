/*
 * Builds the drawing setup for a two-drive device tagged "H202" by overwriting, field by field,
 * the defaults that DeviceUI sets for a four-box device. The base constructor runs first and fills
 * m_arrayImage with four shared generic sets. This constructor clears that list and rebuilds it,
 * and the name-image list, with one entry per drive. It also replaces the texts, fonts, positions,
 * button pictures and box sizes that the drawing code reads from the public fields.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex
{
    class DeviceH202 : DeviceUI
    {
        /// <summary>
        /// Drive 1's five status pictures, in the same slot order as the base singleimage. Slots 0
        /// and 1 are for a normal disk (plain, hover), slots 2 and 3 for a bad disk (plain, hover),
        /// and slot 4 holds hdd1_other where the base has null.
        /// </summary>
        public Image[] m_arrayImage1 = {   DalleVex.Properties.Resources.hdd1_other,DalleVex.Properties.Resources.hdd1_nor_hov,//正常
                                                                                  DalleVex.Properties.Resources.hdd1_bad,  DalleVex.Properties.Resources.hdd1_bad_hover, DalleVex.Properties.Resources.hdd1_other //坏盘
                                          };

        /// <summary>
        /// Drive 2's pictures. It is added to m_arrayImage before m_arrayImage1, so list index 0
        /// holds the hdd2 set and index 1 the hdd1 set.
        /// </summary>
        public Image[] m_arrayImage2 = {   DalleVex.Properties.Resources.hdd2_other,DalleVex.Properties.Resources.hdd2_nor_hov,//正常
                                                                                  DalleVex.Properties.Resources.hdd2_bad,  DalleVex.Properties.Resources.hdd2_bad_hov, DalleVex.Properties.Resources.hdd2_other //坏盘
                                          };

        /// <summary>
        /// Name label pictures for drive 1: index 0 is shown when the drive is not selected
        /// (white), index 1 when it is selected (blue).
        /// </summary>
        public Image[] m_nameImage1 = {   DalleVex.Properties.Resources.hdd1_white,//未选中
                                                                                  DalleVex.Properties.Resources.hdd1_blue,  //选中
                                          };
        public Image[] m_nameImage2 = {   DalleVex.Properties.Resources.hdd2_white,//未选中
                                                                                  DalleVex.Properties.Resources.hdd2_blue,  //选中
                                          };

        /// <summary>
        /// The base constructor has already run, so every assignment below replaces a base default
        /// rather than filling an empty field.
        /// </summary>
        public DeviceH202()
        {
            // Only slots 0 and 1 are set; slot 2 keeps the base empty string.
            m_arrayStrTexts[0] = "硬盘1";
            m_arrayStrTexts[1] = "容量";
            

            // Same value as the base default of 4.
            picturenums = 4;
            m_arrayTextPositions[0] = new Point(10, 0);
            m_arrayTextPositions[1] = new Point(10, 20);
            m_arrayTextFonts[0] = new Font("微软雅黑", 10.5f);
            m_arrayTextFonts[1] = new Font("微软雅黑", 10);

            m_arrayTextColors[0] = Color.FromArgb(255, 51, 51, 51);
            m_arrayTextColors[1] = Color.FromArgb(255, 51, 51, 51);
            BackImage = DalleVex.Properties.Resources.background;
            devtype = "H202";
            // Clear is required because the base constructor added four singleimage entries;
            // without it the list would hold six sets with the generic ones at indexes 0 to 3.
            m_arrayImage.Clear();
            m_arrayImage.Add(m_arrayImage2);
            m_arrayImage.Add(m_arrayImage1);

            // Box 0 shows the disk at location 2 (the bays are drawn in swapped order, see
            // DiskManageForm), so like m_arrayImage it takes drive 2's name pictures first.
            m_nameImage.Clear();
            m_nameImage.Add(m_nameImage2);
            m_nameImage.Add(m_nameImage1);
            // The base leaves this null, so a fresh two-element array is needed before indexing
            // it.
            m_nameimageposition = new Point[2];
            m_nameimageposition[0] = new Point(0, 0);
            m_nameimageposition[1] = new Point(0, 10);
            m_arrayImageSel[0] = DalleVex.Properties.Resources.a_check_nor;
            m_arrayImageSel[1] = DalleVex.Properties.Resources.a_check_hov;
            m_arrayImageSel[2] = DalleVex.Properties.Resources.a_check_dow;
            // Same hover, normal, down order as the base arrays, but with the smaller "1"
            // variants.
            m_acctivedImage[0] = DalleVex.Properties.Resources.d_bl_hov1;
            m_acctivedImage[1] = DalleVex.Properties.Resources.d_bl_nor1;
            m_acctivedImage[2] = DalleVex.Properties.Resources.d_bl_dow1;
             m_NoacctivedImage[0] = DalleVex.Properties.Resources.d_re_hov1;
             m_NoacctivedImage[1] = DalleVex.Properties.Resources.d_re_nor1;
            m_NoacctivedImage[2] = DalleVex.Properties.Resources.d_re_dow1;
            m_arrayImagePositions[0] = new Point(75, 20);
            m_arrayImagePositions[1] = new Point(85, 86);
            m_arrayButtonPositions[0] = new Point(326, 50);
            InfoBoxWidth = 41;
            InfoBoxHeight = 175;
            // Two boxes, matching the two sets just added to m_arrayImage and m_nameImage. The
            // lists are built explicitly, so this late assignment does not change their size.
            InfoBoxNums = 2;
            Infoboxbordwidth = 2;
            Infoboxbordheight = 35;
            Infoboxbord = 15;
            Spacehead = 6;
            // Replaces the a_device_la picture the base constructor assigned.
            poweroffimage = DalleVex.Properties.Resources.device;


        }

        

    }
}
