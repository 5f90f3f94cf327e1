/*
 * Models one cell of a list row: its text, an optional image, optional button controls and a thin
 * progress bar, plus the rectangles used to draw them. The inner rectangles are derived from
 * m_rectCell by InitCellRect according to the CellStyle. Any change to m_rectCell or the style
 * must therefore be followed by InitCellRect; SetCellStyle does this, but the content setters do
 * not. Buttons are real controls held in m_listBtn. updateCellButtonPos splits the cell width
 * among them, and ShowButton calls it after showing them.
 */
using System.Drawing;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DalleVex.Controls
{
    /// <summary>
    /// Plain holder for a cell's progress bar. InitCellRect positions m_rectProgressBar only for
    /// CellStyle.IMAGETOP_TXTBOTTOM.
    /// </summary>
    public class ProgressBar
    {
        public Rectangle m_rectProgressBar;
        public int m_nStep;
        public int m_nSpeed;
        public bool m_bHasProBar;
        public ProgressBar()
        {
            m_rectProgressBar = new Rectangle();
            m_nStep = 0;
            m_nSpeed = 0;
            m_bHasProBar = false;
        }
    }
    public class Cell
    {
        public string m_strText;
        public Image m_image;
        /// <summary>
        /// Button controls placed inside the cell. updateCellButtonPos gives each one an equal
        /// slice of m_rectCell, in list order.
        /// </summary>
        public List<DorderixButton> m_listBtn;
        public ProgressBar m_progBar;

        public int m_nOffset;

        public bool m_nMouseDown;
        public bool m_haveAddedButton = false;

        /// <summary>
        /// Outer bounds of the cell. m_rectText, m_rectImage and the progress bar rectangle are
        /// derived from it by InitCellRect, and they keep their old values if it changes without a
        /// new call to InitCellRect.
        /// </summary>
        public Rectangle m_rectCell;
        public Rectangle m_rectText;
        public Rectangle m_rectImage;
        public CellStyle m_style;
        public TextAlignment m_alignment;
        /// <summary>
        /// Image opacity stored by SetTransparency. Item sets 0.5 on the first cell while a rename
        /// is in progress and 1.0 afterwards.
        /// </summary>
        public float m_nTransparency = 1.0f;
        public bool m_bEdit = false;
        public bool m_bActiveEdit = false;

        /// <summary>
        /// Leaves m_style at its default and does not call InitCellRect, so the derived rectangles
        /// stay empty until SetCellStyle or InitCellRect is called.
        /// </summary>
        public Cell()
        {
            m_strText = "";
            m_nMouseDown = false;
            m_image = null;
            m_nOffset = 0;
            m_progBar = new ProgressBar();

            m_listBtn = new List<DorderixButton>();

            m_rectText = new Rectangle();
            m_rectCell = new Rectangle();
            m_rectImage = new Rectangle();


        }

        public Cell(string strText, Image image, Rectangle rectCell, CellStyle style, TextAlignment alignment)
        {
            this.m_strText = strText;
            this.m_image = image;
            this.m_nMouseDown = false;
            this.m_nOffset = 0;
            this.m_progBar = new ProgressBar();

            m_listBtn = new List<DorderixButton>();

            this.m_rectCell = rectCell;
            this.m_style = style;
            this.m_alignment = alignment;
            InitCellRect(m_style);
        }

        public Cell(string strText, Rectangle rectCell, CellStyle style, TextAlignment alignment)
        {
            this.m_strText = strText;
            this.m_image = null;
            this.m_nMouseDown = false;
            this.m_nOffset = 0;
            this.m_progBar = new ProgressBar();

            m_listBtn = new List<DorderixButton>();

            this.m_rectCell = rectCell;
            this.m_style = style;
            this.m_alignment = alignment;
            InitCellRect(m_style);
        }


        /// <summary>
        /// arryHikbutton must not be null. Null entries in it are skipped, so the button count can
        /// be smaller than the array length.
        /// </summary>
        public Cell(string strText, Rectangle rectCell, CellStyle style, TextAlignment alignment, DorderixButton[] arryHikbutton)
        {
            this.m_strText = strText;
            this.m_nMouseDown = false;
            this.m_nOffset = 0;
            this.m_progBar = new ProgressBar();
            this.m_rectCell = rectCell;
            this.m_style = style;
            this.m_alignment = alignment;
            m_listBtn = new List<DorderixButton>();
            if (arryHikbutton.Count() > 0)
            {
                for (int i = 0; i < arryHikbutton.Count(); i++)
                {
                    if (arryHikbutton[i] != null)
                        m_listBtn.Add(arryHikbutton[i]);

                }
            }
            InitCellRect(m_style);
        }

        /// <summary>
        /// The button list is new but holds the same DorderixButton controls. The image and the
        /// ProgressBar object are shared with the original; only the rectangles are copied.
        /// </summary>
        public Cell Clone()
        {
            var tmpCell = (Cell)this.MemberwiseClone();
            // Because the clone gets a fresh list, adding or removing buttons on it leaves the
            // original's list unchanged, even though the button objects are shared.
            tmpCell.m_listBtn = new List<DorderixButton>();
            foreach(var item in m_listBtn)
            {
                tmpCell.m_listBtn.Add(item);
            }
            return tmpCell;
        }

        public void SetTransparency(float tran)
        {
            // No range check is made; the value is stored as given.
            m_nTransparency = tran;
        }
        public float GetTransparency()
        {
            return m_nTransparency;
        }

        public void ShowButton()
        {
            for(int i=0;i< m_listBtn.Count; i++)
            {
                m_listBtn[i].Show();
            }
            // Positions are recomputed after showing so the buttons match the current m_rectCell.
            updateCellButtonPos();
        }
        public void HideButton()
        {
            for (int i = 0; i < m_listBtn.Count; i++)
            {
                m_listBtn[i].Hide();
            }
        }
        public int GetCellBtnCount()
        {
            return m_listBtn.Count;
        }
        /// <summary>
        /// An index past the end returns a new, unattached DorderixButton instead of null.
        /// </summary>
        public DorderixButton GetCellButtonInstance(int n)
        {
            var retBtn = new DorderixButton();

            if (n < m_listBtn.Count)
            {
                retBtn = m_listBtn[n];
            }
            return retBtn;
        }

        /// <summary>
        /// In IMAGETOP_TXTBOTTOM a cell wider and taller than 80 gets the large layout. A cell at
        /// (0,0) sized 128x130 gets image (24,5,80,80), text (0,90,126,38) and a bar at Y 70, X 5,
        /// width 118, height 2. A 64x64 cell gets image (16,2,32,32), text (0,40,62,22) and the bar
        /// at Y 30.
        /// </summary>
        public void InitCellRect(CellStyle style)
        {
            if (style == CellStyle.IMAGETOP_TXTBOTTOM)
            {
                if (m_rectCell.Width > 80 && m_rectCell.Height > 80)
                {
                    m_rectImage = new Rectangle(m_rectCell.Left + 24, m_rectCell.Top + 5, 80, 80);
                    m_rectText = new Rectangle(m_rectCell.Left , m_rectCell.Top + 90, m_rectCell.Width-2, 38);
                    m_progBar.m_rectProgressBar.Y = m_rectCell.Y + 70;
                }
                else
                {
                    m_rectImage = new Rectangle(m_rectCell.Left+16, m_rectCell.Top+2, 32, 32);
                    m_rectText = new Rectangle(m_rectCell.Left, m_rectCell.Top + 40, m_rectCell.Width - 2, 22);
                    m_progBar.m_rectProgressBar.Y = m_rectCell.Y + 30;
                }  
                m_progBar.m_rectProgressBar.X = m_rectCell.X + 5;
                m_progBar.m_rectProgressBar.Width = m_rectCell.Width - 10;
                m_progBar.m_rectProgressBar.Height = 2;
            }
            else if (CellStyle.IMAGELEFT_TXTRIGHT == style)
            {
                this.m_rectImage = new Rectangle(m_rectCell.X + 3, m_rectCell.Y + m_rectCell.Height / 2 - 7, 16, 16);
                this.m_rectText = new Rectangle(m_rectCell.X + this.m_rectImage.Width + 15, m_rectCell.Y, m_rectCell.Width - this.m_rectImage.Width - 3, m_rectCell.Height);

            }
            else if (CellStyle.ONLYTXT == style)
            {
                // Text fills the whole cell. The image and progress bar rectangles keep whatever
                // values they had.
                this.m_rectText = this.m_rectCell;
            }
            else if (CellStyle.BUTTONS == style)
            {
                for (int i = 0; i < m_listBtn.Count; i++)
                {

                }
            }
        }

        /// <summary>
        /// Each button gets an equal slice of the cell, inset by 5 at each side and 3 at top and
        /// bottom. For a cell (0,0,300,30) with three buttons, the slices are 100 wide. The buttons
        /// sit at X 5, 105 and 205, at Y 3, and are each 90x24. The product i * Width is divided by
        /// the count with integer division.
        /// </summary>
        public void updateCellButtonPos()
        {
            if(m_listBtn.Count>0)
            {
                for(int i=0;i< m_listBtn.Count;i++)
                {
                    m_listBtn[i].Location = new Point(m_rectCell.X + i * m_rectCell.Width / (m_listBtn.Count) + 5 , m_rectCell.Y +3);
                    m_listBtn[i].Size = new Size(m_rectCell.Width / (m_listBtn.Count) - 10, m_rectCell.Height-6);

                }
               
            }
        }
        public void SetCellStyle(CellStyle s, TextAlignment t)
        {
            this.m_style = s;
            this.m_alignment = t;
            // Recomputes the derived rectangles for the new style from the current m_rectCell.
            InitCellRect(s);
        }

        public void SetText(string strText)
        {

            // Only the text changes; the layout is not recomputed.
            m_strText = strText;

        }
        public void SetImage(Image img)
        {
            int iWidth = 80;
            int iHeight = 80;


            // The previous image is disposed before it is replaced, so a reference obtained
            // earlier from GetImage must not be used afterwards.
            if (this.m_image != null)
                m_image.Dispose();



            if (img.Width > iWidth && img.Width >= img.Height)
            {
                iHeight = (int)(img.Height / ((float)img.Width / iWidth));
                if (iHeight == 0)
                    iHeight = 1;

            }
            else if (img.Height > iHeight && img.Height > img.Width)
            {
                iWidth = (int)(img.Width / ((float)img.Height / iHeight));
                if (iWidth == 0)
                    iWidth = 1;

            }
            else if (img.Height < iHeight && img.Width < iWidth)
            {
                iHeight = img.Height;
                iWidth = img.Width;
            }

            // The cell stores its own copy, so the caller keeps ownership of img and may dispose
            // it.
            m_image = (Image)img.Clone();

        }

        public void SetCellButtonImage(int nIndex, Image image)
        {
            // Out-of-range indexes and a null image are ignored. The single image is used for the
            // normal, mouse-over and pressed states.
            if (nIndex < 0 || nIndex >= m_listBtn.Count) return;
            if(image!=null)
            {
                m_listBtn[nIndex].ButtonMouseOverImage = image;
                m_listBtn[nIndex].ButtonbackImage = image;
                m_listBtn[nIndex].ButtonMouseDownImage = image;
            }
        }
        /// <summary>
        /// Appends to the existing buttons rather than replacing them, and skips null entries.
        /// Positions are not updated until updateCellButtonPos or ShowButton runs.
        /// </summary>
        public void SetButton(DorderixButton[] cellButtons)
        {
            if (cellButtons.Count() > 0)
            {
                for (int i = 0; i < cellButtons.Count(); i++)
                {
                    if (cellButtons[i] != null)
                        m_listBtn.Add(cellButtons[i]);
                }
            }
        }
        public Image GetImage()
        {
            return m_image;
        }
    }
}
