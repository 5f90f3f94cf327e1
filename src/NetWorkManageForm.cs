/*
 * Shows a device's network ports, port bonds, routes and DNS servers in four tabbed lists, and
 * sends requests to change them. Load turns on check boxes and asks DeviceControl for port, bond
 * and route data. A 500 ms timer then rebuilds the lists from DataInfo on each tick: it sets up
 * each list's headers once, sets its row count, and the list calls a refresh handler for each row
 * index. Button handlers read the selected rows, ask for confirmation, call DeviceControl and then
 * call DataInfo.SetLoadCicle(true). Results come back through AddMsg into a queue. The timer takes
 * one message per tick, shows the outcome, closes the open dialog and asks again for the data that
 * changed.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DalleVex.Controls;

namespace DalleVex
{
    public partial class NetworkManageForm : Form
    {
        /// <summary>
        /// Results queued by AddMsg wait here until OnTimeNetUpdate takes them out, one per tick;
        /// nothing else in this form reads the queue.
        /// </summary>
        private MessageManager m_msgManager = new MessageManager();

        /// <summary>
        /// Holds the open edit dialog so the SET_ETH_INFO result can close it and reset the field
        /// to null. Port edits and bond edits both use this one field, so only the most recently
        /// opened dialog is tracked.
        /// </summary>
        private ModifyNetworkPortForm m_modifyNetworkPortForm = null;

        /// <summary>
        /// Kept so the ADD_ROUTE result, success or failure, can close the add-route dialog and
        /// clear this reference.
        /// </summary>
        private AddRouteForm m_addRouteForm = null;

        /// <summary>
        /// Kept so the ADD_DNS result, success or failure, can close the DNS dialog and clear this
        /// reference.
        /// </summary>
        private ModifyDNSForm m_modifyDnsForm = null;

        /// <summary>
        /// Each flag turns true at the end of its SetlistX method. The timer calls SetlistX only
        /// while its flag is false, so each list's headers are built and its refresh handler is
        /// attached only once, even though Load also calls SetlistEthInfo.
        /// </summary>
        bool m_bEthSetInfo = false;
        bool m_bBondSet = false;
        bool m_bRouteSet = false;
        bool m_bDnsSet = false;
        /// <summary>
        /// True when DataInfo.IsNewVersion accepts the device's software version. In that case the
        /// DNS tab is removed, and DNS polling and DNS requests are skipped. For H202 the check
        /// never runs, so this stays false.
        /// </summary>
        bool versionstatus = false;
        string version = "";
        public NetworkManageForm()
        {
            // Must come first, because the tab pages and buttons used below are created in
            // InitializeComponent.
            InitializeComponent();
            // Read once at construction. The DNS decision below depends on this value for the
            // whole life of the form.
            version = DataInfo.GetLoginDevice().m_strDeviceSoftVersion;
            //目前H202网口聚合有问题
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202" && tabPage2.Text == "网络聚合")
                dorderixTabControl1.Controls.Remove(tabPage2);
            //H202只支持单网口修改，不支持绑定网口
            if(DeviceControl.Instance().m_Devicetype.devtype == "H202")
            {
                // H202 keeps the port tab but cannot start a bond, so the button is hidden. Its
                // bond tab was removed just above.
                btnCreateBinding.Visible = false;
            }
            else
            {
                // Only devices other than H202 reach this check. For them the DNS tab is kept only
                // when the version is not reported as new.
                versionstatus = DataInfo.IsNewVersion(version);
                btnCreateBinding.Visible = true;
                if (versionstatus)
                {
                    // With the DNS page removed, the timer and OnTabSelChanged also skip DNS,
                    // because both check versionstatus.
                    dorderixTabControl1.Controls.Remove(tabPage4); 
                }
            }
        }

        /// <summary> 
        /// 点击修改网口按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnModifyNetPortClick(object sender, EventArgs e)
        {
            // 判断是否需要已选择获取网络的某个网口
            int selectCount = EthInfoList.GetSelectCount();
            // Stays at -1 when nothing is selected. In that case only the warning runs and no
            // dialog opens.
            int selectIndex = -1;
            if (selectCount == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请选择要修改的网口", "提示", DorderixMessageBoxButtons.OK);
            }
            else
            {
                // The port list allows multiple selection, but only the first selected row is
                // edited. For example, if rows 2 and 5 are checked, row 2 is used.
                int[] selectIndexs = EthInfoList.GetSelectFileIndex();
                selectIndex = selectIndexs[0];
                // Column 1 holds the port name; column 0 is the check box column.
                string nic = EthInfoList.GetCellValue(selectIndex, 1);
                // The row index is used directly as an index into this list. This works because
                // NetInfoListListRefresh fills row i from element i.
                List<Eth_Info> ethInfoList = DataInfo.GetEthInfoList();
                // If the row lies past the end of the current data, for example after a refresh
                // shrank the list, the click does nothing and shows no message.
                if (selectIndex < ethInfoList.Count)
                {
                    if(ethInfoList[selectIndex] != null)
                    {
                        // A connect state of 0 is the value the list shows as closed in column 9.
                        // Such a port cannot be edited.
                        if(ethInfoList[selectIndex].GetConnectState() == 0)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("只有开启状态的网口才能修改", "提示", DorderixMessageBoxButtons.OK);
                            return;
                        }
                    }
                    // The dialog is modal. The timer still ticks while it is open, so the
                    // SET_ETH_INFO result can close it through m_modifyNetworkPortForm.
                    m_modifyNetworkPortForm = new ModifyNetworkPortForm(nic);
                    m_modifyNetworkPortForm.SetNicInfo(ethInfoList[selectIndex]);
                    m_modifyNetworkPortForm.ShowDialog();
                }
            }
        }

        /// <summary>
        /// 点击创建绑定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnCreateBondClicked(object sender, EventArgs e)
        {
            // 判断是否需要已选择获取网络的某个网口
            int selectCount = EthInfoList.GetSelectCount();
            // Builds the port names into one space-separated string with no trailing space.
            string nic = string.Empty;
            // A bond needs between 2 and 4 selected ports. Selecting 1 or 5 ports shows the
            // warning and sends nothing.
            if(selectCount < 2 || selectCount > 4)
            {
                DorderixMessageBox.ShowWarningMessageBox("请选择2~4个网口进行绑定", "提示", DorderixMessageBoxButtons.OK);
            }
            else
            {              
                int[] selectIndex = EthInfoList.GetSelectFileIndex();
                int i = 0;
                // The counter i finds the last selected entry, which gets no space after it. For
                // example, eth0, eth1 and eth2 give "eth0 eth1 eth2". This relies on
                // GetSelectFileIndex returning selectCount entries.
                foreach (var Index in selectIndex) {
                    ++i;
                    if (i == selectCount)
                    {
                        nic += EthInfoList.GetCellValue(Index, 1);
                    }
                    else {
                        nic = nic + EthInfoList.GetCellValue(Index, 1) + " ";
                    }                   
                }
                // The request is sent only after the user confirms with OK. Cancel leaves
                // everything unchanged.
                if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要将网口:" + nic + "进行绑定?", "提示", DorderixMessageBoxButtons.OKCancel))
                {
                    // The result comes back later as an ADD_NIC_BOND message, which the timer
                    // handles.
                    DeviceControl.Instance().AddNicBond(nic);
                    // Marks a request as pending. The timer clears the mark when it handles a
                    // result that did not come from a background refresh.
                    DataInfo.SetLoadCicle(true);
                }
            }
        }
        /// <summary>
        /// 点击修改网络聚合按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnModifyNetworkConverge(object sender, EventArgs e)
        {
            //判断是否需要已选择获取网络的某个网口
            int selectCount = NetBondList.GetSelectCount();
            int selectIndex = -1;
            if (selectCount == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请选择要修改的网口", "提示", DorderixMessageBoxButtons.OK);
            }
            else
            {
                int[] selectIndexs = NetBondList.GetSelectFileIndex();
                // Only the first selected bond row is edited.
                selectIndex = selectIndexs[0];
                List<Nic_Bond> nicBondList = DataInfo.GetNicBondList();
                // The bond list has no check-box column, so the bond name is in column 0, not
                // column 1 as in the port list.
                string nic = NetBondList.GetCellValue(selectIndex, 0);
                m_modifyNetworkPortForm = new ModifyNetworkPortForm(nic);
                // The bond is matched by name rather than by row index. If no name matches, Find
                // returns null and null is passed to SetNic_Bond.
                m_modifyNetworkPortForm.SetNic_Bond(nicBondList.Find(bond => bond.GetNic() == nic));
                // This edit is reported through SET_ETH_INFO, the same result a port edit gets.
                // That result closes this dialog and reloads both ports and bonds.
                m_modifyNetworkPortForm.ShowDialog();
            }
        }

        /// <summary>
        /// 点击删除网络聚合按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnDeleteNetworkConvergeClick(object sender, EventArgs e)
        {
            // 判断是否需要已选择获取网络的某个网口
            int selectCount = NetBondList.GetSelectCount();
            int selectIndex = -1;
            if (selectCount == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请选择要删除的网口绑定", "提示", DorderixMessageBoxButtons.OK);
            }
            else
            {
                int[] selectIndexs = NetBondList.GetSelectFileIndex();
                selectIndex = selectIndexs[0];
                List<Nic_Bond> nicBondList = DataInfo.GetNicBondList();
                // Only the bond name from column 0 is sent. The device identifies the bond to
                // delete by this name.
                string nic = NetBondList.GetCellValue(selectIndex, 0);    
                if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要删除网口绑定:" + nic + "吗?", "提示", DorderixMessageBoxButtons.OKCancel))
                {
                    // The result arrives as DELETE_NIC_BOND. On success the timer reloads the bond
                    // list.
                    DeviceControl.Instance().DeleNicBond(nic);
                    DataInfo.SetLoadCicle(true);
                }

            }
        }

        /// <summary>
        /// 点击添加路由按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnAddRoute(object sender, EventArgs e)
        {

            // No selection is needed. The dialog stays open until the ADD_ROUTE result closes it,
            // whether the route was added or not.
            m_addRouteForm = new AddRouteForm();
            m_addRouteForm.ShowDialog();
        }

        /// <summary>
        /// 点击删除路由按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnDeleteRouteClick(object sender, EventArgs e)
        {
            // 判断是否需要已选择获取网络的某个网口
            int selectCount = RouteInfoList.GetSelectCount();
            int selectIndex = -1;
            if (selectCount == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请选择要删除的路由", "提示", DorderixMessageBoxButtons.OK);
            }
            else
            {             
                int[] selectIndexs = RouteInfoList.GetSelectFileIndex();
                selectIndex = selectIndexs[0];
                // Columns follow SetlistRouteInfo: 0 route address, 1 mask, 2 gateway, 3 port. All
                // four values from the selected row are passed to DeleRoute.
                string nic = RouteInfoList.GetCellValue(selectIndex, 3);
                string ip = RouteInfoList.GetCellValue(selectIndex, 0);
                string mask = RouteInfoList.GetCellValue(selectIndex, 1);
                string gw = RouteInfoList.GetCellValue(selectIndex, 2);
                // The confirmation names only the port, although the route is identified by all
                // four values.
                if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要删除路由:" + nic + "吗?", "提示", DorderixMessageBoxButtons.OKCancel))
                {
                    DeviceControl.Instance().DeleRoute(nic, ip, mask, gw);
                    DataInfo.SetLoadCicle(true);
                }
            }
        }

        /// <summary>
        /// 点击修改DNS按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnModifyDNSClick(object sender, EventArgs e)
        {
            // The dialog stays open until the ADD_DNS result closes it.
            m_modifyDnsForm = new ModifyDNSForm();
            m_modifyDnsForm.ShowDialog();
        }

        /// <summary>
        /// 点击删除DNS按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnBtnDeleteDNSClick(object sender, EventArgs e)
        {
            // 判断是否需要已选择获取网络的某个网口
            int selectCount = DnsList.GetSelectCount();
            // The selection is only checked for being non-empty. DeleDns takes no argument, and
            // the DNS list has at most one row.
            if (selectCount == 0)
            {
                DorderixMessageBox.ShowWarningMessageBox("请选择要删除的DNS", "提示", DorderixMessageBoxButtons.OK);
            }
            else
            {                    
                if (DorderixDialogResult.OK == DorderixMessageBox.ShowWarningMessageBox("确定要删除DNS服务器吗?", "提示", DorderixMessageBoxButtons.OKCancel))
                {
                    // The result arrives as DELETE_DNS. On success the timer asks for the DNS info
                    // again.
                    DeviceControl.Instance().DeleDns();
                    DataInfo.SetLoadCicle(true);
                }
            }
        }
        /// <summary>
        /// Entry point for operation results. A queued message is handled on a later timer tick,
        /// not inside this call.
        /// </summary>
        public void AddMsg(MSG msg)
        {
            m_msgManager.AddMsg(msg);
        }

        /// <summary>
        /// 窗体加载的时候
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnNetManagerLoad(object sender, System.EventArgs e)
        {
            // 设置列表的复选框
            Image spImage = Properties.Resources.checkbox_sel;
            // Only the port list gets check boxes and multiple selection, which bond creation
            // needs to pick 2 to 4 ports. DNS is not requested here; OnTabSelChanged and the DNS
            // results request it.
            Image unspImage = Properties.Resources.checkbox_unsel;
            EthInfoList.SetCheckBox(true);
            EthInfoList.SetCheckBoxImage(spImage, unspImage);
            EthInfoList.SetMutliSel(true);

            //从数据中获取到网口的信息
            DeviceControl.Instance().GetEthInfo(ACTION_FROM.FROM_DEFAULT);

            //从数据获取到网口绑定的信息
            DeviceControl.Instance().GetNicBond(ACTION_FROM.FROM_DEFAULT);

            //从数据获取到路由的信息
            DeviceControl.Instance().GetRouteInfo(ACTION_FROM.FROM_DEFAULT);

            //给网口状态进行设置list
            SetlistEthInfo();
        }

        /// <summary>
        /// 给网口状态进行设置list
        /// </summary>
        public void SetlistEthInfo()
        {
            // The head is set again after sizing at 923, as the existing comment there requires.
            EthInfoList.SetListHead();
            // The 14 keys follow the display order. NetInfoListListRefresh fills itemInfo in the
            // same positions: 1 is the port name, 8 the state, 9 the connect state, and so on.
            string[] szHeadCell = { "check", "Nic", "type", "IP", "Mask", "gw", "Mac" ,"Mtu", "State", "ConnectState", "Speed", "peerdns", "dns1", "dns2" };
            string[] szHeadCellText = { " ", "网口号", "连接类型", "IP地址", "子网掩码", "网关", "MAC地址","MTU大小", "状态", "连接状态", "速度", "DNS方式", "DNS1", "DNS2" };

            //必须先初始化再进行DataRefresh的绑定，不然会乱
            EthInfoList.InitList(szHeadCell);
            EthInfoList.InitHead(szHeadCellText);
            EthInfoList.SetDisplayMode(DISPLAY_MODE.MODE_LIST);
            // Adds one head cell per header text, 14 in total.
            for (int i = 0; i < 14; i++)
            {
                EthInfoList.m_listHead.AddHeadCell(szHeadCellText[i]);
            }
            // Widths and the horizontal scroll bar are set only if the head now has exactly 14
            // cells. The widths add up to 960 pixels, more than the 700-pixel list, which is why
            // horizontal scrolling is turned on.
            if (EthInfoList.m_listHead.m_listHeadCells.Count == 14)
            {
                EthInfoList.SetHeadCellWidthByIndex(0, 20);
                EthInfoList.SetHeadCellWidthByIndex(1, 50);
                EthInfoList.SetHeadCellWidthByIndex(2, 60);
                EthInfoList.SetHeadCellWidthByIndex(3, 90);
                EthInfoList.SetHeadCellWidthByIndex(4, 90);
                EthInfoList.SetHeadCellWidthByIndex(5, 90);
                EthInfoList.SetHeadCellWidthByIndex(6, 110);
                EthInfoList.SetHeadCellWidthByIndex(7, 50);
                EthInfoList.SetHeadCellWidthByIndex(8, 40);
                EthInfoList.SetHeadCellWidthByIndex(9, 60);
                EthInfoList.SetHeadCellWidthByIndex(10, 60);
                EthInfoList.SetHeadCellWidthByIndex(11, 60);
                EthInfoList.SetHeadCellWidthByIndex(12, 90);
                EthInfoList.SetHeadCellWidthByIndex(13, 90);
                EthInfoList.setHScroll(true);
            }
            //需要重新sethead
            EthInfoList.SetListHead();
            // From now on the list calls NetInfoListListRefresh with a row index whenever it needs
            // that row's cells.
            EthInfoList.DataRefreshHandle += new BaseList.CellEventHandle(NetInfoListListRefresh);

            // Stops the timer from building this list again, which would also attach the handler
            // twice.
            m_bEthSetInfo = true;
        }

        /// <summary>
        /// 网口状态刷新函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NetInfoListListRefresh(object sender, EventArgs e)
        {
            //获取网口列表
            List<Eth_Info> ethInfoList = DataInfo.GetEthInfoList();
            // The list passes the row index as the sender, boxed as an int, rather than a control.
            int index = (int)sender;
            string[] itemInfo = new string[14];
            // 数据的刷新次数和数据的来源比较
            try
            {
                // Row indexes at or past the current data count are ignored, so a row left over
                // after the data shrank is not rewritten.
                if (index < ethInfoList.Count)
                {
                    itemInfo[0] = " ";
                    itemInfo[1] = ethInfoList[index].GetNic();
                    // A connect type containing "dhcp" is shown as dynamic and one containing
                    // "static" as static. Anything else, including an empty string, is shown as
                    // unknown.
                    if (ethInfoList[index].GetConnectType().Contains("dhcp"))
                    {
                        itemInfo[2] = "动态IP";
                    }
                    else if(ethInfoList[index].GetConnectType().Contains("static"))
                    {
                        itemInfo[2] = "静态IP";                      
                    }
                    else
                    {
                        itemInfo[2] = "未知";
                    }
                    itemInfo[3] = ethInfoList[index].GetIp();
                    itemInfo[4] = ethInfoList[index].Getmask();
                    itemInfo[5] = ethInfoList[index].GetGw();
                    itemInfo[6] = ethInfoList[index].GetMac();
                    itemInfo[7] = ethInfoList[index].GetMtu().ToString();
                    // Only 0 is shown as closed. Every other value, for example 2, is shown as
                    // open. Column 9 follows the same rule.
                    int state = ethInfoList[index].GetState();
                    if (state == 0)
                    {
                        itemInfo[8] = "关闭";
                    }
                    else
                    {
                        itemInfo[8] = "开启";
                    }

                    int conn_state = ethInfoList[index].GetConnectState();
                    if (conn_state == 0)
                    {
                        itemInfo[9] = "关闭";
                    }
                    else
                    {
                        itemInfo[9] = "开启";
                    }

                    itemInfo[10] = ethInfoList[index].getSpeed().ToString();

                    // A peerdns of "no" maps to the automatic label and any other non-empty value
                    // to the manual label. Null or empty gives a blank cell.
                    if (!string.IsNullOrEmpty(ethInfoList[index].Getpeerdns()))
                    {
                        if (ethInfoList[index].Getpeerdns() == "no")
                        {
                            itemInfo[11] = "自动";
                        }
                        else
                        {
                            itemInfo[11] = "手动";
                        }
                        
                    }
                    else
                    {
                        itemInfo[11] = "";
                    }

                    if (!string.IsNullOrEmpty(ethInfoList[index].Getdns1()))
                    {
                        itemInfo[12] = ethInfoList[index].Getdns1();
                    }
                    else
                    {
                        itemInfo[12] = "";
                    }

                    if (!string.IsNullOrEmpty(ethInfoList[index].Getdns2()))
                    {
                        itemInfo[13] = ethInfoList[index].Getdns2();
                    }
                    else
                    {
                        itemInfo[13] = "";
                    }


                    // The finished 14 cells are pushed into row index in one call.
                    EthInfoList.UpdateItemInfo(itemInfo, index);
                }
            }
            catch (Exception)
            { }
            // Any exception in the block above is swallowed, so that row is simply not updated on
            // this pass.
            return;
        }

        /// <summary>
        /// 给网口绑定信息进行设置list
        /// </summary>
        public void SetlistBondInfo()
        {
            NetBondList.SetListHead();
            string[] szHeadCell = { "BondNic", "type", "IP", "Mask", "Mtu", "Gw", "State", "nic", "ConnectState", "Speed", "peerdns", "dns1", "dns2" };
            // Header texts put the gateway at position 4 and MTU at 5, the same order
            // NetBondListListRefresh fills them. There is no check-box column.
            string[] szHeadCellText = { "绑定网口", "连接类型", "IP地址", "子网掩码", "网关", "MTU大小", "状态", "网口号", "连接状态", "速度", "DNS方式", "DNS1", "DNS2" };
            NetBondList.InitList(szHeadCell);
            NetBondList.InitHead(szHeadCellText);
            NetBondList.SetDisplayMode(DISPLAY_MODE.MODE_LIST);
            for (int i = 0; i < 13; i++)
            {
                NetBondList.m_listHead.AddHeadCell(szHeadCellText[i]);
            }
            // Widths are applied only with exactly 13 cells. They add up to 1040 pixels, more than
            // the 700-pixel list, so horizontal scrolling is turned on.
            if (NetBondList.m_listHead.m_listHeadCells.Count == 13)
            {
                NetBondList.SetHeadCellWidthByIndex(0, 60);
                NetBondList.SetHeadCellWidthByIndex(1, 60);
                NetBondList.SetHeadCellWidthByIndex(2, 90);
                NetBondList.SetHeadCellWidthByIndex(3, 100);
                NetBondList.SetHeadCellWidthByIndex(4, 90);
                NetBondList.SetHeadCellWidthByIndex(5, 60);
                NetBondList.SetHeadCellWidthByIndex(6, 50);
                NetBondList.SetHeadCellWidthByIndex(7, 140);
                NetBondList.SetHeadCellWidthByIndex(8, 75);
                NetBondList.SetHeadCellWidthByIndex(9, 75);
                NetBondList.SetHeadCellWidthByIndex(10, 60);
                NetBondList.SetHeadCellWidthByIndex(11, 90);
                NetBondList.SetHeadCellWidthByIndex(12, 90);
                NetBondList.setHScroll(true);
            }
            //需要重新sethead
            NetBondList.SetListHead();
            // From now on rows are filled through NetBondListListRefresh.
            NetBondList.DataRefreshHandle += new BaseList.CellEventHandle(NetBondListListRefresh);

            // Prevents the timer from building this list a second time.
            m_bBondSet = true;
        }

        /// <summary>
        /// 网口绑定状态刷新函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void NetBondListListRefresh(object sender, EventArgs e)
        {
            //获取网口列表
            List<Nic_Bond> nicBondList = DataInfo.GetNicBondList();
            // The row index arrives boxed in sender, as with the port list.
            int index = (int)sender;
            string[] itemInfo = new string[13];
            try
            {
                // 数据的刷新次数和数据的来源比较
                if (index < nicBondList.Count)
                {
                    itemInfo[0] = nicBondList[index].GetNic();
                    itemInfo[1] = nicBondList[index].GetConnectType();
                    // A bond type without "dhcp" is always shown as static. Unlike the port list,
                    // there is no unknown case.
                    if (itemInfo[1].Contains("dhcp"))
                    {
                        itemInfo[1] = "动态IP";
                    }
                    else
                    {
                        itemInfo[1] = "静态IP";
                    }
                    itemInfo[2] = nicBondList[index].GetIp();
                    itemInfo[3] = nicBondList[index].GetMask();
                    // A null or empty gateway is shown as an empty cell.
                    if (String.IsNullOrEmpty(nicBondList[index].GetGw()))
                    {
                        itemInfo[4] = "";
                    }
                    else
                    {
                        itemInfo[4] = nicBondList[index].GetGw();
                    }
                    itemInfo[5] = nicBondList[index].GetMtu().ToString();
                    int state = nicBondList[index].GetState();
                    if (state == 0)
                    {
                        itemInfo[6] = "关闭";
                    }
                    else
                    {
                        itemInfo[6] = "开启";
                    }
                    // Member ports are joined into comma lists in columns 7 to 9 in the same
                    // order. For example, members eth0 (state 1, speed 1000) and eth1 (state 0,
                    // speed 100) give "eth0,eth1", "1,0" and "1000,100". Appending to the array's
                    // initial null gives just the appended text.
                    List<Bond_Eth> nicList = nicBondList[index].GetBondEth();
                    if (nicList.Count > 0)
                    {
                        int i = 0;
                        foreach (Bond_Eth bondEth in nicList)
                        {
                            i++;
                            // The last member gets no trailing comma.
                            if (i == nicList.Count)
                            {
                                itemInfo[7] += bondEth.GetNic();
                                itemInfo[8] += bondEth.GetConnectState();
                                itemInfo[9] += bondEth.GetSpeed();
                            }
                            else
                            {
                                itemInfo[7] += bondEth.GetNic() + ",";
                                itemInfo[8] += bondEth.GetConnectState() + ",";
                                itemInfo[9] += bondEth.GetSpeed() + ",";
                            }
                        }
                    }
                    else
                    {
                        // A bond with no members gets empty strings instead of null in all three
                        // columns.
                        itemInfo[7] = "";
                        itemInfo[8] = "";
                        itemInfo[9] = "";
                    }

                    // Same peerdns mapping as the port list: "no" gives automatic, other non-empty
                    // values give manual, and empty gives blank.
                    if (!string.IsNullOrEmpty(nicBondList[index].Getpeerdns()))
                    {
                        if (nicBondList[index].Getpeerdns() == "no")
                        {
                            itemInfo[10] = "自动";
                        }
                        else
                        {
                            itemInfo[10] = "手动";
                        }
                        
                    }
                    else
                    {
                        itemInfo[10] = "";
                    }

                    if (!string.IsNullOrEmpty(nicBondList[index].Getdns1()))
                    {
                        itemInfo[11] = nicBondList[index].Getdns1();
                    }
                    else
                    {
                        itemInfo[11] = "";
                    }

                    if (!string.IsNullOrEmpty(nicBondList[index].Getdns2()))
                    {
                        itemInfo[12] = nicBondList[index].Getdns2();
                    }
                    else
                    {
                        itemInfo[12] = "";
                    }
                    // Writes all 13 cells of this bond's row.
                    NetBondList.UpdateItemInfo(itemInfo, index);
                }
            }
            catch (Exception)
            { }
            return;
        }

        /// <summary>
        /// 给路由信息进行设置list
        /// </summary>
        public void SetlistRouteInfo()
        {
            RouteInfoList.SetListHead();
            // The four columns are route address, mask, gateway and port. OnBtnDeleteRouteClick
            // reads them back by these positions.
            string[] szHeadCell = { "IP", "Mask", "Gw", "Nic" };
            string[] szHeadCellText = { "路由地址", "网络掩码", "网关地址", "网口" };
            RouteInfoList.InitList(szHeadCell);
            RouteInfoList.InitHead(szHeadCellText);
            RouteInfoList.SetDisplayMode(DISPLAY_MODE.MODE_LIST);
            for (int i = 0; i < 4; i++)
            {
                RouteInfoList.m_listHead.AddHeadCell(szHeadCellText[i]);
            }
            // Four columns of 175 pixels each fill the 700-pixel list exactly, so no horizontal
            // scrolling is set.
            if (RouteInfoList.m_listHead.m_listHeadCells.Count == 4)
            {
                RouteInfoList.SetHeadCellWidthByIndex(0, 175);
                RouteInfoList.SetHeadCellWidthByIndex(1, 175);
                RouteInfoList.SetHeadCellWidthByIndex(2, 175);
                RouteInfoList.SetHeadCellWidthByIndex(3, 175);
            }
            // From now on route rows are filled by RouteInfoListListRefresh.
            RouteInfoList.DataRefreshHandle += new BaseList.CellEventHandle(RouteInfoListListRefresh);

            // Prevents the timer from building this list a second time.
            m_bRouteSet = true;
        }

        /// <summary>
        /// 路由状态刷新函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void RouteInfoListListRefresh(object sender, EventArgs e)
        {
            //获取网口列表
            List<Route_Info> routeInfoList = DataInfo.GetRouteInfoList();
            // The row index arrives boxed in sender.
            int index = (int)sender;
            string[] itemInfo = new string[4];
            // 数据的刷新次数和数据的来源比较
            // 从底层获取到的数据和刷新次数比较
            try
            {
                // Rows beyond the current route count are left untouched.
                if (index < routeInfoList.Count)
                {
                    itemInfo[0] = routeInfoList[index].GetIp();
                    itemInfo[1] = routeInfoList[index].GetMask();
                    itemInfo[2] = routeInfoList[index].GetGw();
                    itemInfo[3] = routeInfoList[index].GetNic();
                    RouteInfoList.UpdateItemInfo(itemInfo, index);
                }
            }
            catch (Exception)
            { }
            return;
        }

        //设置
        public void SetlistDns()
        {
            DnsList.SetListHead();
            // Two columns of 350 pixels each fill the 700-pixel list.
            string[] szHeadCell = { "dns1", "dns2" };
            string[] szHeadCellText = { "DNS首选服务器", "DNS备用服务器" };
            DnsList.InitList(szHeadCell);
            DnsList.InitHead(szHeadCellText);
            DnsList.SetDisplayMode(DISPLAY_MODE.MODE_LIST);
            for (int i = 0; i < 2; i++)
            {
                DnsList.m_listHead.AddHeadCell(szHeadCellText[i]);
            }
            if (DnsList.m_listHead.m_listHeadCells.Count == 2)
            {
                DnsList.SetHeadCellWidthByIndex(0, 350);
                DnsList.SetHeadCellWidthByIndex(1, 350);
            }
            // From now on DNS rows are filled by DnsListListRefresh.
            DnsList.DataRefreshHandle += new BaseList.CellEventHandle(DnsListListRefresh);

            // Prevents the timer from building this list a second time.
            m_bDnsSet = true;
        }

        /// <summary>
        /// dns状态刷新函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DnsListListRefresh(object sender, EventArgs e)
        {
            //获取网口列表
            try
            {
                // DNS comes as a single record, not a list. Whatever index is asked for gets the
                // same two values, and the timer never sets more than one row.
                Dns_Info dnsInfo = DataInfo.GetDnsInfo();
                // The cast is inside the try, so a sender that is not an int is swallowed like any
                // other error.
                int index = (int)sender;
                string[] itemInfo = new string[2];
                itemInfo[0] = dnsInfo.GetDns1();
                itemInfo[1] = dnsInfo.GetDns2();

                DnsList.UpdateItemInfo(itemInfo, index);
            }
            catch (Exception)
            { }
            return;
        }

        /// <summary>
        /// Runs every 500 ms on the UI thread. It adjusts tabs by device type, resizes each loaded
        /// list to match DataInfo, and then handles at most one queued result.
        /// </summary>
        private void OnTimeNetUpdate(object sender, EventArgs e)
        {
            
            //收到消息后响应相应的回调函数
            List<Eth_Info> ethInfoList = DataInfo.GetEthInfoList();

            // For H202 with 3 pages, the bond page and the bond button are removed again on every
            // tick where this holds.
            if (DeviceControl.Instance().m_Devicetype.devtype == "H202" && dorderixTabControl1.TabPages.Count == 3)
            {
                dorderixTabControl1.Controls.Remove(tabPage2);
                btnCreateBinding.Visible = false;
            }
            else if (DeviceControl.Instance().m_Devicetype.devtype == "H304" && dorderixTabControl1.TabPages.Count == 2)
            {
                    Control[] tabPageControls = new Control[3]{tabPage1,
                                                                    tabPage2,
                                                                    tabPage3
                                                                    };
                    dorderixTabControl1.Controls.Clear();
                    dorderixTabControl1.Controls.AddRange(tabPageControls);
                btnCreateBinding.Visible = true;
            }
            
            // Lists are built only once the control reports it is loaded. Row counts then follow
            // the data. For example, 3 ports give 3 rows with editing enabled in column 8 of each
            // row.
            if (EthInfoList.IsLoaded())
            {
                if (!m_bEthSetInfo)
                {
                    SetlistEthInfo();
                }

                if (ethInfoList.Count > 0)
                {
                    EthInfoList.SetListItemCount(ethInfoList.Count);
                    for (int index = 0; index < ethInfoList.Count; index++)
                    {
                        EthInfoList.EnableCellEdit(index, 8, true);
                    }
                }
                else
                {
                    // No ports gives an empty list, clearing any old rows.
                    EthInfoList.SetListItemCount(0);
                }
            }
           List<Nic_Bond> nicBondList = DataInfo.GetNicBondList();
            if (NetBondList.IsLoaded())
            {
                if (!m_bBondSet)
                {
                    SetlistBondInfo();
                }

                if (nicBondList.Count > 0)
                {
                    // The bond row count follows the bond data, and editing is enabled in column 8
                    // of each row.
                    NetBondList.SetListItemCount(nicBondList.Count);
                    for (int index = 0; index < nicBondList.Count; index++)
                    {
                        NetBondList.EnableCellEdit(index, 8, true);
                    }
                }
                else
                {
                    NetBondList.SetListItemCount(0);
                }
            }
            List<Route_Info> routeInfoList = DataInfo.GetRouteInfoList();
            if (RouteInfoList.IsLoaded())
            {
                if (!m_bRouteSet)
                {
                    SetlistRouteInfo();
                }

                if (routeInfoList.Count > 0)
                {
                    // The route row count follows the data, and editing is enabled at column index
                    // 4 of each row.
                    RouteInfoList.SetListItemCount(routeInfoList.Count);
                    for (int index = 0; index < routeInfoList.Count; index++)
                    {
                        RouteInfoList.EnableCellEdit(index, 4, true);
                    }
                }
                else
                {
                    RouteInfoList.SetListItemCount(0);
                }
            }
            // DNS is handled only when its tab was kept, using the same versionstatus test as the
            // constructor.
            if (!versionstatus)
            {
                Dns_Info dnsInfo = DataInfo.GetDnsInfo();
                if (DnsList.IsLoaded())
                {
                    if (!m_bDnsSet)
                    {
                        SetlistDns();
                    }

                    // A row is shown only when dns1 is non-empty. A record with only dns2 set
                    // shows no row.
                    if (!(string.IsNullOrEmpty(dnsInfo.GetDns1())))
                    {
                        DnsList.SetListItemCount(1);
                        for (int index = 0; index < 1; index++)
                        {
                            DnsList.EnableCellEdit(index, 1, true);
                        }
                    }
                    else
                    {
                        DnsList.SetListItemCount(0);
                    }
                }
            }
            // 回调函数的处理
            if (m_msgManager.GetMsgCount() > 0)
            {
                // Only one message is handled per tick. For example, three queued results take
                // about three ticks, or 1.5 seconds.
                MSG msg = m_msgManager.DeQueueMsg();
                // Results of background refreshes started by OnTabSelChanged are dropped here.
                // They show no message and leave the pending mark set.
                if (msg.from == ACTION_FROM.FROM_UPDATE)
                {
                    return;
                }
                // Clears the pending mark that the button handlers set, before the result is
                // shown.
                DataInfo.SetLoadCicle(false);
                //通过消息进行回调函数的处理
                switch (msg.actionType)
                {
                    // On either outcome the edit dialog is closed. After success both ports and
                    // bonds are requested again, because this dialog edits either one.
                    case ACTION_TYPE.SET_ETH_INFO:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            if (m_modifyNetworkPortForm != null)
                            {
                                m_modifyNetworkPortForm.Close();
                                m_modifyNetworkPortForm = null;
                            }

                            DorderixMessageBox.ShowWarningMessageBox("修改网口信息成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取网口信息
                            DeviceControl.Instance().GetEthInfo(ACTION_FROM.FROM_DEFAULT);
                            //重新请求获取网口绑定信息
                            DeviceControl.Instance().GetNicBond(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            if (m_modifyNetworkPortForm != null)
                            {
                                m_modifyNetworkPortForm.Close();
                                m_modifyNetworkPortForm = null;
                            }
                            DorderixMessageBox.ShowWarningMessageBox("修改网口信息失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    // On success nothing is needed, because the lists read DataInfo on every tick.
                    // A failure shows a tooltip instead of a modal box.
                    case ACTION_TYPE.GET_ETH_INFO:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                        }
                        else
                        {
                            DorderixMessageBox dorderixMessageBox = new DorderixMessageBox();
                            dorderixMessageBox.ShowToolTipMessageBox("获取网口信息失败！", "提示");
                        }
                        break;
                    // After a successful delete only the bond data is requested again.
                    case ACTION_TYPE.DELETE_NIC_BOND:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("删除网口绑定成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取网口绑定信息
                            DeviceControl.Instance().GetNicBond(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            DorderixMessageBox.ShowWarningMessageBox("删除网口绑定失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    // Same pattern as GET_ETH_INFO: only a failure is shown.
                    case ACTION_TYPE.GET_NIC_BOND:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                        }
                        else
                        {
                            DorderixMessageBox dorderixMessageBox = new DorderixMessageBox();
                            dorderixMessageBox.ShowToolTipMessageBox("获取网口绑定失败！", "提示");
                        }
                        break;
                    // After a successful bond creation only the bond data is requested again. The
                    // port list is left as it is.
                    case ACTION_TYPE.ADD_NIC_BOND:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("创建网口绑定成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取网口绑定信息
                            DeviceControl.Instance().GetNicBond(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            DorderixMessageBox.ShowWarningMessageBox("创建网口绑定失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    // On either outcome the add-route dialog is closed. Routes are requested again
                    // only on success.
                    case ACTION_TYPE.ADD_ROUTE:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            if (m_addRouteForm != null)
                            {
                                m_addRouteForm.Close();
                                m_addRouteForm = null;
                            }
                            DorderixMessageBox.ShowWarningMessageBox("添加路由成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取路由信息
                            DeviceControl.Instance().GetRouteInfo(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            if (m_addRouteForm != null)
                            {
                                m_addRouteForm.Close();
                                m_addRouteForm = null;
                            }
                            DorderixMessageBox.ShowWarningMessageBox("添加路由失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    // Route fetch results show nothing on either outcome.
                    case ACTION_TYPE.GET_ROUTE:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                        }
                        else
                        {
                        }
                        break;
                    // On success the routes are requested again. A failure shows a modal warning.
                    case ACTION_TYPE.DELETE_ROUTE:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("删除路由成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取路由信息
                            DeviceControl.Instance().GetRouteInfo(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            DorderixMessageBox.ShowWarningMessageBox("删除路由失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    // On either outcome the DNS dialog is closed. DNS is requested again only on
                    // success.
                    case ACTION_TYPE.ADD_DNS:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            if (m_modifyDnsForm != null)
                            {
                                m_modifyDnsForm.Close();
                                m_modifyDnsForm = null;
                            }
                            DorderixMessageBox.ShowWarningMessageBox("修改DNS成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取dns信息
                            DeviceControl.Instance().GetDnsInfo(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            if (m_modifyDnsForm != null)
                            {
                                m_modifyDnsForm.Close();
                                m_modifyDnsForm = null;
                            }
                            DorderixMessageBox.ShowWarningMessageBox("修改DNS失败", "提示", DorderixMessageBoxButtons.OK);
                        }
                        break;
                    // Only a failed DNS fetch is shown, as a tooltip.
                    case ACTION_TYPE.GET_DNS:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                        }
                        else
                        {
                            DorderixMessageBox dorderixMessageBox = new DorderixMessageBox();
                            dorderixMessageBox.ShowToolTipMessageBox("获取DNS失败", "提示");
                        }
                        break;
                    // Unlike the other failures here, a failed delete is shown as a tooltip
                    // instead of a modal warning.
                    case ACTION_TYPE.DELETE_DNS:
                        if (msg.errCode == ERR_CODE.OPERATION_SUCCESS)
                        {
                            DorderixMessageBox.ShowWarningMessageBox("删除DNS成功", "提示", DorderixMessageBoxButtons.OK);
                            //重新请求获取dns信息
                            DeviceControl.Instance().GetDnsInfo(ACTION_FROM.FROM_DEFAULT);
                        }
                        else
                        {
                            DorderixMessageBox dorderixMessageBox = new DorderixMessageBox();
                            dorderixMessageBox.ShowToolTipMessageBox("删除DNS失败", "提示");
                        }
                        break;

                    // Other result types are taken off the queue and ignored.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// On any tab change, asks again for each data set tagged FROM_UPDATE, so the timer drops
        /// their results silently. A request is skipped when ThreadManager already has one of that
        /// type pending.
        /// </summary>
        private void OnTabSelChanged(object sender, EventArgs e)
        {

            if (!ThreadManager.HasRequest(ACTION_TYPE.GET_ETH_INFO))
            {
                DeviceControl.Instance().GetEthInfo( ACTION_FROM.FROM_UPDATE);
            }

            if (!ThreadManager.HasRequest(ACTION_TYPE.GET_NIC_BOND))
            {
                DeviceControl.Instance().GetNicBond(ACTION_FROM.FROM_UPDATE);
            }

            if (!ThreadManager.HasRequest(ACTION_TYPE.GET_ROUTE))
            {
                DeviceControl.Instance().GetRouteInfo(ACTION_FROM.FROM_UPDATE);
            }
            if (!ThreadManager.HasRequest(ACTION_TYPE.GET_DNS))
            {
                // DNS is requested only when its tab was kept, which matches the timer's check.
                if (!versionstatus)
                {
                    DeviceControl.Instance().GetDnsInfo(ACTION_FROM.FROM_UPDATE);
                }

                   
            }
        }
    }
}
