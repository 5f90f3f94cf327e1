using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DalleVex;
using Xunit;

namespace DalleVex.Tests
{
    /// <summary>
    /// The storage pages' own rules: disk counts per level, name checks, size limits, and which
    /// arrays are offered for a spare or a space. Message boxes are answered "cancel" by a timer,
    /// and their texts are collected. Then each page in MainForm carries its jobs to the device.
    /// </summary>
    [Collection("Device")]
    public class StorageTests
    {
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        readonly DeviceFixture m_dev;

        /// <summary>Logged out, so the refreshes a page sends after a reply never reach a device of another test.</summary>
        public StorageTests(DeviceFixture dev)
        {
            m_dev = dev;
            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
            DeviceFixture.Drain();
        }

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        /// <summary>
        /// Runs the action, closing (cancelling, or with <paramref name="ok"/> answering OK) every DorderixMessageBox it opens (not
        /// those other tests left) and handing each modal dialog it opens to <paramref name="dialog"/>; returns the boxes' texts.
        /// The dialog is handed over through the message queue, so the tick ends first and later ticks answer the dialog's boxes.
        /// </summary>
        internal static List<string> Messages(Action action, bool ok = false, Action<Form> dialog = null)
        {
            var texts = new List<string>();
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var dialogs = new List<Form>();
            var sw = System.Diagnostics.Stopwatch.StartNew();
            Action sweep = () =>
            {
                // A dialog no answer of the device closes is closed after 30 s, so that the step ends (and fails).
                if (sw.Elapsed.TotalSeconds > 30)
                    dialogs.Where(d => d.Visible).ToList().ForEach(d => d.Close());
                foreach (var form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !seen.Contains(f)).ToList())
                {
                    var box = form as DorderixMessageBox;
                    if (box == null && form.Modal && dialog != null && seen.Add(form))
                    {
                        dialogs.Add(form);
                        form.BeginInvoke(dialog, form);
                    }
                    if (box == null || !seen.Add(box))
                        continue;
                    texts.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "")));
                    if (ok)
                        Call(box, "OnBtnOKClick", box, EventArgs.Empty);
                    else
                        box.Close();
                }
            };
            using (var timer = new Timer { Interval = 30 })
            {
                timer.Tick += (s, e) => sweep();
                timer.Start();
                action();
                for (int i = 0; i < 5; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                sweep();
            }
            return texts;
        }

        /// <summary>Pumps the UI until <paramref name="done"/> holds (at most 30 s).</summary>
        internal static void Until(Func<bool> done)
        {
            var sw = System.Diagnostics.Stopwatch.StartNew();
            while (!done() && sw.Elapsed.TotalSeconds < 30)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            Assert.True(done());
        }

        /// <summary>
        /// Runs a step as the user takes it: each dialog it opens is filled by <paramref name="fill"/> and confirmed, every box
        /// answered OK; then waits until <paramref name="done"/> sees the device's answer as the page read it back.
        /// </summary>
        internal static void Do(Action step, Func<bool> done, Action<Form> fill = null)
        {
            Messages(() => { step(); Until(done); }, true, f => { fill?.Invoke(f); Call(f, "OnBtnConfirmClick", f, EventArgs.Empty); });
        }

        /// <summary>
        /// Opens MainForm on the logged-in device, waits until <paramref name="ready"/>, opens a page as its navigation does and runs
        /// the test on it. An exception a window's message handler throws fails the test with it (unhandled, Mono would end the
        /// application: every form closed, the test's and the following ones).
        /// </summary>
        internal static void OnPage<T>(string nav, string page, Func<bool> ready, Action<T> test) where T : Form
        {
            Exception error = null;
            System.Threading.ThreadExceptionEventHandler thrown = (o, e) => error = error ?? e.Exception;
            Application.ThreadException += thrown;
            try
            {
                using (var mf = new MainForm())
                {
                    mf.Show();
                    Until(ready);
                    Call(mf, nav, mf, EventArgs.Empty);
                    test((T)Field(mf, page));
                    mf.Close();
                }
            }
            catch (Exception) when (error != null)
            {
            }
            finally
            {
                Application.ThreadException -= thrown;
            }
            Assert.Null(error);
        }

        /// <summary>What the list shows in one column, a cell per row.</summary>
        internal static string[] Column(Controls.DorderixInfoList list, int col)
        {
            return ((List<Controls.Item>)Field(list, "m_listItems")).Select(i => i.GetCellValue(col)).ToArray();
        }

        /// <summary>A left click in the middle of a cell of the list.</summary>
        internal static void Click(Controls.DorderixInfoList list, int row, int col)
        {
            var r = ((List<Controls.Item>)Field(list, "m_listItems"))[row].m_listCell[col].m_rectCell;
            Call(list, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0));
        }

        /// <summary>Selects these rows of the list and no others.</summary>
        internal static void Select(Controls.DorderixInfoList list, params int[] rows)
        {
            var items = (List<Controls.Item>)Field(list, "m_listItems");
            for (int i = 0; i < items.Count; i++)
                items[i].m_bSelect = rows.Contains(i);
        }

        static dev_disk Disk(int bay, DISK_GROUP group)
        {
            var d = new dev_disk();
            d.SetDiskName("sd" + (char)('a' + bay - 1));
            d.SetDiskLocation("0/0-" + bay);
            d.SetDiskSize(3815447);
            d.SetStatus(DISK_STATUS.NORMAL);
            d.SetGroup(group);
            return d;
        }

        static RAID_info Raid(string name, int level, long free, params string[] spares)
        {
            var r = new RAID_info { m_strDevName = "md_" + name, m_strName = name, m_nLevel = level, m_nTotalSize = 2000000, m_nFreeSize = free };
            r.SetStatus(RAID_STATUS.RAID_CLEAN);
            r.m_listDisk.AddRange(new[] { "sda", "sdb" });
            r.m_listShare.AddRange(spares);
            return r;
        }

        /// <summary>An AddStorArrayForm whose selection is the first <paramref name="free"/> bays (the FREE disks).</summary>
        static AddStorArrayForm ArrayDialog(int free, string level)
        {
            DataInfo.UpdateDiskList(Enumerable.Range(1, 4).Select(i => Disk(i, i <= free ? DISK_GROUP.FREE : DISK_GROUP.RAID)).ToList());
            var form = new AddStorArrayForm();
            Messages(() => form.Show());
            var levels = (ComboBox)Field(form, "comBoxRAIDType");
            levels.SelectedIndex = levels.Items.IndexOf(level);
            return form;
        }

        [Fact]
        public void CheckRAID_RejectsWrongDiskCountPerLevel()
        {
            var cases = new[] {
                (0, "RAID0", "未选中硬盘!"), (1, "RAID0", "RAID0 至少需要2块硬盘!"), (3, "RAID1", "组建RAID1 需要2块硬盘!"),
                (2, "RAID5", "RAID5 至少需要3块硬盘!"), (3, "RAID6", "RAID6 至少需要4块硬盘!"), (2, "basic", "basic 只需一块硬盘!") };
            foreach (var (free, level, text) in cases)
            {
                var form = ArrayDialog(free, level);
                bool ok = true;
                Assert.Contains(Messages(() => ok = (bool)Call(form, "CheckRAID")), t => t.Contains(text));
                Assert.False(ok);
                form.Close();
            }
            var good = ArrayDialog(2, "RAID1");
            Assert.Empty(Messages(() => Assert.True((bool)Call(good, "CheckRAID"))));
            good.Close();
        }

        [Fact]
        public void ArrayNameChecks_StopBeforeTheRequest()
        {
            DataInfo.UpdateRAIDList(new List<RAID_info> { Raid("DATA", 1, 0) });
            var cases = new[] { ("a/b", "阵列名称不能含有非法字符！"), ("a b", "阵列名称不能含有空格!"), ("", "阵列名称不能为空!"),
                ("阵列", "阵列名称不能包含中文！"), ("DATA", "阵列名称已存在！请重新命名新阵列！"), ("NEW", "确定要创建此存储阵列吗?") };
            foreach (var (name, text) in cases)
            {
                var form = ArrayDialog(2, "RAID1");
                ((Controls.DorderixUserName)Field(form, "textBoxArrayName")).SetText(name);
                Assert.Contains(Messages(() => Call(form, "OnBtnConfirmClick", form, EventArgs.Empty)), t => t.Contains(text));
                form.Close();
            }
        }

        static List<string> AddSpace(string name, string size)
        {
            var form = new AddSpaceForm();
            Messages(() => form.Show());
            ((Controls.DorderixUserName)Field(form, "textBoxSpaceName")).SetText(name);
            ((Controls.DorderixUserName)Field(form, "textBoxSize")).SetText(size);
            var texts = Messages(() => Call(form, "OnBtnConfirmClick", form, EventArgs.Empty));
            form.Close();
            return texts;
        }

        [Fact]
        public void AddSpace_OffersArraysWithFreeSizeAndChecksNameAndSize()
        {
            DataInfo.UpdateRAIDList(new List<RAID_info> { Raid("FULL", 1, 0), Raid("DATA", 5, 10240) });
            var vol = new Space { m_strName = "vol1", m_strSubArray = "DATA", m_nTotalSize = 1024 };
            DataInfo.UpdateSpaceList(new List<Space> { vol });

            var form = new AddSpaceForm();
            Messages(() => form.Show());
            Assert.Equal(new[] { "DATA" }, ((ComboBox)Field(form, "comBoxArray")).Items.Cast<string>());
            form.Close();

            Assert.Contains("空间名称不能含有非法字符！", AddSpace("a*b", "1")[0]);
            Assert.Contains("空间名称不能为空!", AddSpace("", "1")[0]);
            Assert.Contains("空间名称不能包含中文！", AddSpace("空间", "1")[0]);
            Assert.Contains("空间名称已存在！", AddSpace("vol1", "1")[0]);
            Assert.Contains("请输入正确的空间容量！", AddSpace("vol2", "x")[0]);
            Assert.Contains("空间容量超过阵列可用容量", AddSpace("vol2", "11")[0]);
            Assert.Contains("确定要创建存储空间vol2吗?", AddSpace("vol2", "10")[0]);
        }

        [Fact]
        public void ExtendSpace_NewTotalMustLieAboveTheSpaceAndWithinTheAvailableSize()
        {
            DataInfo.UpdateSpaceList(new List<Space> { new Space { m_strName = "office", m_nTotalSize = 2048 } });
            Func<string, string> extend = size =>
            {
                var form = new SpaceCapacityExpForm();
                form.SetSpaceInfos(new List<string> { "office", "DATA", "2.00GB", "0.06GB", "5120" });
                ((Controls.DorderixUserName)Field(form, "textBoxSize")).SetText(size);
                Messages(() => form.Show());
                var texts = Messages(() => Call(form, "OnBtnConfirmClick", form, EventArgs.Empty));
                form.Close();
                return texts[0];
            };
            Assert.Contains("扩展后的容量必须大于当前容量！", extend("2"));
            Assert.Contains("扩展后的容量不能超过可用容量", extend("6"));
            Assert.Contains("确定要将存储空间office扩展到", extend("5"));
        }

        [Fact]
        public void HotSpare_OnlyRedundantArraysAreOffered()
        {
            DataInfo.UpdateRAIDList(new List<RAID_info> { Raid("R0", 0, 0), Raid("B", 11, 0) });
            DataInfo.UpdateDiskList(new List<dev_disk> { Disk(1, DISK_GROUP.FREE) });
            var disks = new DiskManageForm();
            Assert.Contains(Messages(() => Call(disks, "OnBtnAddHotSpareDiskClick", disks, EventArgs.Empty)), t => t.Contains("无法添加热备盘，请先创建合适的阵列！"));

            DataInfo.UpdateRAIDList(new List<RAID_info> { Raid("R0", 0, 0), Raid("M1", 1, 100), Raid("P5", 5, 0) });
            var select = new SelectArrayForm();
            Messages(() => select.Show());
            Assert.Equal(new[] { "M1", "P5" }, ((List<string>)((ComboBox)Field(select, "comBoxGroup")).DataSource));
            select.Close();
        }

        [Fact]
        public void ArrayPage_ListsArraysAndRoutesCreateReplyToTheDialog()
        {
            var raid = Raid("DATA", 5, 0, "sdd");
            Assert.Equal(new[] { "DATA", "RAID5", "正常", WinApi.CapacityToString(2000000L * 1024 * 1024, false), "sda,sdb", "sdd" }, StorageArrayForm.FormatArrayRow(raid));

            DataInfo.UpdateRAIDList(new List<RAID_info> { Raid("M1", 1, 0) });
            var page = new StorageArrayForm();
            Messages(() => page.Show());
            var list = (Controls.DorderixInfoList)Field(page, "StorageArrayList");
            Assert.True(list.Visible);

            // No spare on the selected array: the page says so and sends nothing.
            list.SetListItemCount(1);
            ((List<Controls.Item>)Field(list, "m_listItems"))[0].m_bSelect = true;
            Assert.Contains(Messages(() => Call(page, "OnBtnDeleteSpareClick", page, EventArgs.Empty)), t => t.Contains("该阵列没有热备盘！"));

            // A failed CREATE_ARRAY lets the dialog send again; success closes it.
            DataInfo.UpdateDiskList(new List<dev_disk> { Disk(1, DISK_GROUP.FREE), Disk(2, DISK_GROUP.FREE) });
            var dialog = new AddStorArrayForm();
            page.GetType().GetField("m_addArrayForm", Any).SetValue(page, dialog);
            Messages(() => dialog.Show());
            page.AddMsg(new MSG { actionType = ACTION_TYPE.CREATE_ARRAY, errCode = ERR_CODE.OPERATION_REPEATNAME });
            Assert.Contains(Messages(() => Call(page, "OnTimerRefresh", page, EventArgs.Empty)), t => t.Contains("阵列名重复，请更换阵列名！"));
            Assert.Equal("CREATE_FAILED", Field(dialog, "m_nCreateSuccess").ToString());
            page.AddMsg(new MSG { actionType = ACTION_TYPE.CREATE_ARRAY, errCode = ERR_CODE.OPERATION_SUCCESS });
            Messages(() => Call(page, "OnTimerRefresh", page, EventArgs.Empty));
            Assert.Equal("CREATE_SUCCESS", Field(dialog, "m_nCreateSuccess").ToString());
            page.Close();
        }

        [Fact]
        public void ArrayPage_CreatesAnArrayAndDeletesASpareAndAnArrayOnTheDevice()
        {
            m_dev.StartLoggedIn();
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.CreateArray("R1", 1, 4096, 3, 2, "sda,sdb"), ACTION_TYPE.CREATE_ARRAY));
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.AddSpareDrives("md0", "sdc"), ACTION_TYPE.ADD_SPARE));
            OnPage<StorageArrayForm>("OnStorageArrayClick", "m_storageArrayForm", () => DataInfo.GetFreeDiskList().Count == 1 && DataInfo.GetRAIDList().Count == 1, page =>
            {
                var list = (Controls.DorderixInfoList)Field(page, "StorageArrayList");
                // The dialog offers the one free disk, sdd, as the basic array SMART_RAID.
                Do(() => Call(page, "OnBtnCreateArrayClick", page, EventArgs.Empty), () => Column(list, 4).SequenceEqual(new[] { "sda,sdb", "sdd" }));
                Assert.Equal(new[] { "R1", "SMART_RAID" }, Column(list, 0));
                Select(list, 0);
                Do(() => Call(page, "OnBtnDeleteSpareClick", page, EventArgs.Empty), () => Column(list, 5)[0] == "");
                Select(list, 1);
                Do(() => Call(page, "OnBtnDeleteArrayClick", page, EventArgs.Empty), () => Column(list, 0).SequenceEqual(new[] { "R1" }));
            });
        }

        [Fact]
        public void SpacePage_CreatesExtendsDescribesAndDeletesASpaceOnTheDevice()
        {
            m_dev.StartLoggedIn();
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.CreateArray("R1", 1, 4096, 3, 2, "sda,sdb"), ACTION_TYPE.CREATE_ARRAY));
            OnPage<StorageSpaceForm>("OnStorageSpaceClick", "m_storageSpaceForm", () => DataInfo.GetRAIDList().Count == 1 && DataInfo.HasDeviceInfo(), page =>
            {
                var list = (Controls.DorderixInfoList)Field(page, "StorageSpaceList");
                // A 1 GB 协同办公 space, the use whose row a click extends.
                Do(() => Call(page, "OnBtnCreateSpaceClick", page, EventArgs.Empty), () => Column(list, 0).SequenceEqual(new[] { "office" }), f =>
                {
                    ((Controls.DorderixUserName)Field(f, "textBoxSpaceName")).SetText("office");
                    ((Controls.DorderixUserName)Field(f, "textBoxSize")).SetText("1");
                    ((ComboBox)Field(f, "comBoxUse")).SelectedIndex = 2;
                });
                Assert.Equal("协同办公", Column(list, 4)[0]);
                Do(() => Click(list, 0, 0), () => Column(list, 2)[0].EndsWith("/" + WinApi.CapacityToString(2048L * 1024 * 1024, false)),
                    f => ((Controls.DorderixUserName)Field(f, "textBoxSize")).SetText("2"));
                // A click on the selected row's description opens its edit box; Enter sends the text.
                Do(() =>
                {
                    Click(list, 0, 5);
                    var edit = (TextBox)Field(list, "m_editBox");
                    edit.Text = "backup";
                    Call(edit, "OnKeyPress", new KeyPressEventArgs('\r'));
                }, () => Column(list, 5)[0] == "backup");
                Do(() => Call(page, "OnBtnDeleteSpaceClick", page, EventArgs.Empty), () => Column(list, 0).Length == 0);
            });
        }

        [Fact]
        public void DiskPage_RefreshDrawsEachDisksStatusInItsOwnBay()
        {
            Func<DISK_STATUS, List<dev_disk>> disks = first => Enumerable.Range(1, 4).Select(i =>
            {
                var d = Disk(i, DISK_GROUP.FREE);
                d.SetStatus(i == 1 ? first : DISK_STATUS.NORMAL);
                return d;
            }).ToList();
            DataInfo.UpdateDiskList(disks(DISK_STATUS.NORMAL));
            var page = new DiskManageForm();
            Messages(() => page.Show());
            var boxes = (System.Collections.IList)Field(Field(page, "diskInfoBox"), "m_listBox");
            Func<int, System.Drawing.Image> shown = bay => ((System.Drawing.Image[])Field(boxes[bay], "m_images"))[0];
            var images = DeviceControl.Instance().m_InitDevice.m_arrayImage[0];
            // The same four disks again, so only the bays' images are refreshed: bay 1 fails, then recovers.
            foreach (var (status, image) in new[] { (DISK_STATUS.BAD, 2), (DISK_STATUS.NORMAL, 0) })
            {
                DataInfo.UpdateDiskList(disks(status));
                page.AddMsg(new MSG { actionType = ACTION_TYPE.REPORT_DISK_INFO, errCode = ERR_CODE.OPERATION_SUCCESS });
                Call(page, "OnTimerUpdate", page, EventArgs.Empty);
                Assert.Same(images[image], shown(0));
            }
            page.Close();
        }

        [Fact]
        public void DiskPage_InitialisesADiskAndMakesItAHotSpareOnTheDevice()
        {
            m_dev.StartLoggedIn(s => s.Disks = "FREE,FREE,FREE,UNINIT");
            Assert.Equal(ERR_CODE.OPERATION_SUCCESS, m_dev.Run(d => d.CreateArray("R1", 1, 4096, 3, 2, "sda,sdb"), ACTION_TYPE.CREATE_ARRAY));
            Func<dev_disk> sdd = () => DataInfo.GetDiskByDevname("sdd");
            OnPage<DiskManageForm>("OnDiskManageClick", "m_diskManageForm", () => sdd() != null && DataInfo.GetRAIDList().Count == 1, page =>
            {
                // A click on bay 4 selects sdd.
                Call(page, "OnDiskMouseDown", 3, EventArgs.Empty);
                Do(() => Call(page, "OnBtnDiskInitClick", page, EventArgs.Empty), () => sdd().DiskGroup() == DISK_GROUP.FREE);
                Call(page, "OnDiskMouseDown", 3, EventArgs.Empty);
                Do(() => Call(page, "OnBtnAddHotSpareDiskClick", page, EventArgs.Empty), () => sdd().DiskGroup() == DISK_GROUP.SPARE);
                Assert.Equal("R1", sdd().GetSpGroup());
            });
        }
    }
}
