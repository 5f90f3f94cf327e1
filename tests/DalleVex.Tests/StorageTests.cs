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
    /// and their texts are collected.
    /// </summary>
    public class StorageTests
    {
        static readonly BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>Logged out, so the refreshes a page sends after a reply never reach a device of another test.</summary>
        public StorageTests()
        {
            DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGINOUT);
        }

        static object Field(object o, string name) { return o.GetType().GetField(name, Any).GetValue(o); }
        static object Call(object o, string name, params object[] args) { return o.GetType().GetMethod(name, Any).Invoke(o, args); }

        /// <summary>Runs the action, closing (cancelling) every DorderixMessageBox it opens (not those other tests left); returns their texts.</summary>
        static List<string> Messages(Action action)
        {
            var texts = new List<string>();
            var before = Application.OpenForms.OfType<DorderixMessageBox>().ToList();
            Action sweep = () =>
            {
                foreach (var box in Application.OpenForms.OfType<DorderixMessageBox>().Except(before).ToList())
                {
                    texts.Add(string.Join(" ", box.Controls.OfType<Label>().Select(l => l.Text).Where(t => t != "")));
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
    }
}
