using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;
using Xunit;

namespace DalleVex.Tests
{
    public class ControlTests
    {
        // Subclasses only forward the mouse to the controls, as a click on them does.
        class ClickList : DorderixInfoList
        {
            public void ClickAt(int x, int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
        }

        class ClickBox : DorderixInfoBox
        {
            public void ClickAt(int x, int y) { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
        }

        // These raise the events a shown window raises: Load, then Paint on the given surface.
        class PaintCurve : Curve
        {
            public void RaiseLoad() { OnLoad(EventArgs.Empty); }
            public void PaintOn(Graphics g) { OnPaint(new PaintEventArgs(g, ClientRectangle)); }
        }

        class PaintRing : DorderixRoundProgressBar
        {
            public void PaintOn(Graphics g) { OnPaint(new PaintEventArgs(g, ClientRectangle)); }
        }

        /// <summary>Rows are 30 px under a 30 px header; columns as set below.</summary>
        static ClickList MakeList(List<string[]> rows, bool bMulti)
        {
            var list = new ClickList { Size = new Size(600, 300) };
            string[] keys = { "check", "Nic", "IP", "Desc" };
            list.SetListHead();
            list.InitList(keys);
            list.InitHead(new[] { " ", "网口号", "IP地址", "描述信息" });
            foreach (var key in keys) list.m_listHead.AddHeadCell(key);
            int[] widths = { 20, 100, 150, 200 };
            for (int i = 0; i < widths.Length; i++) list.SetHeadCellWidthByIndex(i, widths[i]);
            list.SetListHead();
            list.SetMutliSel(bMulti);
            list.DataRefreshHandle += (s, e) => { int i = (int)s; if (i < rows.Count) list.UpdateItemInfo(rows[i], i); };
            list.SetListItemCount(rows.Count);
            return list;
        }

        [Fact]
        public void InfoListSelectionGivesRowsAndCellValues()
        {
            var rows = new List<string[]>();
            for (int i = 0; i < 3; i++) rows.Add(new[] { " ", "eth" + i, "192.0.2." + i, "" });
            var list = MakeList(rows, true);

            Assert.Equal(0, list.GetSelectCount());
            list.ClickAt(50, 45);
            list.ClickAt(50, 105);
            Assert.Equal(new[] { 0, 2 }, list.GetSelectFileIndex());
            Assert.Equal("eth2", list.GetCellValue(2, 1));
            Assert.Equal("192.0.2.0", list.GetCellValue(0, 2));

            list.ClickAt(50, 45);      // a second click on a row unselects it
            Assert.Equal(new[] { 2 }, list.GetSelectFileIndex());

            rows.RemoveAt(2);          // rows follow the data on the next count
            list.SetListItemCount(rows.Count);
            Assert.Equal(0, list.GetSelectCount());
            Assert.Equal("", list.GetCellValue(2, 1));
        }

        [Fact]
        public void InfoListSingleSelectAndInPlaceEdit()
        {
            var rows = new List<string[]> { new[] { " ", "sp0", "", "旧描述" }, new[] { " ", "sp1", "", "" } };
            var list = MakeList(rows, false);
            list.EnableCellEdit(0, 3, true);
            object clicked = null, edited = null;
            list.CellClickHandle += (s, e) => clicked = s;
            list.DataEditHandle += (s, e) => edited = s;
            using (var form = new Form())
            {
                form.Controls.Add(list);
                form.Show();
                list.ClickAt(50, 75);
                list.ClickAt(50, 45);
                Assert.Equal(new[] { 0 }, list.GetSelectFileIndex());
                Assert.Equal("sp0", ((Item)clicked).m_listCell[1].m_strText);

                list.ClickAt(400, 45);  // a click on the editable cell of the selected row edits it
                var editBox = (DorderixEditBox)list.Controls[0];
                Assert.True(editBox.Visible);
                Assert.Equal("旧描述", editBox.Text);
                editBox.Text = "新描述";
                editBox.Visible = false;
                Assert.Equal(((Int64)0 << 32) | 3, (Int64)edited);
                Assert.Equal("新描述", list.GetEditBoxText());
            }
        }

        [Fact]
        public void InfoBoxSelectsOnlyEnabledBays()
        {
            var box = new ClickBox { Size = new Size(290, 260) };
            box.SetInfoBoxWidth(51); box.SetInfoBoxHeight(223); box.SetInfoBoxbordWidth(5); box.SetInfoBoxbordHeight(7); box.SetInfoBoxbord(20);
            box.SetDisplayFormat(DISPLAY_FORMAT.FORMAT_Horizontal);
            box.InitBaseInfo(null, null, null, null, null, null, null, null, null, null);
            string[] texts = { "", "" };
            for (int i = 0; i < 4; i++) { box.AddInfoBox(texts, new Size(51, 223), i); box.SetInfoBoxEnableByIndex(i, i % 2 == 0); }
            var events = new List<int>();
            box.BoxMouseDown += (s, e) => events.Add((int)s);
            Assert.Equal(2, box.GetDiskInfoCount());

            box.ClickAt(20 + 56 + 10, 50);   // bay 1 is disabled
            Assert.Empty(box.GetSelectInfoBox());
            box.ClickAt(20 + 112 + 10, 50);
            box.ClickAt(20 + 10, 50);
            Assert.Equal(new[] { 2, 0 }, events);
            Assert.Equal(new List<int> { 0 }, box.GetSelectInfoBox());

            box.MutiSelected = true;
            box.SelectAll();
            Assert.Equal(new List<int> { 0, 2 }, box.GetSelectInfoBox());
            box.ClickAt(20 + 10, 50);
            Assert.Equal(new List<int> { 2 }, box.GetSelectInfoBox());
        }

        [Fact]
        public void CellButtonReportsAHitAndAClonedRowKeepsItsOwnKeys()
        {
            var btn = new CellBtn { m_rect = new Rectangle(10, 10, 20, 20) };
            Assert.True(btn.CheckBtnState(new Point(15, 15), BtnState.BTN_MOUSEMOVE));
            Assert.False(btn.CheckBtnState(new Point(50, 15), BtnState.BTN_NORMAL));
            Assert.Equal(BtnState.BTN_MOUSEMOVE, btn.m_state);

            var item = new Item();
            item.AddInfo("Nic", "eth0");
            Item copy = item.Clone();
            copy.AddInfo("IP", "192.0.2.1");
            item.AddInfo("IP", "192.0.2.2");
            Assert.Equal("192.0.2.2", item.GetCellValue("IP"));
            Assert.Equal("192.0.2.1", copy.GetCellValue("IP"));
        }

        [Fact]
        public void SpaceRingsGoToTheirOwnRowAndDeleteTakesTheGivenCount()
        {
            var info = new UserCtrlSpaceUseInfo();
            var rings = new List<DorderixRoundProgressBar>();
            for (int i = 0; i < 4; i++)
            {
                rings.Add(new DorderixRoundProgressBar { Size = new Size(80, 100) });
                info.AddRoundProgressBar(rings[i]);
                info.CalculateSingleProBarLocation(i);
                info.AddSingleCircleToForm(i);
            }
            Assert.Equal(new[] { new Point(0, 0), new Point(80, 0), new Point(160, 0), new Point(0, 100) }, rings.ConvertAll(r => r.Location));

            info.DeleteCircle(2);
            Assert.Equal(2, info.GetCircleCount());
            Assert.True(info.Controls.Contains(rings[1]));
            Assert.False(info.Controls.Contains(rings[2]));
        }

        [Fact]
        public void ComboBoxCurveAndRingPaintAllTheirParts()
        {
            var combo = new DorderixComboBox { Size = new Size(120, 24) };
            using (var bmp = new Bitmap(120, 24))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                combo.PaintComboBox(g);    // empty text: border and arrow stay
                Assert.Equal(Color.FromArgb(224, 224, 224).ToArgb(), bmp.GetPixel(0, 12).ToArgb());
                Assert.Equal(Color.FromArgb(224, 224, 224).ToArgb(), bmp.GetPixel(105, 12).ToArgb());
            }

            var curve = new PaintCurve { Size = new Size(559, 269) };
            curve.RaiseLoad();
            curve.CorHeight = 200;    // more grid rows than at load
            using (var bmp = new Bitmap(559, 269))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                curve.PaintOn(g);
            }

            var ring = new PaintRing { Size = new Size(79, 100) };
            ring.setCurStep(0);
            ring.setWidth(20);
            using (var bmp = new Bitmap(79, 100))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                ring.PaintOn(g);    // 10 px down at the top lies inside a 20 px ring
                Assert.Equal(Color.FromArgb(205, 215, 225).ToArgb(), bmp.GetPixel(39, 10).ToArgb());
            }
        }
    }
}
