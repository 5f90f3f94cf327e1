/*
 * Shows a device overview: a header with a status icon, status text and software version, and
 * three tabs (disk info, space usage, device status) that a performance-monitor panel can replace.
 * Two timers drive it. timerPerformMonitor fires every 1000 ms, asks DeviceControl for fresh space
 * and device data on every other tick for the visible tab only, and refreshes the header. timer1
 * reads what DataInfo holds and builds or updates round progress bars. Any change in the number of
 * spaces rebuilds that page, while an unchanged count updates the circles in place. The five
 * device circles are built once and then updated by fixed indices 0 to 4.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;
using System.Reflection;

namespace DalleVex
{
    public class SystemOverviewForm : Form
    {
        /// <summary>
        /// Forces the first UpdateSpaceUseInfo call to build every space circle, even when the
        /// count happens to match.
        /// </summary>
        bool m_bFirstAddSpace = true;
        /// <summary>
        /// Number of space circles currently on the space page, compared with each new list's
        /// count.
        /// </summary>
        int m_nSpaceNum = 0;
        /// <summary>
        /// Replaced by DataInfo.GetFilterSpaceList on every space update; indices here line up with
        /// circle indices on the page.
        /// </summary>
        List<Space> m_listSpaces = new List<Space>();
        /// <summary>
        /// Set to false after the first non-null device state builds the circles; later states only
        /// modify them.
        /// </summary>
        bool m_bFirstAddDeviceStatus = true;
        /// <summary>
        /// Latest device snapshot, overwritten from DataInfo.GetDevState by both update paths.
        /// </summary>
        Dev_State m_deviceState = new Dev_State();
        /// <summary>
        /// Counts timerPerformMonitor ticks; its parity decides on which ticks new data is
        /// requested.
        /// </summary>
        int m_nViewTick = 0;

        /// <summary>
        /// Thresholds are shown as text on the circles and compared strictly (value greater than
        /// threshold) to switch the number to red; the memory threshold is used only by in-place
        /// updates.
        /// </summary>
        int m_nCPUTemperatureThreshold = 75;
        int m_nCPUUseradioThreshold = 90;
        int m_nMemoryUseradioThreshold = 90;
        int m_nSystemTemperatureThreshold = 75;

        public SystemOverviewForm()
        {
            InitializeComponent();
        }

        // 添加硬盘信息、空间使用情况和设备状态页
        void OnPageCtrlSysInfoLoad(object sender, EventArgs e)
        {
            // Tab order fixes the page indices: ModifyPageSizeByIndex uses 1 for space usage and 2
            // for device status.
            pageCtrlSysInfo.AddPage("硬盘信息", userCtrlDiskInfo);
            pageCtrlSysInfo.AddPage("空间使用情况", userCtrlSpaceUseInfo);
            pageCtrlSysInfo.AddPage("设备状态", userCtrlDeviceUseStatus);

            // The monitor panel starts hidden and is shown only through ShowPerformMonitors.
            userCtlPerformMonitors.Hide();
        }

        void OnLoad(object sender, EventArgs e)
        { 
            // Left empty until the first timerPerformMonitor tick writes the version text.
            label2.Text = string.Empty;

        }

        // 添加所有空间
        public void AddAllSpaceCircle()
        {
            try
            {
                // Every bar is added to the control first, so layout is computed once for all of
                // them afterwards.
                for (int i = 0; i < m_listSpaces.Count; i++)
                {
                    //初始化并且创建空间进度条
                    string totalSpace = "/" + WinApi.CapacityToString(m_listSpaces[i].GetSpaceTotalSize() * 1024 * 1024, false);
                    // Sizes are multiplied by 1024*1024 before formatting, so a size of 2 reaches
                    // CapacityToString as 2097152.
                    string useSpace = WinApi.CapacityToString(m_listSpaces[i].GetSpaceUsedSize() * 1024 * 1024, false);
                    int nStep = 0;
                    // A zero total keeps the step at 0 and avoids a division by zero; otherwise
                    // the step is a truncated percentage, e.g. used 30 of total 120 gives 3000/120
                    // = 25, and 199 of 200 gives 99.
                    if (m_listSpaces[i].GetSpaceTotalSize() != 0)
                    {
                        nStep = (int)(m_listSpaces[i].GetSpaceUsedSize() * 100 / m_listSpaces[i].GetSpaceTotalSize());
                    }
                    DorderixRoundProgressBar spaceCycle = CreateSpaceCircle(m_listSpaces[i].GetSpaceName(), useSpace, totalSpace, nStep);
                    userCtrlSpaceUseInfo.AddRoundProgressBar(spaceCycle);

                }
                // Layout, adding to the form and resizing tab 1 come after the loop, so the page
                // height fits the final number of rows.
                userCtrlSpaceUseInfo.CalculateAllProBarLocation();
                userCtrlSpaceUseInfo.AddAllCircleToForm();
                pageCtrlSysInfo.ModifyPageSizeByIndex(1, userCtrlSpaceUseInfo.GetControlSize());
            }
            catch (Exception ex)
            {
                // Any failure is logged with the class and method name; circles added before the
                // failure stay on the page.
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod().DeclaringType.FullName +
                    "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + ex.Message);
            }

        }

        // 添加新空间（不修改原来空间）
        public void AddSpaceCircle(int nAddCount)
        {
            // Starts at m_nSpaceNum, so only new list entries get circles; nAddCount is the end
            // index, not how many are added, e.g. m_nSpaceNum 3 and nAddCount 5 add indices 3 and
            // 4.
            for (int i = m_nSpaceNum; i < nAddCount; i++)
            {
                string totalSpace = "/" + WinApi.CapacityToString(m_listSpaces[i].GetSpaceTotalSize() * 1024 * 1024, false);
                string useSpace = WinApi.CapacityToString(m_listSpaces[i].GetSpaceUsedSize() * 1024 * 1024, false);
                int nStep = 0;
                if (m_listSpaces[i].GetSpaceTotalSize() != 0)
                {
                    nStep = (int)(m_listSpaces[i].GetSpaceUsedSize() * 100 / m_listSpaces[i].GetSpaceTotalSize());
                }
                DorderixRoundProgressBar SpaceCycle = CreateSpaceCircle(m_listSpaces[i].GetSpaceName(), useSpace, totalSpace, nStep);
                // Each new bar is the last one in the control, so GetCircleCount() - 1 below
                // addresses it.
                userCtrlSpaceUseInfo.AddRoundProgressBar(SpaceCycle);

                //重新计算进度条中心点，并添加到空间界面
                userCtrlSpaceUseInfo.CalculateSingleProBarLocation(userCtrlSpaceUseInfo.GetCircleCount() - 1);
                userCtrlSpaceUseInfo.AddSingleCircleToForm(userCtrlSpaceUseInfo.GetCircleCount() - 1);
            }
            // Rows and columns are recalculated once after all new bars are placed, then tab 1 is
            // resized to the control's new size.
            userCtrlSpaceUseInfo.CalRowAndCol();
            pageCtrlSysInfo.ModifyPageSizeByIndex(1, userCtrlSpaceUseInfo.GetControlSize());
        }

        // 创建空间圆环进度条
        public DorderixRoundProgressBar CreateSpaceCircle(string spaceName, string useSpace, string totalSpace, int nStep)
        {
            DorderixRoundProgressBar spaceCircle = new DorderixRoundProgressBar();
            // Every circle is 80 by 280; the control's layout methods position them.
            spaceCircle.Size = new Size(80, 280);
            spaceCircle.Name = spaceName;
            ExpendString spaceNameS = new ExpendString(spaceName, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 0);
            // The order of AddlistString calls sets text indices 0 (name), 1 (used) and 2 (total),
            // which ModifySpaceCircleExpendText rewrites by index.
            spaceCircle.AddlistString(spaceNameS);

            ExpendString useSpaceS = new ExpendString(useSpace, Color.FromArgb(112, 153, 51), new Font("微软雅黑", 9.5f), 1);
            spaceCircle.AddlistString(useSpaceS);

            ExpendString totalSpaceS = new ExpendString(totalSpace, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 1);
            spaceCircle.AddlistString(totalSpaceS);

            // Center text index 0 is the number and index 1 the "%" sign, matching
            // ModifyCenterTextByIndex in the modify path.
            spaceCircle.setCurStep(nStep);
            ExpendString proportionS = new ExpendString(nStep.ToString(), Color.FromArgb(0, 134, 230), new Font("微软雅黑", 16.0f), 0);
            spaceCircle.AddCenterText(proportionS);
            ExpendString percentS = new ExpendString("%", Color.FromArgb(0, 134, 230), new Font("微软雅黑", 8.0f), 0);
            spaceCircle.AddCenterText(percentS);
            return spaceCircle;
        }

        // 修改所有空间
        public void ModifyAllSpaceCircle(int modifyCount)
        {
            // Updates circles 0 to modifyCount - 1 from the same positions in m_listSpaces.
            for (int j = 0; j < modifyCount; j++)
            {
                // Checked on the first pass before any circle is touched, so an out-of-range count
                // leaves every circle unchanged.
                if (null == m_listSpaces || modifyCount <= 0 || modifyCount > m_listSpaces.Count)
                {
                    return;
                }

                string totalSpace = "/" + WinApi.CapacityToString(m_listSpaces[j].GetSpaceTotalSize() * 1024 * 1024, false);
                string useSpace = string.Empty;
                // A used size of -1 is shown as "NA" instead of a formatted size.
                if (-1 == m_listSpaces[j].GetSpaceUsedSize())
                {
                    useSpace = "NA";
                }
                else
                {
                    useSpace = WinApi.CapacityToString(m_listSpaces[j].GetSpaceUsedSize() * 1024 * 1024, false);
                }
                int nStep = 0;
                if (m_listSpaces[j].GetSpaceTotalSize() != 0)
                {
                    nStep = (int)(m_listSpaces[j].GetSpaceUsedSize() * 100 / m_listSpaces[j].GetSpaceTotalSize());
                }

                ModifySpaceCircleExpendText(j, m_listSpaces[j].GetSpaceName(), useSpace, totalSpace, nStep);
            }
        }

        // 修改空间圆环进度条
        public void ModifySpaceCircleExpendText(int nCircleIndex, string spaceName, string useSpace, string totalSpace, int nStep)
        {
            // Rebuilds every text of circle nCircleIndex with the same colors and fonts
            // CreateSpaceCircle uses, so a refreshed circle looks like a new one.
            ExpendString spaceNameS = new ExpendString(spaceName, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 0);
            userCtrlSpaceUseInfo.ModifyCircleTextByIndex(nCircleIndex, 0, spaceNameS);

            ExpendString useSpaceS = new ExpendString(useSpace, Color.FromArgb(112, 153, 51), new Font("微软雅黑", 9.5f), 1);
            userCtrlSpaceUseInfo.ModifyCircleTextByIndex(nCircleIndex, 1, useSpaceS);

            ExpendString totalSpaceS = new ExpendString(totalSpace, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 1);
            userCtrlSpaceUseInfo.ModifyCircleTextByIndex(nCircleIndex, 2, totalSpaceS);

            // The step and the two center texts are replaced separately; the center indices 0 and
            // 1 follow CreateSpaceCircle's AddCenterText order.
            userCtrlSpaceUseInfo.ModifyCircleStep(nCircleIndex, nStep);

            ExpendString proportionS = new ExpendString(nStep.ToString(), Color.FromArgb(0, 134, 230), new Font("微软雅黑", 16.0f), 0);
            userCtrlSpaceUseInfo.ModifyCenterTextByIndex(nCircleIndex, 0, proportionS);
            ExpendString percentS = new ExpendString("%", Color.FromArgb(0, 134, 230), new Font("微软雅黑", 8.0f), 0);
            userCtrlSpaceUseInfo.ModifyCenterTextByIndex(nCircleIndex, 1, percentS);
        }

        // 删除空间
        public void DeleteSpaceCircle(int deleteCount)
        {
            // Passes the number of circles to drop straight to the space control.
            userCtrlSpaceUseInfo.DeleteCircle(deleteCount);
        }

        // 更新空间使用情况
        public void UpdateSpaceUseInfo()
        {
            // Takes the current filtered list from DataInfo; the request for it is made by
            // OnTimerPerformMonitor.
            m_listSpaces = DataInfo.GetFilterSpaceList();
            // Any change in count clears every circle and resets the counter to zero, so the next
            // branch rebuilds the page from scratch.
            if (m_nSpaceNum != m_listSpaces.Count)
            {
                userCtrlSpaceUseInfo.ClearAllCircle();
                m_nSpaceNum = 0;
            }

            // Also reached on every tick while the list is empty, which reruns layout and resizing
            // with no circles.
            if (0 == m_nSpaceNum || m_bFirstAddSpace)   //如果是第一次查询到或者是第一次配置Space的信息
            {
                try
                {
                    m_bFirstAddSpace = false;
                    AddAllSpaceCircle();
                    // The counter is set only after AddAllSpaceCircle returns, so a failure leaves
                    // it at zero and the next tick tries a full build again.
                    m_nSpaceNum = m_listSpaces.Count;
                }
                catch (Exception ex)
                {

                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod(
                        ).DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + ex.Message);

                }
            }
            else if (m_listSpaces.Count < m_nSpaceNum)  //如果是删掉了空间
            {
                try
                {
                    ModifyAllSpaceCircle(m_listSpaces.Count);

                    int deleteCount = m_nSpaceNum - m_listSpaces.Count;
                    DeleteSpaceCircle(deleteCount);
                }
                catch (Exception ex)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod(
                        ).DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + ex.Message);

                }
            }
            else if (m_listSpaces.Count > m_nSpaceNum)  //如果是新添加了一个空间
            {
                try
                {
                    //先把原来的调整，再添加
                    ModifyAllSpaceCircle(m_nSpaceNum);
                    AddSpaceCircle(m_listSpaces.Count);
                    m_nSpaceNum = m_listSpaces.Count;
                }
                catch (Exception ex)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod(
                        ).DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + ex.Message);

                }
            }
            else if (m_listSpaces.Count == m_nSpaceNum)   //如果是和上次查询的一样，则更新已经有的进度条进度
            {
                try
                {
                    // With an unchanged count only values are refreshed; no circle is created or
                    // removed.
                    ModifyAllSpaceCircle(m_nSpaceNum);
                }
                catch (Exception ex)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod(
                        ).DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + ex.Message);

                }
            }
        }

        // 添加所有设备状态
        public void AddAllDeviceStatusCircle()
        {
            //初始化并且创建CPU温度进度条
            DorderixRoundProgressBar cpuTemperatureCircle = CreateDeviceStateCircle("CPU温度","正常阈值:",m_nCPUTemperatureThreshold.ToString(),
                "℃", m_deviceState.GetCpuTemp());
            // Add order sets the indices ModifyDeviceStatusExpendText relies on: 0 CPU
            // temperature, 1 CPU use, 2 memory, 3 system temperature, 4 fan.
            userCtrlDeviceUseStatus.AddRoundProgressBar(cpuTemperatureCircle);

            //初始化并且创建CPU使用率进度条
            DorderixRoundProgressBar cpuUseRatioCircle = CreateDeviceStateCircle("CPU使用率", "正常阈值:", m_nCPUUseradioThreshold.ToString(),
                "%", m_deviceState.GetCpuPercent());
            userCtrlDeviceUseStatus.AddRoundProgressBar(cpuUseRatioCircle);

            //初始化并且创建内存使用率进度条
            DorderixRoundProgressBar memoryUseRatioCircle = CreateDeviceStateCircle("内存使用率", "总大小:", WinApi.CapacityToString(DataInfo.GetDevInfo().GetMemorySize(), false),
                "%", m_deviceState.GetMemPercent());
            userCtrlDeviceUseStatus.AddRoundProgressBar(memoryUseRatioCircle);

            //初始化并且创建系统温度进度条
            DorderixRoundProgressBar systemTemperatureCircle = CreateDeviceStateCircle("系统温度", "正常阈值:", m_nSystemTemperatureThreshold.ToString(),
                "℃", m_deviceState.GetDeviceTemp());
            userCtrlDeviceUseStatus.AddRoundProgressBar(systemTemperatureCircle);

            //初始化并且创建风扇进度条
            DorderixRoundProgressBar fanSpeedCircle = CreateFanSpeedCircle("风扇转速", FormatFanState(m_deviceState.GetFanState()), m_deviceState.GetFanState() * 33);
            // The fan step is the fan state times 33, so states 1, 2 and 3 fill 33, 66 and 99
            // percent of the ring.
            userCtrlDeviceUseStatus.AddRoundProgressBar(fanSpeedCircle);


            // Layout, adding to the form and resizing tab 2 follow the five adds, as in
            // AddAllSpaceCircle.
            userCtrlDeviceUseStatus.CalculateAllProBarLocation();
            userCtrlDeviceUseStatus.AddAllCircleToForm();
            pageCtrlSysInfo.ModifyPageSizeByIndex(2, userCtrlDeviceUseStatus.GetControlSize());
        }

        // 格式化风扇文档显示
        public string FormatFanState(int nState)
        {
            string strState = string.Empty;
            // Only states 1 to 3 have text; any other value, including 0, returns an empty string.
            switch (nState)
            {
                case 1:
                    strState = "低档";
                    break;

                case 2:
                    strState = "中档";
                    break;

                case 3:
                    strState = "高档";
                    break;
            }

            return strState;
        }

        // 创建设备状态（CPU，内存，设备温度）圆环进度条
        public DorderixRoundProgressBar CreateDeviceStateCircle(string circleName, string strThreshold, string strThresholdValue, string unit, int nStep)
        {
            DorderixRoundProgressBar spaceCircle = new DorderixRoundProgressBar();
            spaceCircle.Size = new Size(80, 280);
            spaceCircle.Name = circleName;

            // Empty strings are skipped, which shifts the indices of later texts; in-place updates
            // assume all three were added.
            if (!String.IsNullOrEmpty(circleName))
            {
                ExpendString spaceNameS = new ExpendString(circleName, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 0);
                spaceCircle.AddlistString(spaceNameS);
            }

            if (!String.IsNullOrEmpty(strThreshold))
            {
                ExpendString useSpaceS = new ExpendString(strThreshold, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 1);
                spaceCircle.AddlistString(useSpaceS);
            }
   
            if (!String.IsNullOrEmpty(strThresholdValue))
            {
                ExpendString totalSpaceS = new ExpendString(strThresholdValue, Color.FromArgb(112, 153, 51), new Font("微软雅黑", 9.5f), 1); 
                spaceCircle.AddlistString(totalSpaceS);
            }

            spaceCircle.setCurStep(nStep);


            Color useColor = Color.FromArgb(0, 134, 230);
            // A value that is strictly above the threshold turns red, e.g. 80 against "75"; 75
            // stays blue.
            try
            {
                //如果在正常的阈值内，则颜色为蓝色，否则为红色
                if (nStep > int.Parse(strThresholdValue))
                {
                    useColor = Color.FromArgb(255, 0, 0);
                }
                else
                {
                    useColor = Color.FromArgb(0, 134, 230);
                }
            }
            catch (Exception)
            { 
            }
            ExpendString proportionS = new ExpendString(nStep.ToString(), useColor, new Font("微软雅黑", 16.0f), 0);
            spaceCircle.AddCenterText(proportionS);
            // The unit takes the same color as the number so both turn red together.
            ExpendString percentS = new ExpendString(unit, useColor, new Font("微软雅黑", 8.0f), 0);
            spaceCircle.AddCenterText(percentS);
            return spaceCircle;
        }

        // 创建风扇圆环进度条
        public DorderixRoundProgressBar CreateFanSpeedCircle(string circleName, string speedState, int nStep)
        {
            DorderixRoundProgressBar spaceCircle = new DorderixRoundProgressBar();
            spaceCircle.Size = new Size(80, 280);
            spaceCircle.Name = circleName;

            if (!String.IsNullOrEmpty(circleName))
            {
                ExpendString spaceNameS = new ExpendString(circleName, Color.FromArgb(0, 0, 0), new Font("微软雅黑", 9.5f), 0);
                spaceCircle.AddlistString(spaceNameS);
            }
  
            // The ring shows the step; the center holds the fan text instead of a number and unit.
            spaceCircle.setCurStep(nStep);

            ExpendString proportionS = new ExpendString(speedState, Color.FromArgb(0, 134, 230), new Font("微软雅黑", 11.0f), 0);
            spaceCircle.AddCenterText(proportionS);

            return spaceCircle;
        }

        // 修改设备状态（CPU，内存，设备温度）圆环进度条
        public void ModifyDeviceStatusExpendText()
        { 
            //先修改CPU温度
            Color tempColor = GetStepTextColor(m_deviceState.GetCpuTemp(), m_nCPUTemperatureThreshold);
            // The number text is replaced, but only the color of the unit at center index 1
            // changes, leaving its text as first created.
            ExpendString tempS = new ExpendString( m_deviceState.GetCpuTemp().ToString(), tempColor, new Font("微软雅黑", 16.0f), 0);
            //轮询1s一次修改进度条的值
            userCtrlDeviceUseStatus.ModifyCircleStep(0, m_deviceState.GetCpuTemp());
            // Index 0 is the CPU temperature circle from AddAllDeviceStatusCircle's add order.
            userCtrlDeviceUseStatus.ModifyCenterTextByIndex(0, 0, tempS);
            //如果超过了阈值
            userCtrlDeviceUseStatus.ModifyCenterTextColorByIndex(0, 1, tempColor);

            //修改CPU使用率
            tempColor = GetStepTextColor(m_deviceState.GetCpuPercent(), m_nCPUUseradioThreshold);
            ExpendString cpuS = new ExpendString(m_deviceState.GetCpuPercent().ToString(), tempColor, new Font("微软雅黑", 16.0f), 0);
            userCtrlDeviceUseStatus.ModifyCircleStep(1, m_deviceState.GetCpuPercent());
            userCtrlDeviceUseStatus.ModifyCenterTextByIndex(1, 0, cpuS);
            userCtrlDeviceUseStatus.ModifyCenterTextColorByIndex(1, 1, tempColor);

            //修改内存使用率
            tempColor = GetStepTextColor(m_deviceState.GetMemPercent(), m_nMemoryUseradioThreshold);
            ExpendString memS = new ExpendString(m_deviceState.GetMemPercent().ToString(), tempColor, new Font("微软雅黑", 16.0f), 0);
            userCtrlDeviceUseStatus.ModifyCircleStep(2, m_deviceState.GetMemPercent());
            userCtrlDeviceUseStatus.ModifyCenterTextByIndex(2, 0, memS);
            userCtrlDeviceUseStatus.ModifyCenterTextColorByIndex(2, 1, tempColor);
            // Text index 2 of the memory circle holds the total memory size, refreshed on every
            // update.
            memS = new ExpendString(WinApi.CapacityToString(DataInfo.GetDevInfo().GetMemorySize(),false), Color.FromArgb(112, 153, 51), new Font("微软雅黑", 9.5f), 1);
            userCtrlDeviceUseStatus.ModifyCircleTextByIndex(2, 2, memS);

            //修改系统温度
            tempColor = GetStepTextColor(m_deviceState.GetDeviceTemp(), m_nSystemTemperatureThreshold);
            ExpendString deviceTempS = new ExpendString( m_deviceState.GetDeviceTemp().ToString(), tempColor, new Font("微软雅黑", 16.0f), 0);
            userCtrlDeviceUseStatus.ModifyCircleStep(3, m_deviceState.GetDeviceTemp());
            userCtrlDeviceUseStatus.ModifyCenterTextByIndex(3, 0, deviceTempS);
            userCtrlDeviceUseStatus.ModifyCenterTextColorByIndex(3, 1, tempColor);

            //修改风扇转速
            ExpendString fanS = new ExpendString(FormatFanState(m_deviceState.GetFanState()), Color.FromArgb(0, 134, 230), new Font("微软雅黑", 11.0f), 0);
            // Same scaling as at creation: state times 33, with the text from FormatFanState.
            userCtrlDeviceUseStatus.ModifyCircleStep(4, m_deviceState.GetFanState() * 33);
            userCtrlDeviceUseStatus.ModifyCenterTextByIndex(4, 0, fanS);
        }

        // 获取颜色
        public Color GetStepTextColor(int step, int threshold)
        {
            Color useColor = Color.FromArgb(0, 134, 230);
            // Strictly greater: a value equal to the threshold stays blue, one above it turns red.
            if (step > threshold)
            {
                useColor = Color.FromArgb(255, 0, 0);
            }
            else
            {
                useColor = Color.FromArgb(0, 134, 230);
            }

            return useColor;
        }

        // 更新设备状态
        public void UpdateDeviceStatus()
        {
            // A null state skips the update and leaves the circles as they were.
            m_deviceState = DataInfo.GetDevState();
            if (null != m_deviceState)
            {
                // The first non-null state builds the five circles; every later one modifies them
                // in place.
                if (m_bFirstAddDeviceStatus)
                {
                    m_bFirstAddDeviceStatus = false;
                    AddAllDeviceStatusCircle();
                }
                else
                {
                    ModifyDeviceStatusExpendText();
                }
            }
        }

        // 更新性能监控数据
        public void UpdatePerformMonitors()
        {
            m_deviceState = DataInfo.GetDevState();
            // Download and upload samples are appended before the grid line is moved, then CPU and
            // memory ratios follow.
            userCtlPerformMonitors.AddNetworkDownloadBandWidth(m_deviceState.GetNetRx());
            userCtlPerformMonitors.AddNetworkUploadBandWidth(m_deviceState.GetNetTx());

            //调整双坐标轴的位置值
            userCtlPerformMonitors.MoveNetworkGridLine();

            userCtlPerformMonitors.AddCPUUseRatio(m_deviceState.GetCpuPercent());
            userCtlPerformMonitors.AddMemoryUseRatio(m_deviceState.GetMemPercent());
        }

        // 显示或隐藏性能监控曲线（主窗口的性能监控导航），显示时覆盖状态栏和三个标签页
        public void ShowPerformMonitors(bool bShow)
        {
            if (bShow)
            {
                // The monitor takes panel1's top-left corner and stretches to the client area's
                // bottom-right, e.g. 748x488 with panel1 at (44,14) gives 704x474.
                userCtlPerformMonitors.Location = panel1.Location;
                userCtlPerformMonitors.Size = new System.Drawing.Size(ClientSize.Width - panel1.Left, ClientSize.Height - panel1.Top);
                panel1.Hide();
                pageCtrlSysInfo.Hide();
                userCtlPerformMonitors.Show();
                // BringToFront makes it draw above the other controls while panel1 and the tabs
                // are hidden.
                userCtlPerformMonitors.BringToFront();
            }
            else
            {
                userCtlPerformMonitors.Hide();
                panel1.Show();
                pageCtrlSysInfo.Show();
            }
        }

        void OnTimerPerformMonitor(object sender, EventArgs e)
        {
            // The timer fires every 1000 ms, so new data is requested every second tick, about
            // every 2 s.
            if (m_nViewTick % 2 == 0)
            {
                if (userCtrlSpaceUseInfo.Visible)
                {
                    // Requests are made only for the tab that is visible; OnTimer later reads the
                    // results from DataInfo.
                    DeviceControl.Instance().GetSpaceList("ALL", ACTION_FROM.FROM_UPDATE);
                }
                if (userCtrlDeviceUseStatus.Visible)
                {
                    DeviceControl.Instance().GetDevState(ACTION_FROM.FROM_UPDATE);
                } 
            }

            // Only NORMAL and WARNNING change the header; any other state keeps the last icon,
            // text and color.
            if (DataInfo.GetDeviceStatus() == Dev_State.STATE.NORMAL)
            {
                pictureBox1.Image = global::DalleVex.Properties.Resources.sys_nor;
                label1.Text = "系统正常";
                label1.ForeColor = System.Drawing.Color.FromArgb(82, 142, 255);
            }
            else if (DataInfo.GetDeviceStatus() == Dev_State.STATE.WARNNING)
            {
                pictureBox1.Image = global::DalleVex.Properties.Resources.sys_err;
                label1.Text = "系统异常";
                label1.ForeColor = System.Drawing.Color.FromArgb(255, 185, 62);
            }
            label2.Text = "系统版本" + DataInfo.GetLoginDevice().m_strDeviceSoftVersion;
            // Right-aligns the label to x = 636 and centers it on y = 45, half of panel1's
            // 90-pixel height; a 120-pixel label lands at x = 516.
            label2.Location = new System.Drawing.Point(636 - label2.Width, 45 - label2.Height / 2);
            m_nViewTick++;
        }


        void OnTimer(object sender, EventArgs e)
        {
            // Space and device updates run only for the visible tab, so hidden pages are not
            // rebuilt.
            if (userCtrlSpaceUseInfo.Visible)
            {
                try
                {
                    UpdateSpaceUseInfo();
                }
                catch (Exception ex)
                {
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "class [" + MethodBase.GetCurrentMethod(
                            ).DeclaringType.FullName + "] -- Funcation : [" + MethodBase.GetCurrentMethod().Name + ex.Message);
                }
            }

            if (userCtrlDeviceUseStatus.Visible)
            {
                // Unlike the space update, this call has no try/catch here.
                UpdateDeviceStatus();
            }
            // timer1 starts at the Windows Forms default of 100 ms and gains 20 ms per tick,
            // reaching 1000 ms after 45 ticks and then staying there.
            if (timer1.Interval < 1000)
            {
                timer1.Interval += 20;
            }      
            
        }

        #region 代码生成

        private Label label1;
        private Label label2;
        private PictureBox pictureBox1;
        private DorderixPageControl pageCtrlSysInfo;
        private UserCtrlDiskInfo userCtrlDiskInfo;
        private UserCtrlSpaceUseInfo userCtrlSpaceUseInfo;
        private Timer timer1;
        /// <summary>
        /// Declared as UserCtrlSpaceUseInfo; the device-status tab reuses the same circle control
        /// as the space tab.
        /// </summary>
        private UserCtrlSpaceUseInfo userCtrlDeviceUseStatus;
        private UserCtlPerformMonitors userCtlPerformMonitors;
        private Timer timerPerformMonitor;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the timers registered in components, then the form and its child controls
        /// through the base class.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places every control and wires OnTimer, OnTimerPerformMonitor, OnLoad and the
        /// page control's Load handler; timer1 gets no Interval, so it starts at the default.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timerPerformMonitor = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.userCtlPerformMonitors = new DalleVex.Controls.UserCtlPerformMonitors();
            this.userCtrlDeviceUseStatus = new DalleVex.Controls.UserCtrlSpaceUseInfo();
            this.userCtrlSpaceUseInfo = new DalleVex.Controls.UserCtrlSpaceUseInfo();
            this.userCtrlDiskInfo = new DalleVex.Controls.UserCtrlDiskInfo();
            this.pageCtrlSysInfo = new DalleVex.Controls.DorderixPageControl();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft YaHei", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(82)))), ((int)(((byte)(142)))), ((int)(((byte)(255)))));
            this.label1.Location = new System.Drawing.Point(78, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 27);
            this.label1.TabIndex = 0;
            this.label1.Text = "系统正常";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft YaHei", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(162)))), ((int)(((byte)(183)))));
            this.label2.Location = new System.Drawing.Point(476, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 17);
            this.label2.TabIndex = 1;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.OnTimer);
            // 
            // timerPerformMonitor
            // 
            this.timerPerformMonitor.Enabled = true;
            this.timerPerformMonitor.Interval = 1000;
            this.timerPerformMonitor.Tick += new System.EventHandler(this.OnTimerPerformMonitor);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Location = new System.Drawing.Point(44, 14);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(666, 90);
            this.panel1.TabIndex = 11;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::DalleVex.Properties.Resources.sys_nor;
            this.pictureBox1.Location = new System.Drawing.Point(30, 28);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 34);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 2;
            this.pictureBox1.TabStop = false;
            // 
            // userCtlPerformMonitors
            // 
            this.userCtlPerformMonitors.Location = new System.Drawing.Point(-89, -55);
            this.userCtlPerformMonitors.Name = "userCtlPerformMonitors";
            this.userCtlPerformMonitors.Size = new System.Drawing.Size(640, 513);
            this.userCtlPerformMonitors.TabIndex = 10;
            // 
            // userCtrlDeviceUseStatus
            // 
            this.userCtrlDeviceUseStatus.BackColor = System.Drawing.Color.White;
            this.userCtrlDeviceUseStatus.Location = new System.Drawing.Point(60, 54);
            this.userCtrlDeviceUseStatus.Name = "userCtrlDeviceUseStatus";
            this.userCtrlDeviceUseStatus.Size = new System.Drawing.Size(640, 127);
            this.userCtrlDeviceUseStatus.TabIndex = 9;
            // 
            // userCtrlSpaceUseInfo
            // 
            this.userCtrlSpaceUseInfo.BackColor = System.Drawing.Color.White;
            this.userCtrlSpaceUseInfo.Location = new System.Drawing.Point(44, 322);
            this.userCtrlSpaceUseInfo.Name = "userCtrlSpaceUseInfo";
            this.userCtrlSpaceUseInfo.Size = new System.Drawing.Size(640, 127);
            this.userCtrlSpaceUseInfo.TabIndex = 8;
            // 
            // userCtrlDiskInfo
            // 
            this.userCtrlDiskInfo.Location = new System.Drawing.Point(60, 146);
            this.userCtrlDiskInfo.Name = "userCtrlDiskInfo";
            this.userCtrlDiskInfo.Size = new System.Drawing.Size(640, 341);
            this.userCtrlDiskInfo.TabIndex = 4;
            // 
            // pageCtrlSysInfo
            // 
            this.pageCtrlSysInfo.BarBackColor = System.Drawing.Color.White;
            this.pageCtrlSysInfo.BarBorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.pageCtrlSysInfo.BarBorderMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.pageCtrlSysInfo.BarBorderMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.pageCtrlSysInfo.BarHeight = 40;
            this.pageCtrlSysInfo.BarMouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.pageCtrlSysInfo.BarMouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.pageCtrlSysInfo.Font = new System.Drawing.Font("SimSun", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pageCtrlSysInfo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(78)))), ((int)(((byte)(106)))));
            this.pageCtrlSysInfo.Location = new System.Drawing.Point(44, 110);
            this.pageCtrlSysInfo.Name = "pageCtrlSysInfo";
            this.pageCtrlSysInfo.PageControlStyle = DalleVex.Controls.DorderixPageControl.PageStyle.UnderLine;
            this.pageCtrlSysInfo.Size = new System.Drawing.Size(666, 429);
            this.pageCtrlSysInfo.TabIndex = 3;
            this.pageCtrlSysInfo.TextFont = new System.Drawing.Font("Microsoft YaHei", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(134)));
            this.pageCtrlSysInfo.UnderLineColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(251)))), ((int)(((byte)(253)))));
            this.pageCtrlSysInfo.Load += new System.EventHandler(this.OnPageCtrlSysInfoLoad);
            // 
            // SystemOverviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(748, 488);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.userCtlPerformMonitors);
            this.Controls.Add(this.userCtrlDeviceUseStatus);
            this.Controls.Add(this.userCtrlSpaceUseInfo);
            this.Controls.Add(this.userCtrlDiskInfo);
            this.Controls.Add(this.pageCtrlSysInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "SystemOverviewForm";
            this.Text = "StorageArrayForm";
            this.Load += new System.EventHandler(this.OnLoad);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Holds the status icon and the two labels that form the header hidden by
        /// ShowPerformMonitors.
        /// </summary>
        private Panel panel1;
    }

}
