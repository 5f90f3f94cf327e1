/*
 * Starts the client. It sets logging from the ini file, lets only one instance run through a named
 * mutex, and shows the login form and then, if login succeeds, the main form. If the main form
 * asks for a new login, the process starts a fresh copy of itself and leaves the loop. Shared
 * resources are released on the way out.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace DalleVex
{
    static class Program
    {
        public static Mutex Run;
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.SetCompatibleTextRenderingDefault(false);

            // A non-empty value must parse as a bool, such as "true" or "False", or bool.Parse
            // throws. An empty value leaves logging off.
            string strEnableLog = DataInfo.IniReadValue("Log", "Enable");
            if ("" != strEnableLog)
            {
                RuntimeLog.Enable(bool.Parse(strEnableLog));
            }
            else
            {
                RuntimeLog.Enable(false);
            }
            RuntimeLog.InitLog();

            bool isRun;
            // isRun is false when a mutex with this name already exists, which means another
            // instance is running.
            Run = new Mutex(true, "DalleVex", out isRun);
            if (!isRun)
            {
                DorderixMessageBox.ShowWarningMessageBox(Properties.Resources.strProgName + "客户端正在运行！", "提示", DorderixMessageBoxButtons.OK);
                return;
            }
            int i = 1;
            // i is reset to 0 on each pass, and the only branch that sets it to 1 also breaks, so
            // the body runs once.
            while (0 != i)
            {
                i = 0;
                LoginForm lf = new LoginForm();
                Application.Run(lf);
                if (DialogResult.OK == lf.GetDialogResult())
                {//登陆成功响应
                    lf.SetTime1Enable(false);
                    lf.SetSearchthreadEnable(false);
                    MainForm mf = new MainForm();
                    Application.Run(mf);
                    if (DialogResult.OK == mf.GetExitResult()) 
                    {//重新登陆响应
                        i = 1;
                        // The mutex handle is closed before the new process starts, so the new
                        // copy can pass the single-instance check.
                        Run.Close();
                        // 重启应用程序
                        System.Diagnostics.Process.Start(Application.ExecutablePath);
                        break;
                    }
                }
            }
            //释放静态资源
            ThreadManager.Dispose();
            DeviceControl.Instance().Dispose();
            DataInfo.CloseOrbWeb();
        }
    }
}
