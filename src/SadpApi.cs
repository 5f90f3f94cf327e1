using System;
using System.Collections.Generic;
using Sadp;

namespace DalleVex
{
    /// <summary>
    /// SADP局域网设备搜索
    /// </summary>
    public static class SadpApi
    {
        private static List<DeviceInfo> m_listDevice = new List<DeviceInfo>();
        private static object m_lockDevice = new object();
        // 回调委托需一直持有，搜索库在后台线程中调用它
        private static DeviceFindCallBack m_findCallBack = new DeviceFindCallBack(OnDeviceFind);

        /// <summary>
        /// 开始搜索；已在搜索时立即再询问一次
        /// </summary>
        public static bool StartSearch()
        {
            if (SadpLib.SendInquiry())
            {
                return true;
            }
            return SadpLib.Start(m_findCallBack, IntPtr.Zero);
        }

        /// <summary>
        /// 已搜索到的设备
        /// </summary>
        public static List<DeviceInfo> GetDeviceList()
        {
            lock (m_lockDevice)
            {
                return new List<DeviceInfo>(m_listDevice);
            }
        }

        private static void OnDeviceFind(ref tagSADP_DEVICE_INFO device, IntPtr userData)
        {
            DeviceInfo info = new DeviceInfo();
            info.m_strIPv4Address = device.szIPv4Address;
            info.m_nHttpPort = device.wHttpPort;
            info.m_strDeviceDesc = device.szDevDesc;
            info.m_strSerialNo = device.szSerialNO;
            info.m_strUID = device.szOEMinfo;
            info.m_strDeviceSoftVersion = device.szDeviceSoftwareVersion;
            info.m_bActivated = device.byActivated != 0;

            lock (m_lockDevice)
            {
                int nIndex = m_listDevice.FindIndex(d => d.m_strSerialNo == info.m_strSerialNo);
                if (nIndex >= 0)
                {
                    m_listDevice[nIndex] = info;
                }
                else
                {
                    m_listDevice.Add(info);
                }
            }
        }
    }
}
