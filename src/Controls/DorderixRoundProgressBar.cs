/*
 * Paints a circular progress indicator: a background disc, a pie slice sweeping clockwise from the
 * top by the ratio of current step to range, and an inner disc laid over it so only a ring of the
 * slice shows. It can also draw one or two center strings and rows of caption strings below the
 * circle. Callers fill two ExpendString lists and set values through setter methods. The setters
 * do not repaint, while the Modify methods call Refresh. Each paint draws the circle, groups
 * captions into rows in rowlist via ClassifyText, resizes the control to fit, draws the rows with
 * DrawText, then clears rowlist.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public class DorderixRoundProgressBar : UserControl
    {
        private List<ExpendString> m_listStrings;

        /// <summary>
        /// Ring thickness in pixels; the inner disc is inset by this on every side, so a 79 px
        /// circle with width 15 leaves a 49 px inner disc.
        /// </summary>
        private int m_nArcWidth = 15;
        /// <summary>
        /// Progress value; with range 100, a step of 19 sweeps (int)(19 / 100 * 360) = 68 degrees.
        /// </summary>
        private double m_nCurrStep = 19;
        /// <summary>
        /// Used as both width and height of the circle's bounding square, which is centered
        /// horizontally at the top of the control.
        /// </summary>
        private int m_nDirect = 79;
        /// <summary>
        /// Divisor of the current step when computing the sweep angle.
        /// </summary>
        private double m_nRange = 100;
        /// <summary>
        /// Fill of the progress pie; m_bkColor fills the full disc under it and m_frontColor the
        /// inner disc over it.
        /// </summary>
        private Color m_StepColor = Color.FromArgb(2, 167, 253);
        private Color m_bkColor = Color.FromArgb(205, 215, 225);
        private Color m_frontColor = Color.White;

        /// <summary>
        /// Each inner list holds indexes into m_listStrings that share a row ID, in order of first
        /// appearance; built by ClassifyText and emptied at the end of OnPaint.
        /// </summary>
        private List<List<int>> rowlist = new List<List<int>>();
        private Color m_PenColor = Color.White;
        /// <summary>
        /// Height reserved below the circle for caption rows: 25 per row plus 10, recomputed on
        /// each paint.
        /// </summary>
        private int m_textHeight = 10;
        /// <summary>
        /// Widest caption row measured so far; it is only ever raised, and it widens the control in
        /// OnPaint.
        /// </summary>
        private int m_textWidth = 0;

        /// <summary>
        /// DrawCircleCenterText draws entries only when the list holds exactly one or two items.
        /// </summary>
        private List<ExpendString> m_listCenterTexts = new List<ExpendString>();

        private Color m_txtColor = Color.FromArgb(0, 134, 230);

        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private IContainer components = null;

        public DorderixRoundProgressBar()
        {
            m_listStrings = new List<ExpendString>();
            //双缓冲
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);

            // Hooks OnPaint to the Paint event; the style flags above make the control paint
            // itself double-buffered and repaint on resize.
            InitializeComponent();
        }

        #region 中心文字数组

        /// <summary>
        /// 增加中心文字
        /// </summary>
        /// <param name="strText"></param>
        public void AddCenterText(ExpendString strText)
        {
            // Null is ignored; adding does not repaint, so the text appears on the next paint.
            if (strText != null)
            {
                m_listCenterTexts.Add(strText);
            }
        }

        /// <summary>
        /// 根据索引修改中心文字对象
        /// </summary>
        public void ModifyCenterTextByIndex(int nIndex, ExpendString expendStr)
        {
            // Indexes outside the list are silently ignored; Refresh repaints at once so the new
            // entry shows.
            if ((m_listCenterTexts != null) && (nIndex < m_listCenterTexts.Count) && (nIndex >= 0))
            {
                m_listCenterTexts[nIndex] = expendStr;
                Refresh();
            }
        }

        /// <summary>
        /// 修改中心文字颜色
        /// </summary>
        public void ModifyCenterTextColorByIndex(int nIndex, Color color)
        {
            if ((m_listCenterTexts != null) && (nIndex < m_listCenterTexts.Count) && (nIndex >= 0))
            {
                // Recolors the stored entry through SetColor instead of replacing it.
                m_listCenterTexts[nIndex].SetColor(color);
                Refresh();
            }
        }

        #endregion

        #region 文字数组

        /// <summary>
        /// 增加文字
        /// </summary>
        /// <param name="strText"></param>
        public void AddlistString(ExpendString strText)
        {
            // Null is ignored and no repaint is triggered; grouping into rows happens later in
            // ClassifyText by the string's row ID.
            if (strText != null)
            {
                m_listStrings.Add(strText);
            }
        }

        /// <summary>
        /// 根据索引修改文字
        /// </summary>
        /// <param name="strText"></param>
        public void ModifyTextByIndex(int nIndex, string strText)
        {
            if ((m_listStrings != null) && (nIndex < m_listStrings.Count) && (nIndex >= 0))
            {
                m_listStrings[nIndex].SetText(strText);
                Refresh();
            }
        }

        /// <summary>
        /// Sets text and color on the same entry and repaints once for both.
        /// </summary>
        public void ModifyTextByIndex(int nIndex, string strText, Color textColor)
        {
            if ((m_listStrings != null) && (nIndex < m_listStrings.Count) && (nIndex >= 0))
            {
                m_listStrings[nIndex].SetText(strText);
                m_listStrings[nIndex].SetColor(textColor);
                Refresh();
            }
        }

        public void ModifyTextByIndex(int nIndex, ExpendString expendStr)
        {
            if ((m_listStrings != null) && (nIndex < m_listStrings.Count) && (nIndex >= 0))
            {
                m_listStrings[nIndex] = expendStr;
                Refresh();
            }
        }

        #endregion

        /// <summary>
        /// These setters store values only; the change shows on the next paint, so call Refresh or
        /// Invalidate afterwards.
        /// </summary>
        public void setRange(double nRange)
        {
            m_nRange = nRange;
        }

        public void setCurStep(double nValue)
        {
            m_nCurrStep = nValue;
        }

        public double GetCurStep()
        {
            return m_nCurrStep;
        }

        /// <summary>
        /// Sets the ring thickness, not the control width.
        /// </summary>
        public void setWidth(int nWidth)
        {
            m_nArcWidth = nWidth;
        }

        public void setBkColor(Color bkColor)
        {
            m_bkColor = bkColor;
        }

        public void setStepColor(Color stepColor)
        {
            m_StepColor = stepColor;
        }

        public void setPenColor(Color color)
        {
            m_PenColor = color;
        }

        public void setfrontCirColor(Color color)
        {
            m_frontColor = color;
        }

        public void setTxtColor(Color txtColor)
        {
            m_txtColor = txtColor;
        }

        /// <summary>
        /// 重载
        /// </summary>
        protected override CreateParams CreateParams
        {
            // Adds one extended style flag to the base window parameters before the window handle
            // is created.
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Groups caption strings into rows, then measures them. A string is skipped when its row
        /// ID equals the position of a non-empty group already in rowlist; otherwise every string
        /// with its row ID forms a new group. For row IDs 0, 0, 1: i=0 adds [0,1], i=1 matches
        /// position 0, i=2 adds [2].
        /// </summary>
        public void ClassifyText()
        {
            int textHeight;
            //画出提示文字
            for (int i = 0; i < m_listStrings.Count; i++)
            {
                bool Hadrow = false;

                if (rowlist != null)
                {
                    for (int ii = 0; ii < rowlist.Count; ii++)
                    {
                        if ((rowlist[ii] != null) && (rowlist[ii].Count > 0))
                        {
                            if (m_listStrings[i].GerRowID() == ii)
                            {
                                Hadrow = true;
                                break;
                            }
                        }
                    }
                }

                if (Hadrow)
                {
                    continue;
                }

                // Collects indexes in list order, which is also the left-to-right drawing order in
                // DrawText.
                List<int> tempColList = new List<int>();

                for (int j = 0; j < m_listStrings.Count; j++)
                {
                    if (m_listStrings[i].GerRowID() == m_listStrings[j].GerRowID())
                    {
                        tempColList.Add(j);
                    }
                }

                rowlist.Add(tempColList);

            }

            // Each row takes 25 px and 10 px is added as a margin, so three rows give 85.
            textHeight = 0;
            for (int i = 0; i < rowlist.Count; i++)
            {
                if (rowlist != null && rowlist.Count > 0)
                {
                    if (rowlist[i].Count == 1)
                    {
                        // A one-string row is measured with TextRenderer on its text and font.
                        // Multi-string rows sum each part's MeasureStrText width, matching how
                        // DrawText places them.
                        Size strSize = TextRenderer.MeasureText(m_listStrings[rowlist[i][0]].GetText(), m_listStrings[rowlist[i][0]].GetFont());
                        if (strSize.Width > m_textWidth)
                        {
                            m_textWidth = strSize.Width;
                        }
                    }
                    else if (rowlist[i].Count > 1)
                    {
                        Size tempSize = new Size(0, 0);
                        for (int j = 0; j < rowlist[i].Count; j++)
                        {
                            Size sz = m_listStrings[rowlist[i][j]].MeasureStrText();
                            tempSize.Width += sz.Width;
                        }
                        if (tempSize.Width > m_textWidth)
                        {
                            m_textWidth = tempSize.Width;
                        }
                    }
                }
                textHeight += 25;
            }
            m_textHeight = textHeight + 10;
        }

        /// <summary>
        /// Draws the rows built by ClassifyText, so ClassifyText must run first. Rows start 10 px
        /// below textRect's top and are 25 px apart. Each row is centered on textRect.Width with X
        /// measured from 0, which matches OnPaint's rectangle starting at X 0.
        /// </summary>
        public void DrawText(Graphics g, Rectangle textRect)
        {
            //画出提示文字
            int deltaH = 10;
            for (int i = 0; i < rowlist.Count; i++)
            {
                if (rowlist != null && rowlist.Count > 0)
                {
                    if (rowlist[i].Count == 1)
                    {
                        Size strSize = TextRenderer.MeasureText(m_listStrings[rowlist[i][0]].GetText(), m_listStrings[rowlist[i][0]].GetFont());

                        Point strPoint = new Point((textRect.Width - strSize.Width) / 2, textRect.Y + deltaH);

                        m_listStrings[rowlist[i][0]].DrawExpendString(g, strPoint);
                    }
                    else if (rowlist[i].Count > 1)
                    {
                        Size tempSize = new Size(0, 0);
                        for (int j = 0; j < rowlist[i].Count; j++)
                        {
                            Size sz = m_listStrings[rowlist[i][j]].MeasureStrText();
                            tempSize.Width += sz.Width;
                        }

                        Point startPoint = new Point((textRect.Width - tempSize.Width) / 2, textRect.Y + deltaH);

                        // Draws the parts side by side, advancing X by each part's measured width
                        // from the centered start point.
                        for (int j = 0; j < rowlist[i].Count; j++)
                        {
                            m_listStrings[rowlist[i][j]].DrawExpendString(g, startPoint);

                            Size sz = m_listStrings[rowlist[i][j]].MeasureStrText();

                            startPoint.X = startPoint.X + sz.Width;
                        }
                    }
                }

                deltaH += 25;
            }
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;   //高质量
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;

            //底层仿系统的进度条
            Rectangle bkBarRect = new Rectangle((Width - m_nDirect) / 2, 0, m_nDirect, m_nDirect);
            Brush barBkBrush = new SolidBrush(m_bkColor);
            e.Graphics.FillEllipse(barBkBrush, bkBarRect);
            barBkBrush.Dispose();

            Rectangle stepBarRect = bkBarRect;
            Brush progressbarstepBrush = new SolidBrush(m_StepColor);
            // Integer cast truncates the angle; a start angle of -90 is the top, and positive
            // sweeps run clockwise in GDI+.
            int progressbarCurstep = (int)(m_nCurrStep / m_nRange * 360);
            e.Graphics.FillPie(progressbarstepBrush, stepBarRect, -90F, progressbarCurstep);
            progressbarstepBrush.Dispose();

            //进度条填充部分
            Rectangle frontCirRect = new Rectangle(stepBarRect.Left + m_nArcWidth,
                                             stepBarRect.Top + m_nArcWidth,
                                             stepBarRect.Width - 2 * m_nArcWidth,
                                             stepBarRect.Height - 2 * m_nArcWidth);
            Brush barFrtBrush = new SolidBrush(m_frontColor);

            e.Graphics.FillEllipse(barFrtBrush, frontCirRect);
            barFrtBrush.Dispose();

            //中心文字
            DrawCircleCenterText(e.Graphics, frontCirRect);

            // Must precede the Size assignment and DrawText, which read rowlist, m_textWidth and
            // m_textHeight.
            ClassifyText();

            // Width becomes the larger of the widest row and the current width; height becomes
            // circle plus caption area. Resizing from inside the paint handler can, with
            // ResizeRedraw, queue another paint.
            Size = new Size(m_textWidth > Width ? m_textWidth : Width, stepBarRect.Height + m_textHeight);


            //画出提示文字
            Rectangle textRect = new Rectangle(0, stepBarRect.Height, Width, Height - stepBarRect.Height);
            DrawText(e.Graphics, textRect);

            // Emptied so the next ClassifyText rebuilds groups from scratch instead of appending
            // duplicates.
            rowlist.Clear();
        }

        /// <summary>
        /// One string is centered in the inner disc, nudged 2 px left. Two strings: the first is
        /// placed the same way, the second starts 5 px before the first's right edge and 8 px
        /// lower. Any other count draws nothing.
        /// </summary>
        public void DrawCircleCenterText(Graphics g, Rectangle FroCirRect)
        {
            if (m_listCenterTexts.Count > 0)
            {
                if (m_listCenterTexts.Count == 1)
                {
                    string strTxt = string.Empty;
                    strTxt = m_listCenterTexts[0].GetText();
                    Font strFont = m_listCenterTexts[0].GetFont();
                    SizeF size = g.MeasureString(strTxt, strFont);
                    int firstTxtWidth = (int)size.Width;
                    // Y works out to the text's vertical center. For an inner disc with top 15 and
                    // height 49 and text 20 high: 64 - (29 / 2 = 14) - 20 = 30.
                    Point firstP = new Point(FroCirRect.Left + (FroCirRect.Width - firstTxtWidth) / 2 - 2, FroCirRect.Bottom - (FroCirRect.Height - (int)size.Height) / 2 - (int)size.Height);
                    using (SolidBrush sb = new SolidBrush(m_listCenterTexts[0].GetColor())) g.DrawString(strTxt, strFont, sb, firstP);
                }
                else if (m_listCenterTexts.Count == 2)
                {
                    string firstText = string.Empty;
                    firstText = m_listCenterTexts[0].GetText();
                    Font firstTxtFont = m_listCenterTexts[0].GetFont();
                    SizeF sizeF = g.MeasureString(firstText, firstTxtFont);
                    int firstTxtLenth = (int)sizeF.Width;

                    string secondText = m_listCenterTexts[1].GetText();
                    Font secondTxtFont = m_listCenterTexts[1].GetFont();

                    Point firstP = new Point(FroCirRect.Left + (FroCirRect.Width - firstTxtLenth) / 2 - 2, FroCirRect.Bottom
                        - (FroCirRect.Height - (int)sizeF.Height) / 2 - (int)sizeF.Height);

                    using (SolidBrush sb = new SolidBrush(m_listCenterTexts[0].GetColor())) g.DrawString(firstText, firstTxtFont, sb, firstP);
                    // Second string is offset from the first string's measured width, so its size
                    // does not affect placement.
                    using (SolidBrush sb = new SolidBrush(m_listCenterTexts[1].GetColor())) g.DrawString(secondText, secondTxtFont, sb, firstP.X + sizeF.Width - 5, firstP.Y + 8);
                }
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // DorderixRoundProgressBar
            // 
            this.Name = "DorderixRoundProgressBar";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.OnPaint);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
