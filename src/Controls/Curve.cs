/*
 * Draws a scrolling line chart inside a fixed box whose origin and width come from the control
 * size at Load. In single-curve mode, AddPoint(Point) turns each value into a screen point at
 * once. In multi-curve mode, SetCurveNumber creates parallel point and CurveProperty lists,
 * AddPoint(int, Point) stores raw values, and each paint scales them against the largest value
 * seen. Once a curve holds m_nTotalCount points, the oldest is dropped, the rest shift left one
 * step, and the vertical grid lines shift with them. OnPaint draws the legend, then the box and
 * grid, then the curves.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DalleVex.Controls
{
    public partial class Curve : UserControl
    {
        public Point m_CenterPoint;                                                     //曲线显示时纵横坐标系中心坐标
        public List<Point> m_listCurvePoint = new List<Point>();                        //数据点列表
        public List<List<Point>> m_listPoints = new List<List<Point>>();                //一维点坐标集合

        public Rectangle m_rectText;                                                        //曲线描述
        /// <summary>
        /// Bottom end of each vertical grid line, m_nGrideStep apart from the origin; MoveGridLine
        /// and MoveGridLineMultiple shift these to scroll the grid.
        /// </summary>
        private List<Point> m_listColFirstPoint = new List<Point>();
        /// <summary>
        /// Left end of each horizontal grid line; these are rebuilt only through
        /// CalculateGridePoint and never shifted.
        /// </summary>
        private List<Point> m_listRowFirstPoint = new List<Point>();
        /// <summary>
        /// In multi-curve mode this is the largest raw Y passed to AddPoint(int, Point), and it is
        /// both the scaling divisor and the top axis label. AddPoint only raises it, and DrawCurve
        /// sets it to 100.
        /// </summary>
        private int m_nMaxHeight = 0;                                                       //曲线中数据点数值为0-120
        /// <summary>
        /// OnLoad recomputes this as Width minus 170: the 100 px left of the origin, the 60 px
        /// legend strip and 10 px more.
        /// </summary>
        private int m_nCorWidth = 550;                                                      //y轴宽度
        /// <summary>
        /// Pixel height of the box above the origin; TransformCoordinate maps a value of 100 to
        /// this height.
        /// </summary>
        private int m_nCorHeight = 120;                                                     //x轴高度
        [Category("网格的颜色")]
        public int CorHeight
        {
            get { return m_nCorHeight; }
            set
            {
                m_nCorHeight = value;
                // After OnLoad the grid was laid out for the old height, so it is laid out again.
                if (m_listRowFirstPoint.Count > 0)
                {
                    m_listColFirstPoint.Clear();
                    m_listRowFirstPoint.Clear();
                    CalculateGridePoint();
                }
                Invalidate();
            }
        }
        /// <summary>
        /// Horizontal pixels between neighbouring samples, and the distance curves and grid move on
        /// each scroll.
        /// </summary>
        private int m_nStep = 5;

        private int m_nCount = 0;                                                           // 1一次累计计数
        private int m_nGrideStep = 15;//网格的线长度
        /// <summary>
        /// Most points a curve keeps, set in OnLoad; with the designer size 559 x 269 the box is
        /// 389 px wide, giving 389 / 5 + 2 = 79.
        /// </summary>
        private int m_nTotalCount = 0;

        //一维集合
        public List<CurveProperty> m_listCurveColor = new List<CurveProperty>();

        private Color _borderColor = Color.FromArgb(224, 224, 224);
        private Color _grideColor = Color.FromArgb(224, 224, 224);
        private Color _lineColor = Color.FromArgb(91, 136, 249);

        [Category("边框的颜色")]
        public Color borderColor
        {
            get { return _borderColor; }
            set { _borderColor = value; this.Invalidate(); }

        }
        [Category("网格的颜色")]
        public Color grideColor
        {
            get { return _grideColor; }
            set { _grideColor = value; this.Invalidate(); }
        }
        [Category("进度数据线的颜色")]
        public Color lineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; this.Invalidate(); }
        }

        public Curve()
        {
            // Double buffering with AllPaintingInWmPaint keeps the Refresh on every sample from
            // flickering, and ResizeRedraw repaints on resize, though the layout fields change
            // only in OnLoad.
            SetStyle(ControlStyles.UserPaint | ControlStyles.ResizeRedraw | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer, true);
            this.InitializeComponent();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            // With the designer size 559 x 269 the origin is (100, 259), leaving 10 px below the
            // box.
            m_CenterPoint = new Point(100, this.Height - 10);                           //初始化坐标点
            m_nCorWidth = this.Width - 100 - 60 - 10;
            m_nTotalCount = (m_nCorWidth / m_nStep) + 2;
            m_rectText = new Rectangle(this.Width - 60, 0, 99, this.Height - 1);
            // This appends to the grid lists, so it must run only once; setting CorHeight later
            // clears them and runs it again.
            CalculateGridePoint();                                                      //计算网格坐标点                                            
        }

        /// <summary>
        /// An index outside the list is ignored, and the new style shows at the next paint, since
        /// nothing is invalidated here.
        /// </summary>
        public void SetCurvePropertyByIndex(int nIndexCurve, CurveProperty curProperty)
        {
            if (null != m_listCurveColor && nIndexCurve >= 0 && nIndexCurve < m_listCurveColor.Count)
            {
                m_listCurveColor[nIndexCurve] = curProperty;
            }
        }

        //移除第一个数据信息
        public void RemoveFirst()
        {
            if (m_listCurvePoint.Count > 0)
            {
                // Each later point moves left one step before the first is removed, so the
                // survivors start at the origin again and the next AddPoint slot, origin plus
                // count times step, follows on; X 100, 105, 110 become 100, 105.
                for (int i = 1; i < m_listCurvePoint.Count; ++i)
                {
                    m_listCurvePoint[i] = new Point(m_listCurvePoint[i].X - m_nStep, m_listCurvePoint[i].Y);
                }
                m_listCurvePoint.RemoveAt(0);
            }
        }

        public void RemoveFirst(int nIndex)
        {
            // Same as RemoveFirst, for one curve of m_listPoints; the caller must pass a valid
            // index.
            if (m_listPoints[nIndex].Count > 0)
            {
                for (int i = 1; i < m_listPoints[nIndex].Count; ++i)
                {
                    m_listPoints[nIndex][i] = new Point(m_listPoints[nIndex][i].X - m_nStep, m_listPoints[nIndex][i].Y);
                }
                m_listPoints[nIndex].RemoveAt(0);
            }
        }

        //转换坐标为图片坐标       
        public Point TransformCoordinate(Point point)
        {
            // Values use a 0 to 100 scale: Y 50 with CorHeight 120 becomes 60 px, and with the
            // origin at (100, 259) the screen Y is 199.
            Point realPoint = new Point(point.X, point.Y * this.m_nCorHeight / 100);

            return new Point(this.m_CenterPoint.X + realPoint.X, this.m_CenterPoint.Y - realPoint.Y);
        }

        /// <summary>
        /// 改变所有的坐标
        /// </summary>
        /// <param name="nMaxValue"></param>
        public void ChangeAllCoordinate(int nMaxValue)
        {
            // Zero would divide by zero below, so such a call leaves the points as they are.
            if (0 == nMaxValue)
            {
                return;
            }

            for (int i = 0; i < m_listPoints.Count; i++)
            {
                for (int j = 0; j < m_listPoints[i].Count; ++j)
                {
                    // The long cast keeps Y times CorHeight from overflowing int. Points are
                    // rewritten in place as screen Y, so each call converts whatever values are
                    // stored at that moment.
                    Point point = new Point(m_listPoints[i][j].X, (int)((long)m_listPoints[i][j].Y * this.m_nCorHeight / nMaxValue));
                    point.Y = this.m_CenterPoint.Y - point.Y;
                    m_listPoints[i][j] = point;
                }
            }
        }
        /// <summary>
        /// 修改一个坐标
        /// </summary>
        /// <param name="nIndexCurve"></param>
        /// <param name="nIndexPoint"></param>
        public void ChangeOneCoordinate(int nIndexCurve, int nIndexPoint, int nMaxValue)
        {
            if (0 != nMaxValue)
            {
                // Same conversion as ChangeAllCoordinate for one point; a zero nMaxValue leaves it
                // unchanged.
                Point point = new Point(m_listPoints[nIndexCurve][nIndexPoint].X, (int)((long)m_listPoints[nIndexCurve][nIndexPoint].Y * this.m_nCorHeight / nMaxValue));

                point.Y = this.m_CenterPoint.Y - point.Y;
                m_listPoints[nIndexCurve][nIndexPoint] = point;
            }
        }
        //添加多组曲线
        public void SetCurveNumber(int num)
        {
            // Each new curve gets an empty point list and a default CurveProperty at the same
            // index, keeping both lists equal in length as DrawMultiCurve requires; repeated calls
            // add curves rather than replacing them.
            if (num > 0)
            {
                for (int j = 0; j < num; ++j)
                {
                    List<Point> newPList = new List<Point>();
                    this.m_listPoints.Add(newPList);
                    this.m_listCurveColor.Add(new CurveProperty());
                }
            }
        }

        //添加曲线数据点并进入绘制过程
        public void AddPoint(Point newPoint)
        {
            // Only Y is taken from the transform; X becomes the next slot, origin plus count times
            // step.
            Point point = TransformCoordinate(newPoint);
            point = new Point(m_CenterPoint.X + m_listCurvePoint.Count * m_nStep, point.Y);

            m_listCurvePoint.Add(point);
            //单根曲线的定列定宽曲线绘制
            if (m_listCurvePoint.Count > m_nTotalCount)
            {
                RemoveFirst();
                MoveGridLine();
            }

            Refresh();
        }

        //添加多个点
        public void AddPoint(int nIndex, Point newPoint)
        {
            if (m_listPoints != null && nIndex >= 0 && nIndex < m_listPoints.Count)
            {
                Point point = newPoint;
                // Y is kept raw and scaled only while painting, so a later, larger maximum
                // rescales every stored point.
                point = new Point(m_CenterPoint.X + m_listPoints[nIndex].Count * m_nStep, point.Y);//屏幕左下角的点+n*每次的固定间隔

                m_listPoints[nIndex].Add(point);

                if (point.Y > m_nMaxHeight)//新添加的数值比max大时，max采用新添加的数值
                {
                    m_nMaxHeight = point.Y;
                }

                if (m_listPoints[nIndex].Count > m_nTotalCount)
                {
                    // This does not move the grid; MoveGridLineMultiple does that.
                    RemoveFirst(nIndex);
                }

                Refresh();
            }
        }

        /// <summary>
        /// Moves every vertical line left one step; a line passing left of the origin is removed
        /// and a new one is appended 15 px right of the last, so nSize lines remain. From 100, 115
        /// … 475, one call yields 110 … 470 and 485: the new line goes in at 490 and is then
        /// shifted by the loop. The i-- revisits the index that now holds the next line.
        /// </summary>
        public void MoveGridLine()//网格线移动和添加单根数据曲线上添加不一样，注意
        {
            int nSize = (this.m_nCorWidth / m_nGrideStep) + 1;

            for (int i = 0; i < nSize; ++i)
            {

                Point point = new Point(m_listColFirstPoint[i].X - m_nStep, m_CenterPoint.Y);
                m_listColFirstPoint[i] = point;
                if (point.X < m_CenterPoint.X)
                {
                    m_listColFirstPoint.Add(new Point(m_listColFirstPoint[m_listColFirstPoint.Count - 1].X + m_nGrideStep, m_listColFirstPoint[m_listColFirstPoint.Count - 1].Y));
                    m_listColFirstPoint.RemoveAt(i);
                    i--;
                }
            }
        }

        public void MoveGridLineMultiple()
        {
            // Same scrolling as MoveGridLine, but AddPoint(int, Point) does not call it. It acts
            // only once curve 0 is full, and since curves stay at m_nTotalCount points, every
            // later call moves the grid.
            if (null != m_listPoints && m_listPoints.Count > 0)
            {
                if (m_listPoints[0].Count >= m_nTotalCount)
                {
                    int nSize = (this.m_nCorWidth / m_nGrideStep) + 1;

                    for (int i = 0; i < nSize; ++i)
                    {
                        Point point = new Point(m_listColFirstPoint[i].X - m_nStep, m_CenterPoint.Y);
                        m_listColFirstPoint[i] = point;
                        if (point.X < m_CenterPoint.X)
                        {
                            m_listColFirstPoint.Add(new Point(m_listColFirstPoint[m_listColFirstPoint.Count - 1].X + m_nGrideStep, m_listColFirstPoint[m_listColFirstPoint.Count - 1].Y));
                            m_listColFirstPoint.RemoveAt(i);
                            i--;
                        }
                    }

                }
            }
        }

        private void OnTimerTick(object sender, EventArgs e)//每秒1回调函数
        {

        }

        //绘制曲线传进去一个曲线点集与曲线线性
        public void DrawCurve(Graphics g, List<Point> curvePoints)
        {
            // 100 matches TransformCoordinate's scale. DrawBackGround runs earlier in OnPaint, so
            // the top label shows this value from the next paint on.
            m_nMaxHeight = 100;//当前使用的线条都是平滑曲线，使用线与线间距会变化，不然线条会重叠得差，需要单独预留空间给曲线表示
            using (Pen pen = new Pen(this.lineColor, 1)) g.DrawCurve(pen, curvePoints.ToArray());
        }

        //绘制多根曲线
        public void DrawMultiCurve(Graphics g)
        {
            if (m_listPoints != null)
            {
                // Scaled points go into copies, so m_listPoints keeps raw values that each paint
                // rescales against the current maximum.
                List<List<Point>> tempPointList = new List<List<Point>>();

                for (int i = 0; i < m_listPoints.Count; ++i)
                {
                    List<Point> tempPoint = new List<Point>();
                    tempPointList.Add(tempPoint);
                }

                for (int i = 0; i < m_listPoints.Count; i++)
                {
                    for (int j = 0; j < m_listPoints[i].Count; ++j)
                    {
                        // While the maximum is still 0, meaning no positive value has arrived, no
                        // point is drawn.
                        if (this.m_nMaxHeight > 0)
                        {
                            // Example: CorHeight 120, maximum 2000 and raw value 500 give 27 px,
                            // so the point is drawn at Y 232 with the origin at 259.
                            Point point = new Point(m_listPoints[i][j].X, (int)((long)m_listPoints[i][j].Y * (this.m_nCorHeight - 10) / this.m_nMaxHeight));

                            point.Y = this.m_CenterPoint.Y - point.Y;//y轴的坐标改为向上递增，向下递减，改为从下到上坐标增加，这样曲线表述更方便
                            if (point.Y <= this.m_CenterPoint.Y - this.m_nCorHeight)//限制最大值  112
                            {
                                // The maximum maps 10 px below the top edge, and so does anything
                                // that would reach the edge.
                                point.Y = this.m_CenterPoint.Y - this.m_nCorHeight + 10;
                            }

                            // Values that scale to 0 or below are lifted 3 px above the bottom
                            // edge.
                            if (point.Y >= this.m_CenterPoint.Y)//避免数值过小，导致两条曲线重叠太近区分不出，限制最小值
                            {
                                point.Y = this.m_CenterPoint.Y - 3;
                            }

                            tempPointList[i].Add(point);
                        }
                    }
                }

                for (int i = 0; i < tempPointList.Count; ++i)
                {                    
                    // A curve is drawn only when it has at least two points and every curve has a
                    // CurveProperty.
                    if (null != m_listCurveColor && null != tempPointList[i] && tempPointList[i].Count > 1 && m_listCurveColor.Count == tempPointList.Count)
                    {                       
                        CurveProperty info = m_listCurveColor[i];
                        using (Pen pen = new Pen(info.GetCurveColor(), info.GetCurveWidth())) g.DrawCurve(pen, tempPointList[i].ToArray());
                    }
                }
            }
        }

        private void OnPaint(object sender, PaintEventArgs e)
        {
            DrawLineMark(e);
            DrawBackGround(e);
            // Single-curve mode holds only while no multi-curve list exists; after SetCurveNumber,
            // m_listCurvePoint is not drawn.
            if ((m_listPoints != null) && (m_listPoints.Count == 0))
            {
                if ((m_listCurvePoint != null) && (m_listCurvePoint.Count > 1))//至少2个点才有意义
                {
                    DrawCurve(e.Graphics, m_listCurvePoint);
                }
            }
            else
            {
                DrawMultiCurve(e.Graphics);
            }
        }
        //画出水平线和垂直线集的起始集坐标
        public void CalculateGridePoint()
        {
            // With CorHeight 120 and width 389 this gives 9 rows, Y 259 up to 139, and 26 columns,
            // X 100 to 475.
            int nRowSize = (this.m_nCorHeight / this.m_nGrideStep) + 1;
            int nColSize = (this.m_nCorWidth / this.m_nGrideStep) + 1;

            //垂直线
            for (int i = 0; i < nColSize; ++i)
            {
                m_listColFirstPoint.Add(new Point(m_CenterPoint.X + i * m_nGrideStep, m_CenterPoint.Y));
            }

            //水平线
            for (int i = 0; i < nRowSize; ++i)
            {

                m_listRowFirstPoint.Add(new Point(m_CenterPoint.X, m_CenterPoint.Y - i * m_nGrideStep));
            }
        }

        //绘制背景,画坐标线
        public void DrawBackGround(PaintEventArgs e)
        {
            Pen gridPen = new Pen(this.grideColor);
            Font textFont = new Font("微软雅黑", 9);
            using (Pen borderPen = new Pen(this.borderColor)) e.Graphics.DrawRectangle(borderPen, new Rectangle(this.m_CenterPoint.X, this.m_CenterPoint.Y - this.m_nCorHeight, this.m_nCorWidth, this.m_nCorHeight));//绘画外围矩形框
            e.Graphics.DrawString("0", textFont, Brushes.Black, new Point(this.m_CenterPoint.X - 15, this.m_CenterPoint.Y - 15));
            string strLeft = string.Empty;
            // In multi-curve mode the label is the maximum formatted by WinApi.CapacityToString
            // plus "/s"; in single mode it is the plain number, right-aligned against the box by
            // the measured width.
            strLeft = null != m_listPoints && m_listPoints.Count > 0 ? WinApi.CapacityToString(m_nMaxHeight, false) + "/s" : m_nMaxHeight.ToString();
            Size leftTextSize = TextRenderer.MeasureText(strLeft, textFont);
            e.Graphics.DrawString(strLeft, textFont, Brushes.Black, new Point(this.m_CenterPoint.X - leftTextSize.Width, this.m_CenterPoint.Y - this.m_nCorHeight));
            // Both branches draw from the stored start points with counts recomputed from the
            // current sizes, so those lists must have been built by CalculateGridePoint before any
            // paint.
            if ((m_listCurvePoint.Count < m_nTotalCount))//刚开始为定间距，轴固定
            {
                int nRowSize = (this.m_nCorHeight / this.m_nGrideStep) + 1;
                int nColSize = (this.m_nCorWidth / this.m_nGrideStep) + 1;

                //水平线
                for (int i = 0; i < nRowSize; ++i)
                {
                    e.Graphics.DrawLine(gridPen, new Point(this.m_CenterPoint.X, this.m_listRowFirstPoint[i].Y), new Point(this.m_CenterPoint.X + m_nCorWidth, this.m_listRowFirstPoint[i].Y));
                }

                //垂直线
                for (int i = 0; i < nColSize; ++i)
                {
                    e.Graphics.DrawLine(gridPen, new Point(this.m_listColFirstPoint[i].X, this.m_CenterPoint.Y - this.m_nCorHeight), new Point(this.m_listColFirstPoint[i].X, this.m_CenterPoint.Y));
                }
            }
            else
            {
                int nRowSize = (this.m_nCorHeight / this.m_nGrideStep) + 1;
                int nColSize = (this.m_nCorWidth / this.m_nGrideStep) + 1;

                //水平线
                for (int i = 0; i < nRowSize; ++i)
                {
                    e.Graphics.DrawLine(gridPen, new Point(this.m_CenterPoint.X, this.m_listRowFirstPoint[i].Y), new Point(this.m_CenterPoint.X + m_nCorWidth, this.m_listRowFirstPoint[i].Y));
                }

                //垂直线
                for (int i = 0; i < nColSize; ++i)
                {
                    e.Graphics.DrawLine(gridPen, new Point(this.m_listColFirstPoint[i].X, this.m_CenterPoint.Y - this.m_nCorHeight), new Point(this.m_listColFirstPoint[i].X, this.m_CenterPoint.Y));
                }
            }
            gridPen.Dispose();
            textFont.Dispose();
        }

        public void DrawLineMark(PaintEventArgs e)
        {
            // Entries stack 20 px apart from Y 10, each with its description and, 10 px lower, a
            // 50 px line in the curve's color from 30 px right of the legend edge; the third
            // entry's text sits at Y 50 and its line at Y 60.
            int height = 10;
            for (int i = 0; i < m_listCurveColor.Count; ++i)
            {
                using (Font font = new Font("微软雅黑", 10)) e.Graphics.DrawString(m_listCurveColor[i].GetCurveDescription(), font, Brushes.Black, new Point(this.m_rectText.X, height));
                using (Pen pen = new Pen(m_listCurveColor[i].GetCurveColor())) e.Graphics.DrawLine(pen, new Point(m_rectText.X + 30, height + 10), new Point(m_rectText.X + 80, height + 10));
                height += 20;
            }
        }
    }
}
