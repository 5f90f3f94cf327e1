/*
 * Holds the description, color and width of one curve, which Curve reads for its legend and
 * multi-curve lines. Both constructors set every field, the parameterless one to an empty
 * description, the same default color Curve uses for its single curve, and width 1. Setters store
 * values without notifying the control, so changes appear at its next paint.
 */
using System.Drawing;

namespace DalleVex.Controls
{
    //数据曲线属性
    public class CurveProperty
    {
        private string m_strLineDescription = string.Empty;
        private Color m_lineColor = Color.FromArgb(91, 136, 249);
        private int m_nLineWidth = 1;

        public CurveProperty(string strLineDescription, Color lineColor, int nLineWidth)
        {
            m_strLineDescription = strLineDescription;
            m_lineColor = lineColor;
            m_nLineWidth = nLineWidth;
        }

        public CurveProperty()
        {
            m_strLineDescription = string.Empty;
            m_lineColor = Color.FromArgb(91, 136, 249);
            m_nLineWidth = 1;
        }

        public Color GetCurveColor()
        {
            return m_lineColor;
        }

        /// <summary>
        /// 设置数据曲线颜色
        /// </summary>
        /// <param name="color"></param>
        public void SetCurveColor(Color color)
        {
            m_lineColor = color;
        }
        /// <summary>
        /// 获取数据曲线标注
        /// </summary>
        /// <returns></returns>
        public string GetCurveDescription()
        {
            return m_strLineDescription;
        }

        /// <summary>
        /// 设置数据曲线标注
        /// </summary>
        /// <param name="strDes"></param>
        public void SetCurveDescription(string strDes)
        {
            m_strLineDescription = strDes;
        }

        /// <summary>
        /// 获取曲线宽度
        /// </summary>
        /// <returns></returns>
        public int GetCurveWidth()
        {
            return m_nLineWidth;
        }

        /// <summary>
        /// 设置曲线宽度
        /// </summary>
        /// <param name="lineWidth"></param>
        public void SetCurveWidth(int lineWidth)
        {
            // The width becomes the pen width in DrawMultiCurve, while the legend line is always
            // drawn 1 px wide.
            m_nLineWidth = lineWidth;
        }
    }
}
