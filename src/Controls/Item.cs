/*
 * Represents one row of the list: an ordered list of Cell columns, a string key/value store of the
 * row's data, and flags for selection, mouse, enable and rename state. AddInfo gives each new key
 * the next column index in m_CellMap. SetCellValue and SetCellImage with a string key use that map
 * to reach the matching Cell, so info keys must be added in column order. UpdateCellRect lays the
 * cells side by side when the row moves and keeps the rename spinner over the first cell's image.
 * Column 0 is treated as the main icon: setting its image raises m_bMainIconRefresh, and
 * ItemMainIconInvaild clears it.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace DalleVex.Controls
{
    public class Item
    {

        public int m_nID;
        public Rectangle m_rectItem;
        public bool m_bSelect;
        public bool m_bMouseMove;
        public bool m_bMousePreserve;
        public bool m_bMouseDown;
        public bool m_bVisable = false;
        /// <summary>
        /// Raised when column 0's image is set through SetCellImage, and cleared only by
        /// ItemMainIconInvaild. While it is set, InitMainImage leaves the first cell's image alone.
        /// </summary>
        public bool m_bMainIconRefresh = false;
        /// <summary>
        /// Image index recorded by the AddCell overload that takes an int. It reads -1 after
        /// GetMainImageIndex has consumed it.
        /// </summary>
        public int m_nMainImage = -1;
        public bool m_bEnable = true;
        public bool m_bCreate = false;
        public bool m_bRename = false;   //是否正在被重命名；
        /// <summary>
        /// Row data by key. m_CellMap gives each key's column index in m_listCell, assigned by
        /// AddInfo in insertion order.
        /// </summary>
        public Dictionary<string, string> m_ItemInfo;
        public Dictionary<string, int> m_CellMap;
        public List<Cell> m_listCell;
        /// <summary>
        /// Fixed array of ten slots that the constructors create empty. GetButtonInstance reads
        /// from it.
        /// </summary>
        public DorderixButton[] m_listDorderixButton;
        //loading circle
        public CNPOPSOFT.Controls.LoadingCircle reNameLoadingCircle;
        public Item()
        {
            m_nID = 0;
            m_rectItem = new Rectangle();

            m_bSelect = false;
            m_bMouseMove = false;
            m_bMouseDown = false;
            m_bMousePreserve = false;
            m_ItemInfo = new Dictionary<string, string>();
            m_CellMap = new Dictionary<string, int>();
            m_listCell = new List<Cell>();
            m_listDorderixButton = new DorderixButton[10];
            m_bEnable = true;
            m_bRename = false;
            m_bCreate = false;
        }
        public Item(int id, int SumClolum)
        {
            m_nID = id;
            m_rectItem = new Rectangle();
            
            m_bSelect = false;
            m_bMouseMove = false;
            m_bMouseDown = false;
            m_bMousePreserve = false;
            m_ItemInfo = new Dictionary<string, string>();
            m_CellMap = new Dictionary<string, int>();
            m_listCell = new List<Cell>();
            m_listDorderixButton = new DorderixButton[10];
            m_bEnable = true;
            m_bRename = false;
            m_bCreate = false;
        }

        /// <summary>
        /// Creates the spinner only once and leaves it hidden. Later calls do nothing while it
        /// exists.
        /// </summary>
        public void InitLoadingCircle()
        {
            if (reNameLoadingCircle == null)
            {
                reNameLoadingCircle = new CNPOPSOFT.Controls.LoadingCircle();
                reNameLoadingCircle.Active = true;
                reNameLoadingCircle.BackColor = System.Drawing.Color.Transparent;
                reNameLoadingCircle.Color = System.Drawing.Color.DarkGray;
                reNameLoadingCircle.InnerCircleRadius = 18;
                reNameLoadingCircle.Name = "reNameLoadingCircle";
                reNameLoadingCircle.NumberSpoke = 18;
                reNameLoadingCircle.OuterCircleRadius = 24;
                reNameLoadingCircle.RotationSpeed = 50;
                reNameLoadingCircle.Size = new System.Drawing.Size(75, 62);
                reNameLoadingCircle.SpokeThickness = 5;
                reNameLoadingCircle.StylePreset = CNPOPSOFT.Controls.LoadingCircle.StylePresets.IE7;
                reNameLoadingCircle.Text = "reNameLoadingCircle";
                reNameLoadingCircle.Hide();
            }
        }
        public void LoadingCircleDispose()
        {
            if (reNameLoadingCircle != null)
            {
                reNameLoadingCircle.Dispose();
                reNameLoadingCircle = null;
            }
        }
        /// <summary>
        /// Shows or hides the rename spinner and switches the row state to match. Hiding when no
        /// spinner exists returns at once; otherwise the spinner is created if needed before it is
        /// placed.
        /// </summary>
        public void SetRenameLoadingCircle(int numberSpoke, int spokeThickness, int innerCircleRadius, int outerCircleRadius, bool bShow = true)
        {
            if (!bShow && reNameLoadingCircle == null)
            {
                //已隐藏的，自动退出
                return;
            }
            InitLoadingCircle();
            if (m_listCell.Count > 0)
            {
                // The spinner is laid over the first cell's image rectangle. With no cells, it
                // keeps its previous position and size.
                reNameLoadingCircle.SetLocation(new Point(m_listCell[0].m_rectImage.Location.X, m_listCell[0].m_rectImage.Location.Y));
                reNameLoadingCircle.Width = m_listCell[0].m_rectImage.Width;
                reNameLoadingCircle.Height = m_listCell[0].m_rectImage.Height;
                reNameLoadingCircle.SetCircleAppearance(numberSpoke, spokeThickness, innerCircleRadius, outerCircleRadius);
            }


            if (bShow)
            {
                reNameLoadingCircle.Show();
                // While renaming, the row is disabled and its main icon is drawn at half opacity.
                m_bEnable = false;
                m_bRename = true;
                SetCellImageTransparency(0, 0.5f);
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, " reNameLoadingCircle.Show(); -----------");
            }
            else
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, " LoadingCircleDispose(); -----------");

                reNameLoadingCircle.Hide();
                m_bEnable = true;
                m_bRename = false;
                SetCellImageTransparency(0, 1.0f);
                // Disposing after hiding means the next show builds a fresh spinner through
                // InitLoadingCircle.
                LoadingCircleDispose();
            }
        }
        public void UpdateCellRect(Rectangle rectItem)
        {
            if(m_listCell == null)
            {
                return;
            }
            if (m_listCell.Count > 0)
            {
                var tmpRect = new Rectangle(rectItem.X, rectItem.Y, rectItem.Width,rectItem.Height);

                foreach(var item in m_listCell)
                {
                    // Only the position changes: each cell keeps its own width and height, and
                    // InitCellRect re-derives its inner rectangles from the new origin.
                    item.m_rectCell = new Rectangle(tmpRect.X, tmpRect.Y, item.m_rectCell.Width, item.m_rectCell.Height);
                    item.InitCellRect(item.m_style);
                    // For cells 100 and 60 wide with rectItem.X = 10, the cells start at X 10 and
                    // X 110.
                    tmpRect.X += item.m_rectCell.Width;
                }
                // Keeps the spinner over the first cell's image after the move.
                updateReNameLoadingCircle();
            }
        }
        public void updateReNameLoadingCircle()
        {
            if (reNameLoadingCircle != null)
            {
                if (m_listCell.Count > 0)
                {
                    reNameLoadingCircle.SetLocation(new Point(m_listCell[0].m_rectImage.Location.X, m_listCell[0].m_rectImage.Location.Y));

                }
            }
        }

        public void updateCellbutton()
        {
          
        }
        public void SetCellButtonImage(int nCellIndex, int nBtnIndex, Image image)
        {
            // Out-of-range cell indexes are ignored; Cell.SetCellButtonImage checks the button
            // index.
            if (nCellIndex < 0 || nCellIndex >= m_listCell.Count) return;
            m_listCell[nCellIndex].SetCellButtonImage(nBtnIndex,image);
        }
        public void SetVisableFlag(bool bVisable)
        {
            m_bVisable = bVisable;
            if (!bVisable)
            {

            }
        }
        public bool ItemVisable()
        {
            return m_bVisable;
        }
        public bool ItemMainIconRefresh()
        {
            return m_bMainIconRefresh;
        }

        public void ItemMainIconInvaild()
        {
            m_bMainIconRefresh = false;
        }
        public bool HasButton()
        {
            var ret = false;
            if (m_listDorderixButton.Length != 0) ret = true;
            return ret;
        }

        public void SetCellImageTransparency(int nCol,float tran)
        {
            // Column indexes at or past the cell count are ignored.
            if(nCol < m_listCell.Count)
            {
                m_listCell[nCol].SetTransparency(tran);
            }         
        }

        public void SetCellEdit(int nCol, bool bEdit = false)
        {
            if(nCol < m_listCell.Count)
            {
                m_listCell[nCol].m_bEdit = bEdit;
            }
        }
        public bool GetCellEdit(int nCol)
        {
            var ret = false;
            // Returns false for a column index at or past the cell count.
            if (nCol < m_listCell.Count)
            {
                ret = m_listCell[nCol].m_bEdit;
            }
            return ret;
        }
        public bool CellHasButton()
        {
            var ret = false;
            // Stops at the first cell that has at least one button.
            foreach (var temp in m_listCell)
            {
                if (temp.GetCellBtnCount()>0)
                {
                    ret = true;
                    break;
                }
            }
            return ret;
        }
        public DorderixButton GetCellButtonInstance(int nCellIndex, int nBtnIndex)
        {
            // A new unattached button is returned when the cell index is past the end or the cell
            // has no buttons. Otherwise Cell.GetCellButtonInstance applies its own fallback.
            DorderixButton ret = new DorderixButton();
            if (nCellIndex < m_listCell.Count)
            {
                if (m_listCell[nCellIndex].GetCellBtnCount() > 0)
                {
                    ret = m_listCell[nCellIndex].GetCellButtonInstance(nBtnIndex);
                }
            }
            return ret;
        }
        public DorderixButton GetButtonInstance(int n)
        {
            DorderixButton ret = new DorderixButton();
            // Inside the array, the slot is returned as it stands, which is null for any slot
            // never filled. Past the end, a new unattached button is returned.
            if (n < m_listDorderixButton.Length)
            {
                ret = m_listDorderixButton[n];
            }
            return ret;
        }
        /// <summary>
        /// Cells are cloned and m_ItemInfo and m_CellMap are copied. m_listDorderixButton and the
        /// spinner are shared with the original.
        /// </summary>
        public Item Clone()
        {
            //需要重载数据成员及   数据成员把自己作为链表的成员变量的拷贝函数  进行赋值
            var tmpItem = (Item)this.MemberwiseClone();
            tmpItem.m_listCell = new List<Cell>();
            foreach (var temp in m_listCell)
            {
                tmpItem.m_listCell.Add(temp.Clone());
            }
            tmpItem.m_ItemInfo = new Dictionary<string, string>();
            foreach (var temp in m_ItemInfo)
            {
                tmpItem.m_ItemInfo.Add(temp.Key, temp.Value);
            }
            tmpItem.m_CellMap = new Dictionary<string, int>(m_CellMap);
            return tmpItem;
        }
        /// <summary>
        /// 文件增加信息
        /// </summary>
        /// <param name="strText">文字</param>
        /// <param name="image">图片</param>
        /// <param name="rectCell">区域</param>
        /// <param name="style">列风格</param>
        /// <param name="alignment">对齐方式</param>
        public void AddCell(string strText, Image image, Rectangle rectCell, CellStyle style, TextAlignment alignment)
        {
            //判空
            if (m_listCell == null)
            {
                m_listCell = new List<Cell>();
            }

            // The Cell constructor lays out the inner rectangles from rectCell straight away.
            m_listCell.Add(new Cell(strText, image, rectCell, style, alignment));

            
           

        }
        /// <summary>
        /// 文件增加信息
        /// </summary>
        /// <param name="strText">文字</param>
        /// <param name="nImage">图片</param>
        /// <param name="rectCell">区域</param>
        /// <param name="style">列风格</param>
        /// <param name="alignment">对齐方式</param>
        public void AddCell(string strText, int nImage, Rectangle rectCell, CellStyle style, TextAlignment alignment)
        {
            //判空
            if (m_listCell == null)
            {
                m_listCell = new List<Cell>();
            }
            // The image is not loaded here. The index is kept in m_nMainImage for
            // GetMainImageIndex, and the cell starts without an image.
            m_nMainImage = nImage;
            m_listCell.Add(new Cell(strText, null, rectCell, style, alignment));
        }

        /// <summary>
        /// 文件增加信息
        /// </summary>
        /// <param name="strText">文字</param>
        /// <param name="rectCell">区域</param>
        /// <param name="style">列风格</param>
        /// <param name="alignment">对齐方式</param>
        public void AddCell(string strText, Rectangle rectCell, CellStyle style, TextAlignment alignment)
        {
            //判空
            if (m_listCell == null)
            {
                m_listCell = new List<Cell>();
            }

            m_listCell.Add(new Cell(strText, rectCell, style, alignment));


        }

        /// <summary>
        /// 文件增加信息
        /// </summary>
        /// <param name="strText">文字</param>
        /// <param name="rectCell">区域</param>
        /// <param name="style">列风格</param>
        /// <param name="alignment">对齐方式</param>
        public void AddCell(string strText, Rectangle rectCell, CellStyle style, TextAlignment alignment, DorderixButton[] arryHikbutton)
        {
            //判空
            if (m_listCell == null)
            {
                m_listCell = new List<Cell>();
            }

            m_listCell.Add(new Cell(strText,  rectCell, style, alignment,arryHikbutton));
      

        }


        /// <summary>
        /// 列表增加信息
        /// </summary>
        /// <param name="strIndex">列表标示</param>
        /// <param name="strValue">信息</param>
        public void AddInfo(string strIndex, string strValue)
        {
            //索引判断
            if (m_ItemInfo == null)
            {
                m_ItemInfo = new Dictionary<string, string>();
            }

            // An existing key only has its value replaced; m_CellMap keeps its original column
            // index.
            if (m_ItemInfo.ContainsKey(strIndex))
            {
                m_ItemInfo[strIndex] = strValue;              
            }
            else
            {
                m_ItemInfo.Add(strIndex, strValue);
                // The new key maps to the position at which it was added: the first key gets
                // column 0, the second column 1, and so on.
                m_CellMap.Add(strIndex, m_ItemInfo.Count - 1);  
            }

        }
        /// <summary>
        /// 根据索引查找信息
        /// </summary>
        /// <param name="strIndex"></param>
        /// <returns></returns>
        public string GetCellValue(string strIndex)
        {
            // Unknown keys give an empty string, not null.
            string strRet = "";

            if (m_ItemInfo == null)
            {
                m_ItemInfo = new Dictionary<string, string>();
            }
            if (m_ItemInfo.ContainsKey(strIndex))
            {
                strRet = m_ItemInfo[strIndex];
            }

            return strRet;
        }
        /// <summary>
        /// 根据索引查找信息
        /// </summary>
        /// <param name="nIndex"></param>
        /// <returns></returns>
        public string GetCellValue(int nIndex)
        {
            string strRet = "";

            if (m_ItemInfo == null)
            {
                m_ItemInfo = new Dictionary<string, string>();
            }
            // Walks the dictionary's enumeration and returns the nIndex-th value. An index at or
            // past the count gives an empty string.
            if (nIndex<m_ItemInfo.Count)
            {
                int nIdx = 0;
                foreach(var item in m_ItemInfo)
                {
                    if(nIdx== nIndex)
                    {
                        strRet = item.Value;
                        break;
                    }
                    nIdx++;
                }
            }

            return strRet;
        }

        public int GetMainImage()
        {
            return m_nMainImage;
        }
        /// <summary>
        /// 根据索引修改信息
        /// </summary>
        /// <param name="strIndex"></param>
        /// <param name="strValue"></param>
        public void SetCellValue(string strIndex, string strValue)
        {
            if(m_ItemInfo == null)
            {
                m_ItemInfo = new Dictionary<string, string>();
            }
            // Unknown keys are ignored, since AddInfo is the way to add one. The stored value
            // changes only when the mapped column exists, which keeps m_ItemInfo and the cell text
            // in step.
            if (m_ItemInfo.ContainsKey(strIndex))
            {
                //界面需要呈现的数据		
                if (m_CellMap[strIndex] < m_listCell.Count)
                {

                    m_listCell[m_CellMap[strIndex]].SetText(strValue);
                    m_ItemInfo[strIndex] = strValue;
                }
            }
        }

        public void SetCellValue(int nIdx, string strValue)
        {
            // Changes only the cell text; m_ItemInfo is not updated.
            if (nIdx < m_listCell.Count)
            {
                m_listCell[nIdx].SetText(strValue);
            }
        }
        /// <summary>
        /// 根据索引修改信息
        /// </summary>
        /// <param name="strIndex"></param>
        /// <param name="img"></param>
        public void SetCellImage(string strIndex, Image img)
        {
            if (m_ItemInfo == null)
            {
                m_ItemInfo = new Dictionary<string, string>();
            }
            if (m_ItemInfo.ContainsKey(strIndex))
            {

                //界面需要呈现的数据		
                if (m_CellMap[strIndex] < m_listCell.Count)
                {

                    m_listCell[m_CellMap[strIndex]].SetImage(img);
                }

            }
            // The main-icon flag is raised for a key mapped to column 0, even when that column has
            // no Cell.
            if (m_CellMap.ContainsKey(strIndex) && m_CellMap[strIndex] == 0)
            {
                m_bMainIconRefresh = true;
            }


        }

        /// <summary>
        /// Reading consumes the index: a second call returns -1 until the int overload of AddCell
        /// sets it again.
        /// </summary>
        public int GetMainImageIndex()
        {
            var ret = m_nMainImage;
            m_nMainImage = -1;
            return ret;
        }
        public void InitMainImage(Image image)
        {
            // m_listCell must hold at least one cell.
            if(!m_bMainIconRefresh)
            m_listCell[0].SetImage(image);

        }
        /// <summary>
        /// 根据索引修改信息
        /// </summary>
        /// <param name="nIndex"></param>
        /// <param name="img"></param>
        public void SetCellImage(int nIndex, Image img)
        {
            //界面需要呈现的数据		
            if (nIndex < m_listCell.Count)
            {
                // Skips SetImage when the cell already holds this exact object, because SetImage
                // disposes the current image before cloning the new one.
                if(m_listCell[nIndex].GetImage()!=img)
                m_listCell[nIndex].SetImage(img);               
            }

            // Column 0 raises m_bMainIconRefresh even when the row has no cells.
            if (nIndex == 0)
            {
                m_bMainIconRefresh = true;    //用于主菜单 刷新左侧图标 
            }
        }

        public void SetCellButton(int nIndex, DorderixButton[] cellButtons)
        {
            //界面需要呈现的数据		
            if (nIndex < m_listCell.Count)
            {
                // An empty array leaves the cell untouched, and cellButtons must not be null.
                if (cellButtons.Count() > 0)
                {
                    m_listCell[nIndex].SetButton(cellButtons);
                }
            }

           
        }

        /// <summary>
        /// Only m_ItemInfo changes; unlike SetCellValue, the displayed cell text is not updated.
        /// Unknown keys return false.
        /// </summary>
        public bool ModifyInfoValue(string strIndex, string strValue)
        {
            bool blRet = false;
            //初始化判断
            if (m_ItemInfo.ContainsKey(strIndex))
            {
                m_ItemInfo[strIndex] = strValue;
                blRet = true;
            }
            return blRet;
        }

        public void SetCellStyle(int nCol, CellStyle s, TextAlignment t)
        {
            // Re-derives that column's inner rectangles for the new style.
            this.m_listCell[nCol].SetCellStyle(s, t);
        }


    }
}
