/*
 * Shows one disk's details as a name heading above read-only, borderless text boxes under caption
 * labels. The constructor replaces the designer's placeholder texts with empty strings, and
 * callers then fill the boxes through SetDiskInformation or show dashes with SetDefaultDisplay.
 * OnLoad gives all captions one color and all values another, and OnPaint frames the control and
 * shades a header band behind the name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class DorderixDiskInfoDetail : UserControl
    {
        public DorderixDiskInfoDetail()
        {
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);

            InitializeComponent();
            
            
            // Must follow InitializeComponent, which creates the controls; it clears their
            // placeholder "111" texts.
            SetDiskInformation(string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty, string.Empty);
        }
        /// <summary>
        /// Dashes mark every field as unknown; the name keeps whatever color it had.
        /// </summary>
        public void SetDefaultDisplay()
        {
            this.diskName.Text = "-----";
            this.textBoxDiskLoc.Text = "----";
            this.textBoxSerialNo.Text = "-----------------";            
            this.textBoxCapacity.Text = "-----";
            this.textBoxDiskStatus.Text = "------";
            this.textBoxSubjectionArray.Text = "------";
            this.textBoxVendor.Text = "------";
        }
        /// <summary>
        /// 设置一定的磁盘信息
        /// </summary>
        /// <param name="strdiskName"></param>
        /// <param name="strLocation"></param>
        /// <param name="strSN"></param>
        /// <param name="strCapacity"></param>
        /// <param name="strDiskStatus"></param>
        /// <param name="strSubjectionArray"></param>
        /// <param name="strVendor"></param>
        public void SetDiskInformation(string strdiskName,string strLocation,string strSN,string strCapacity,string strDiskStatus,string strSubjectionArray,string strVendor)
        {           
            // The name color is set on every call, replacing the black the designer gives it.
            diskName.ForeColor = Color.FromArgb(255,95, 120, 142);
            diskName.Text = strdiskName;
            textBoxDiskLoc.Text = strLocation;
            textBoxSerialNo.Text = strSN;
            textBoxCapacity.Text = strCapacity;
            textBoxDiskStatus.Text = strDiskStatus;
            textBoxSubjectionArray.Text = strSubjectionArray;
            textBoxVendor.Text = strVendor;
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            // Width - 1 and Height - 1 keep the right and bottom border edges inside the client
            // area. The band starts at (1, 1) and is Width - 2 wide so it stays inside that
            // border, and its 35 px height lies behind the name label placed at Y 9.
            using (Pen pen = new Pen(Color.FromArgb(188, 188, 188))) e.Graphics.DrawRectangle(pen, new Rectangle(0, 0, this.Width - 1, this.Height - 1));
            using (SolidBrush sb = new SolidBrush(Color.FromArgb(242, 242, 242))) e.Graphics.FillRectangle(sb, new Rectangle(1, 1, this.Width -2, 35));
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // Colors are applied at load rather than in the designer, with captions and values in
            // separate shades.
            this.labelPos.ForeColor = Color.FromArgb(255, 146, 162, 183);
            this.labelVendor.ForeColor = Color.FromArgb(255, 146, 162, 183);
            this.labelSN.ForeColor = Color.FromArgb(255, 146, 162, 183);
            this.labelCap.ForeColor = Color.FromArgb(255, 146, 162, 183);
            this.labelDiskStatus.ForeColor = Color.FromArgb(255, 146, 162, 183);
            this.labelDiskGroup.ForeColor = Color.FromArgb(255, 146, 162, 183);

            this.textBoxDiskLoc.ForeColor = Color.FromArgb(255, 45, 78, 106);
            this.textBoxVendor.ForeColor = Color.FromArgb(255, 45, 78, 106);
            this.textBoxSerialNo.ForeColor = Color.FromArgb(255, 45, 78, 106);
            this.textBoxCapacity.ForeColor = Color.FromArgb(255, 45, 78, 106);
            this.textBoxDiskStatus.ForeColor = Color.FromArgb(255, 45, 78, 106);
            this.textBoxSubjectionArray.ForeColor = Color.FromArgb(255, 45, 78, 106);
        }
    }
}
