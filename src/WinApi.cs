using System;
using System.Drawing;
using Microsoft.Win32;

namespace DalleVex
{
    /// <summary>
    /// 通用工具函数
    /// </summary>
    public static class WinApi
    {
        private static readonly string[] m_strUnits = { "B", "KB", "MB", "GB", "TB", "PB", "EB" };
        // 名称中不允许出现的字符
        private const string m_strIllegalChars = "\\/:*?\"<>|'&%#;";

        /// <summary>
        /// 容量转为可读字符串，如 1.5GB；bDecimal为true时按1000进位，否则按1024
        /// </summary>
        public static string CapacityToString(long nSize, bool bDecimal)
        {
            double dBase = bDecimal ? 1000.0 : 1024.0;
            double dSize = nSize;
            int nUnit = 0;
            while (Math.Abs(dSize) >= dBase && nUnit < m_strUnits.Length - 1)
            {
                dSize /= dBase;
                nUnit++;
            }
            return dSize.ToString("0.##") + m_strUnits[nUnit];
        }

        /// <summary>
        /// 检查FIPS策略：系统强制FIPS时MD5不可用，关闭该策略
        /// </summary>
        public static void checkFIPS()
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey("System\\CurrentControlSet\\Control\\Lsa\\FipsAlgorithmPolicy", true))
                {
                    if (key != null)
                    {
                        object value = key.GetValue("Enabled");
                        if (value != null && Convert.ToInt32(value) != 0)
                        {
                            key.SetValue("Enabled", 0, RegistryValueKind.DWord);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, "checkFIPS : " + ex.Message);
            }
        }

        /// <summary>
        /// 是否含有非法字符
        /// </summary>
        public static bool CheckTextIllegal(string strText)
        {
            if (string.IsNullOrEmpty(strText))
                return false;
            return strText.IndexOfAny(m_strIllegalChars.ToCharArray()) >= 0;
        }

        /// <summary>
        /// 当前时间戳（1970年起的秒数）
        /// </summary>
        public static string GetTimeStamp()
        {
            TimeSpan ts = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            return Convert.ToInt64(Math.Floor(ts.TotalSeconds)).ToString();
        }

        /// <summary>
        /// 裁剪图片
        /// </summary>
        public static Bitmap img_tailor(Bitmap src, Rectangle rect)
        {
            Bitmap bmp = new Bitmap(rect.Width, rect.Height);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.DrawImage(src, new Rectangle(0, 0, rect.Width, rect.Height), rect, GraphicsUnit.Pixel);
            }
            return bmp;
        }
    }
}
