using System;
using System.Windows.Forms;
using DalleVex.Properties;
using System.Drawing;

namespace DalleVex
{
    partial class NetworkManageForm
    {
        /// <summary>
        /// 设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer TimerNet;
        /// <summary>
        ///清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NetworkManageForm));
            this.TimerNet = new System.Windows.Forms.Timer(this.components);
            this.dorderixTabControl1 = new DalleVex.Controls.DorderixTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.EthInfoList = new DalleVex.Controls.DorderixInfoList();
            this.btnModifyNetPort = new DalleVex.Controls.DorderixButton();
            this.btnCreateBinding = new DalleVex.Controls.DorderixButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.NetBondList = new DalleVex.Controls.DorderixInfoList();
            this.btnModify = new DalleVex.Controls.DorderixButton();
            this.btnDelete = new DalleVex.Controls.DorderixButton();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.RouteInfoList = new DalleVex.Controls.DorderixInfoList();
            this.btnAddRoute = new DalleVex.Controls.DorderixButton();
            this.btnDeleteRoute = new DalleVex.Controls.DorderixButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.DnsList = new DalleVex.Controls.DorderixInfoList();
            this.btnModifyDNS = new DalleVex.Controls.DorderixButton();
            this.btnDeleteDNS = new DalleVex.Controls.DorderixButton();
            this.dorderixTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimerNet
            // 
            this.TimerNet.Enabled = true;
            this.TimerNet.Interval = 500;
            this.TimerNet.Tick += new System.EventHandler(this.OnTimeNetUpdate);
            // 
            // dorderixTabControl1
            // 
            this.dorderixTabControl1.Controls.Add(this.tabPage1);
            this.dorderixTabControl1.Controls.Add(this.tabPage2);
            this.dorderixTabControl1.Controls.Add(this.tabPage3);
            this.dorderixTabControl1.Controls.Add(this.tabPage4);
            this.dorderixTabControl1.DrawSelectUnderLine = false;
            this.dorderixTabControl1.HasDorpTranigle = System.Drawing.Color.FromArgb(((int)(((byte)(215)))), ((int)(((byte)(215)))), ((int)(((byte)(215)))));
            this.dorderixTabControl1.IsDotLint = true;
            this.dorderixTabControl1.ItemSize = new System.Drawing.Size(136, 35);
            this.dorderixTabControl1.Location = new System.Drawing.Point(18, 15);
            this.dorderixTabControl1.Name = "dorderixTabControl1";
            this.dorderixTabControl1.NormalTabTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(162)))), ((int)(((byte)(183)))));
            this.dorderixTabControl1.Padding = new System.Drawing.Point(6, 8);
            this.dorderixTabControl1.SelectedIndex = 0;
            this.dorderixTabControl1.SelectedTabTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(63)))), ((int)(((byte)(144)))), ((int)(((byte)(255)))));
            this.dorderixTabControl1.Size = new System.Drawing.Size(710, 460);
            this.dorderixTabControl1.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.dorderixTabControl1.TabBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dorderixTabControl1.TabFont = new System.Drawing.Font("Microsoft YaHei", 12F);
            this.dorderixTabControl1.TabIndex = 0;
            this.dorderixTabControl1.SelectedIndexChanged += new System.EventHandler(this.OnTabSelChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.White;
            this.tabPage1.Controls.Add(this.EthInfoList);
            this.tabPage1.Controls.Add(this.btnModifyNetPort);
            this.tabPage1.Controls.Add(this.btnCreateBinding);
            this.tabPage1.Location = new System.Drawing.Point(4, 39);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Size = new System.Drawing.Size(702, 417);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "网口设置";
            // 
            // EthInfoList
            // 
            this.EthInfoList.AutoScroll = true;
            this.EthInfoList.AutoSize = true;
            this.EthInfoList.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.EthInfoList.BackColor = System.Drawing.SystemColors.Control;
            this.EthInfoList.BeSort = true;
            this.EthInfoList.boderWidth = 1;
            this.EthInfoList.Font = new System.Drawing.Font("SimSun", 1F);
            this.EthInfoList.Location = new System.Drawing.Point(1, 60);
            this.EthInfoList.Margin = new System.Windows.Forms.Padding(2);
            this.EthInfoList.Name = "EthInfoList";
            this.EthInfoList.Size = new System.Drawing.Size(700, 270);
            this.EthInfoList.TabIndex = 20;
            // 
            // btnModifyNetPort
            // 
            this.btnModifyNetPort.AutoValidate = System.Windows.Forms.AutoValidate.Disable;
            this.btnModifyNetPort.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnModifyNetPort.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyNetPort.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModifyNetPort.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnModifyNetPort.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModifyNetPort.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnModifyNetPort.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModifyNetPort.ButtonBackColor = System.Drawing.Color.White;
            this.btnModifyNetPort.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnModifyNetPort.ButtonbackImage = null;
            this.btnModifyNetPort.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnModifyNetPort.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnModifyNetPort.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnModifyNetPort.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnModifyNetPort.ButtonMouseDownImage = null;
            this.btnModifyNetPort.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnModifyNetPort.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnModifyNetPort.ButtonMouseOverImage = null;
            this.btnModifyNetPort.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnModifyNetPort.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnModifyNetPort.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnModifyNetPort.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnModifyNetPort.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnModifyNetPort.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnModifyNetPort.EnableImage = null;
            this.btnModifyNetPort.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.btnModifyNetPort.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyNetPort.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyNetPort.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyNetPort.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyNetPort.ForText = "修改";
            this.btnModifyNetPort.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnModifyNetPort.HasBorder = true;
            this.btnModifyNetPort.HasThick = false;
            this.btnModifyNetPort.Highlight = false;
            this.btnModifyNetPort.IsChangingColor = false;
            this.btnModifyNetPort.IsRoundRect = true;
            this.btnModifyNetPort.Location = new System.Drawing.Point(626, 24);
            this.btnModifyNetPort.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnModifyNetPort.Name = "btnModifyNetPort";
            this.btnModifyNetPort.Radius = 3;
            this.btnModifyNetPort.Size = new System.Drawing.Size(74, 28);
            this.btnModifyNetPort.TabIndex = 19;
            this.btnModifyNetPort.Click += new System.EventHandler(this.OnBtnModifyNetPortClick);
            // 
            // btnCreateBinding
            // 
            this.btnCreateBinding.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnCreateBinding.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateBinding.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateBinding.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnCreateBinding.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateBinding.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnCreateBinding.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnCreateBinding.ButtonBackColor = System.Drawing.Color.White;
            this.btnCreateBinding.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnCreateBinding.ButtonbackImage = null;
            this.btnCreateBinding.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnCreateBinding.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnCreateBinding.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnCreateBinding.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnCreateBinding.ButtonMouseDownImage = null;
            this.btnCreateBinding.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnCreateBinding.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnCreateBinding.ButtonMouseOverImage = null;
            this.btnCreateBinding.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnCreateBinding.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnCreateBinding.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCreateBinding.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnCreateBinding.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnCreateBinding.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnCreateBinding.EnableImage = null;
            this.btnCreateBinding.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnCreateBinding.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateBinding.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateBinding.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateBinding.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnCreateBinding.ForText = "创建绑定";
            this.btnCreateBinding.ForTextPosition = new System.Drawing.Point(5, 4);
            this.btnCreateBinding.HasBorder = true;
            this.btnCreateBinding.HasThick = false;
            this.btnCreateBinding.Highlight = false;
            this.btnCreateBinding.IsChangingColor = false;
            this.btnCreateBinding.IsRoundRect = true;
            this.btnCreateBinding.Location = new System.Drawing.Point(535, 24);
            this.btnCreateBinding.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnCreateBinding.Name = "btnCreateBinding";
            this.btnCreateBinding.Radius = 3;
            this.btnCreateBinding.Size = new System.Drawing.Size(74, 28);
            this.btnCreateBinding.TabIndex = 18;
            this.btnCreateBinding.Click += new System.EventHandler(this.OnBtnCreateBondClicked);
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.White;
            this.tabPage2.Controls.Add(this.NetBondList);
            this.tabPage2.Controls.Add(this.btnModify);
            this.tabPage2.Controls.Add(this.btnDelete);
            this.tabPage2.Location = new System.Drawing.Point(4, 39);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(702, 417);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "网络聚合";
            // 
            // NetBondList
            // 
            this.NetBondList.BackColor = System.Drawing.SystemColors.Control;
            this.NetBondList.BeSort = true;
            this.NetBondList.boderWidth = 1;
            this.NetBondList.Location = new System.Drawing.Point(1, 60);
            this.NetBondList.Name = "NetBondList";
            this.NetBondList.Size = new System.Drawing.Size(700, 270);
            this.NetBondList.TabIndex = 22;
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnModify.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModify.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModify.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnModify.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModify.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnModify.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModify.ButtonBackColor = System.Drawing.Color.White;
            this.btnModify.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnModify.ButtonbackImage = null;
            this.btnModify.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnModify.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnModify.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnModify.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnModify.ButtonMouseDownImage = null;
            this.btnModify.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnModify.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnModify.ButtonMouseOverImage = null;
            this.btnModify.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnModify.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnModify.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnModify.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnModify.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnModify.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnModify.EnableImage = null;
            this.btnModify.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnModify.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModify.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModify.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModify.ForText = "修改";
            this.btnModify.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnModify.HasBorder = true;
            this.btnModify.HasThick = false;
            this.btnModify.Highlight = false;
            this.btnModify.IsChangingColor = false;
            this.btnModify.IsRoundRect = true;
            this.btnModify.Location = new System.Drawing.Point(626, 24);
            this.btnModify.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnModify.Name = "btnModify";
            this.btnModify.Radius = 3;
            this.btnModify.Size = new System.Drawing.Size(74, 28);
            this.btnModify.TabIndex = 21;
            this.btnModify.Click += new System.EventHandler(this.OnBtnModifyNetworkConverge);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDelete.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDelete.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDelete.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnDelete.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDelete.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnDelete.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDelete.ButtonBackColor = System.Drawing.Color.White;
            this.btnDelete.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnDelete.ButtonbackImage = null;
            this.btnDelete.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnDelete.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnDelete.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnDelete.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnDelete.ButtonMouseDownImage = null;
            this.btnDelete.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnDelete.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnDelete.ButtonMouseOverImage = null;
            this.btnDelete.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnDelete.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnDelete.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDelete.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDelete.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDelete.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDelete.EnableImage = null;
            this.btnDelete.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDelete.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDelete.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDelete.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDelete.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDelete.ForText = "删除";
            this.btnDelete.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnDelete.HasBorder = true;
            this.btnDelete.HasThick = false;
            this.btnDelete.Highlight = false;
            this.btnDelete.IsChangingColor = false;
            this.btnDelete.IsRoundRect = true;
            this.btnDelete.Location = new System.Drawing.Point(535, 24);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Radius = 3;
            this.btnDelete.Size = new System.Drawing.Size(74, 28);
            this.btnDelete.TabIndex = 20;
            this.btnDelete.Click += new System.EventHandler(this.OnBtnDeleteNetworkConvergeClick);
            // 
            // tabPage3
            // 
            this.tabPage3.BackColor = System.Drawing.Color.White;
            this.tabPage3.Controls.Add(this.RouteInfoList);
            this.tabPage3.Controls.Add(this.btnAddRoute);
            this.tabPage3.Controls.Add(this.btnDeleteRoute);
            this.tabPage3.Location = new System.Drawing.Point(4, 39);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(702, 417);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "路由设置";
            // 
            // RouteInfoList
            // 
            this.RouteInfoList.BackColor = System.Drawing.SystemColors.Control;
            this.RouteInfoList.BeSort = true;
            this.RouteInfoList.boderWidth = 1;
            this.RouteInfoList.Location = new System.Drawing.Point(1, 60);
            this.RouteInfoList.Name = "RouteInfoList";
            this.RouteInfoList.Size = new System.Drawing.Size(700, 270);
            this.RouteInfoList.TabIndex = 24;
            // 
            // btnAddRoute
            // 
            this.btnAddRoute.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnAddRoute.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddRoute.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnAddRoute.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnAddRoute.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnAddRoute.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnAddRoute.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnAddRoute.ButtonBackColor = System.Drawing.Color.White;
            this.btnAddRoute.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnAddRoute.ButtonbackImage = null;
            this.btnAddRoute.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnAddRoute.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnAddRoute.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnAddRoute.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnAddRoute.ButtonMouseDownImage = null;
            this.btnAddRoute.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnAddRoute.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnAddRoute.ButtonMouseOverImage = null;
            this.btnAddRoute.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnAddRoute.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnAddRoute.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnAddRoute.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnAddRoute.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnAddRoute.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnAddRoute.EnableImage = null;
            this.btnAddRoute.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnAddRoute.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddRoute.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddRoute.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnAddRoute.ForText = "添加";
            this.btnAddRoute.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnAddRoute.HasBorder = true;
            this.btnAddRoute.HasThick = false;
            this.btnAddRoute.Highlight = false;
            this.btnAddRoute.IsChangingColor = false;
            this.btnAddRoute.IsRoundRect = true;
            this.btnAddRoute.Location = new System.Drawing.Point(626, 24);
            this.btnAddRoute.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnAddRoute.Name = "btnAddRoute";
            this.btnAddRoute.Radius = 3;
            this.btnAddRoute.Size = new System.Drawing.Size(74, 28);
            this.btnAddRoute.TabIndex = 23;
            this.btnAddRoute.Click += new System.EventHandler(this.OnBtnAddRoute);
            // 
            // btnDeleteRoute
            // 
            this.btnDeleteRoute.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDeleteRoute.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteRoute.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDeleteRoute.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnDeleteRoute.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDeleteRoute.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnDeleteRoute.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDeleteRoute.ButtonBackColor = System.Drawing.Color.White;
            this.btnDeleteRoute.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteRoute.ButtonbackImage = null;
            this.btnDeleteRoute.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnDeleteRoute.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnDeleteRoute.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnDeleteRoute.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteRoute.ButtonMouseDownImage = null;
            this.btnDeleteRoute.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnDeleteRoute.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteRoute.ButtonMouseOverImage = null;
            this.btnDeleteRoute.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnDeleteRoute.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnDeleteRoute.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteRoute.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteRoute.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteRoute.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteRoute.EnableImage = null;
            this.btnDeleteRoute.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteRoute.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteRoute.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteRoute.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteRoute.ForText = "删除";
            this.btnDeleteRoute.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnDeleteRoute.HasBorder = true;
            this.btnDeleteRoute.HasThick = false;
            this.btnDeleteRoute.Highlight = false;
            this.btnDeleteRoute.IsChangingColor = false;
            this.btnDeleteRoute.IsRoundRect = true;
            this.btnDeleteRoute.Location = new System.Drawing.Point(535, 24);
            this.btnDeleteRoute.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnDeleteRoute.Name = "btnDeleteRoute";
            this.btnDeleteRoute.Radius = 3;
            this.btnDeleteRoute.Size = new System.Drawing.Size(74, 28);
            this.btnDeleteRoute.TabIndex = 22;
            this.btnDeleteRoute.Click += new System.EventHandler(this.OnBtnDeleteRouteClick);
            // 
            // tabPage4
            // 
            this.tabPage4.BackColor = System.Drawing.Color.White;
            this.tabPage4.Controls.Add(this.DnsList);
            this.tabPage4.Controls.Add(this.btnModifyDNS);
            this.tabPage4.Controls.Add(this.btnDeleteDNS);
            this.tabPage4.Location = new System.Drawing.Point(4, 39);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Size = new System.Drawing.Size(702, 417);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "DNS配置";
            // 
            // DnsList
            // 
            this.DnsList.BackColor = System.Drawing.SystemColors.Control;
            this.DnsList.BeSort = true;
            this.DnsList.boderWidth = 1;
            this.DnsList.Location = new System.Drawing.Point(1, 60);
            this.DnsList.Name = "DnsList";
            this.DnsList.Size = new System.Drawing.Size(700, 270);
            this.DnsList.TabIndex = 25;
            // 
            // btnModifyDNS
            // 
            this.btnModifyDNS.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnModifyDNS.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyDNS.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModifyDNS.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnModifyDNS.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModifyDNS.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnModifyDNS.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnModifyDNS.ButtonBackColor = System.Drawing.Color.White;
            this.btnModifyDNS.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnModifyDNS.ButtonbackImage = null;
            this.btnModifyDNS.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnModifyDNS.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnModifyDNS.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnModifyDNS.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnModifyDNS.ButtonMouseDownImage = null;
            this.btnModifyDNS.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnModifyDNS.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnModifyDNS.ButtonMouseOverImage = null;
            this.btnModifyDNS.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnModifyDNS.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnModifyDNS.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnModifyDNS.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnModifyDNS.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnModifyDNS.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnModifyDNS.EnableImage = null;
            this.btnModifyDNS.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnModifyDNS.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyDNS.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyDNS.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnModifyDNS.ForText = "修改";
            this.btnModifyDNS.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnModifyDNS.HasBorder = true;
            this.btnModifyDNS.HasThick = false;
            this.btnModifyDNS.Highlight = false;
            this.btnModifyDNS.IsChangingColor = false;
            this.btnModifyDNS.IsRoundRect = true;
            this.btnModifyDNS.Location = new System.Drawing.Point(626, 24);
            this.btnModifyDNS.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnModifyDNS.Name = "btnModifyDNS";
            this.btnModifyDNS.Radius = 3;
            this.btnModifyDNS.Size = new System.Drawing.Size(74, 28);
            this.btnModifyDNS.TabIndex = 23;
            this.btnModifyDNS.Click += new System.EventHandler(this.OnBtnModifyDNSClick);
            // 
            // btnDeleteDNS
            // 
            this.btnDeleteDNS.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.btnDeleteDNS.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteDNS.BorderBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDeleteDNS.BorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(66)))), ((int)(((byte)(108)))), ((int)(((byte)(216)))));
            this.btnDeleteDNS.BorderMouseDownBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDeleteDNS.BorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(146)))), ((int)(((byte)(243)))));
            this.btnDeleteDNS.BorderMouseOverBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(73)))), ((int)(((byte)(119)))), ((int)(((byte)(240)))));
            this.btnDeleteDNS.ButtonBackColor = System.Drawing.Color.White;
            this.btnDeleteDNS.ButtonBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteDNS.ButtonbackImage = null;
            this.btnDeleteDNS.ButtonImagePosition = new System.Drawing.Point(0, 0);
            this.btnDeleteDNS.ButtonImageSize = new System.Drawing.Size(25, 25);
            this.btnDeleteDNS.ButtonMouseDownBackColor = System.Drawing.Color.White;
            this.btnDeleteDNS.ButtonMouseDownBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteDNS.ButtonMouseDownImage = null;
            this.btnDeleteDNS.ButtonMouseOverBackColor = System.Drawing.Color.White;
            this.btnDeleteDNS.ButtonMouseOverBackColorLeft = System.Drawing.Color.White;
            this.btnDeleteDNS.ButtonMouseOverImage = null;
            this.btnDeleteDNS.ColorThick = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.btnDeleteDNS.EnableBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.btnDeleteDNS.EnableBackColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteDNS.EnableBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteDNS.EnableBorderColorLeft = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(53)))), ((int)(((byte)(53)))));
            this.btnDeleteDNS.EnableForColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(155)))), ((int)(((byte)(155)))));
            this.btnDeleteDNS.EnableImage = null;
            this.btnDeleteDNS.Font = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.btnDeleteDNS.ForBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteDNS.ForMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteDNS.ForMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(101)))), ((int)(((byte)(146)))), ((int)(((byte)(255)))));
            this.btnDeleteDNS.ForText = "删除";
            this.btnDeleteDNS.ForTextPosition = new System.Drawing.Point(19, 4);
            this.btnDeleteDNS.HasBorder = true;
            this.btnDeleteDNS.HasThick = false;
            this.btnDeleteDNS.Highlight = false;
            this.btnDeleteDNS.IsChangingColor = false;
            this.btnDeleteDNS.IsRoundRect = true;
            this.btnDeleteDNS.Location = new System.Drawing.Point(535, 24);
            this.btnDeleteDNS.Margin = new System.Windows.Forms.Padding(2, 6, 2, 6);
            this.btnDeleteDNS.Name = "btnDeleteDNS";
            this.btnDeleteDNS.Radius = 3;
            this.btnDeleteDNS.Size = new System.Drawing.Size(74, 28);
            this.btnDeleteDNS.TabIndex = 22;
            this.btnDeleteDNS.Click += new System.EventHandler(this.OnBtnDeleteDNSClick);
            // 
            // NetworkManageForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(748, 555);
            this.Controls.Add(this.dorderixTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NetworkManageForm";
            this.Text = "NetworkManageForm";
            this.Load += new System.EventHandler(this.OnNetManagerLoad);
            this.dorderixTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.DorderixTabControl dorderixTabControl1;
        private TabPage tabPage1;
        private Controls.DorderixInfoList EthInfoList;
        private Controls.DorderixButton btnModifyNetPort;
        private Controls.DorderixButton btnCreateBinding;
        private TabPage tabPage2;
        private Controls.DorderixInfoList NetBondList;
        private Controls.DorderixButton btnModify;
        private Controls.DorderixButton btnDelete;
        private TabPage tabPage3;
        private Controls.DorderixInfoList RouteInfoList;
        private Controls.DorderixButton btnAddRoute;
        private Controls.DorderixButton btnDeleteRoute;

        private TabPage tabPage4;
        private Controls.DorderixInfoList DnsList;
        private Controls.DorderixButton btnModifyDNS;
        private Controls.DorderixButton btnDeleteDNS;
    }
}
