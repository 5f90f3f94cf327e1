/*
 * Holds a piece of text with its color, font and row number, and measures or draws it with
 * WinForms and GDI+. Each constructor sets some of these fields. Fields it does not set keep their
 * defaults: black, the named 11-point font and row 0. The setters and getters read or replace one
 * field each, and measuring and drawing use whatever values are current.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex
{
    public class ExpendString
    {
        private string m_strText = string.Empty;
        private Color m_textColor = Color.Black;
        private Font m_font = new Font("微软雅黑", 11);
        private int m_rowID = 0;

        public ExpendString(string strText, Color textColor, Font font, int rowID)
        {
            m_strText = strText;
            m_textColor = textColor;
            m_font = font;
            m_rowID = rowID;
        }

        public ExpendString(string strText, int rowID)
        {
            m_strText = strText;
            m_rowID = rowID;
        }

        public ExpendString(string strText, Color textColor, int rowID)
        {
            m_strText = strText;
            m_textColor = textColor;
            m_rowID = rowID;
        }

        public ExpendString(string strText, Color textColor)
        {
            m_strText = strText;
            m_textColor = textColor;
        }

        public ExpendString(string strText)
        {
            m_strText = strText;
        }

        public void SetText(string strText)
        {
            m_strText = strText;
        }

        public void SetColor(Color color)
        {
            m_textColor = color;
        }

        public void SetFont(Font font)
        {
            m_font = font;
        }

        public void SetRowID(int nRow)
        {
            m_rowID = nRow;
        }

        public int GerRowID()
        {
            return m_rowID;
        }

        public string GetText()
        {
            return m_strText;
        }

        public Color GetColor()
        {
            return m_textColor;
        }

        public Font GetFont()
        {
            return m_font;
        }

        public Size MeasureStrText()
        {
            // TextRenderer measures through GDI, while DrawExpendString draws through GDI+
            // Graphics.DrawString, so the width returned here can differ slightly from the drawn
            // width.
            return TextRenderer.MeasureText(m_strText, m_font);
        }

        public void DrawExpendString(Graphics g, Point location)
        {
            // A brush in the current color is made on each call and disposed after drawing;
            // location is the text's top-left corner.
            using (SolidBrush sb = new SolidBrush(m_textColor)) g.DrawString(m_strText, m_font, sb, location);
        }
    }
}
