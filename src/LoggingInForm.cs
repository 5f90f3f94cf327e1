/*
 * Shows login progress: a greeting chosen from the time of day, the user name, a status message
 * and a cancel button. Outside code learns about a cancel or a close by assigning the two public
 * delegate fields. The cancel click sets the static cancellogin flag and then calls its handler,
 * but only when a handler is attached. SetMsg re-centres the status label and colours it by
 * whether the text is the default waiting message.
 */
using DalleVex.BaseForms;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DalleVex
{
    public partial class LoggingInForm : BaseLoginForm
    {
        public delegate void BtnClickEventHandle(object sender, EventArgs e);
        
        /// <summary>
        /// Static, so one flag is shared by every instance; nothing here resets it to false once a
        /// cancel sets it.
        /// </summary>
        public static bool cancellogin = false;

        public BtnClickEventHandle BtnCancelLoginClick;
        public BtnClickEventHandle BtnCloseLoginClick;
        public LoggingInForm()
        {
            InitializeComponent();
        }
        #region 界面內部事件
        private void OnBtnCancelLoginClick(object sender, EventArgs e)
        {
            // With no handler attached, the click does nothing at all, not even setting
            // cancellogin.
            if(BtnCancelLoginClick != null)
            {
                cancellogin = true;
                BtnCancelLoginClick(sender, e);
            }
        }
        #endregion
        #region 对外方法
        public void SetButtonEnable(bool enable)
        {
            btnCancelLogin.Enabled = enable;
        }
        public void SetUserName(string userName)
        {
            if(userName != null)
            {
                lableUserName.Text = userName;
            }
        }
        public void SetMsg(string msg)
        {
            label2.Text = msg;
            // The label is AutoSize, so its width already fits the new text; it is centred within
            // the form's outer Width and Height.
            label2.Location = new Point((this.Width - label2.Width) / 2, (this.Height - label2.Height) / 2);
            // Exact string comparison, so any other text, an empty string included, is shown in
            // the red colour.
            if(msg != "正在登录，请稍候...")
            {
                label2.ForeColor = Color.FromArgb(255, 118, 112);
            }
            else
            {
                label2.ForeColor = Color.FromArgb(101, 146, 255);
            }
        }
        #endregion
        /// <summary>
        /// 不同时间段显示不同问候语
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnLoad(object sender, EventArgs e)
        {
            labelHellow.Text = GetCurrentTime();
        }
        private string GetCurrentTime()
        {
            string showTime = "";
            // Each boundary string keeps today's date but fixes the clock time; parsing them back
            // gives same-day moments to compare against now.
            string getNowTime = DateTime.Now.ToString("yyyy-MM-dd,HH:mm:ss");
            string firstTime = DateTime.Now.ToString("yyyy-MM-dd,6:00:00");
            string twoTime = DateTime.Now.ToString("yyyy-MM-dd,8:00:00");
            string threTime = DateTime.Now.ToString("yyyy-MM-dd,12:00:00");
            string fourTime = DateTime.Now.ToString("yyyy-MM-dd,14:00:00");
            string fiveTime = DateTime.Now.ToString("yyyy-MM-dd,18:00:00");

            DateTime conNowTime = Convert.ToDateTime(getNowTime);
            DateTime confirstTime = Convert.ToDateTime(firstTime);
            DateTime contwoTime = Convert.ToDateTime(twoTime);
            DateTime conthreTime = Convert.ToDateTime(threTime);
            DateTime confourTime = Convert.ToDateTime(fourTime);
            DateTime confiveTime = Convert.ToDateTime(fiveTime);

            // Each boundary belongs to the earlier period, e.g. exactly 08:00:00 gives the
            // early-morning greeting, while 08:00:01 gives the next one. Times up to 06:00 and
            // times after 18:00 both fall to the evening greeting.
            if (DateTime.Compare(conNowTime, confirstTime) < 0 || DateTime.Compare(conNowTime, confirstTime) == 0)
            {
                showTime = "晚上好~";
            }
            else if ((DateTime.Compare(conNowTime, confirstTime) > 0 && DateTime.Compare(conNowTime, contwoTime) < 0) || DateTime.Compare(conNowTime, contwoTime) == 0)
            {
                showTime = "早上好~";
            }
            else if ((DateTime.Compare(conNowTime, contwoTime) > 0 && DateTime.Compare(conNowTime, conthreTime) < 0) || DateTime.Compare(conNowTime, conthreTime) == 0)
            {
                showTime = "上午好~";
            }
            else if ((DateTime.Compare(conNowTime, conthreTime) > 0 && DateTime.Compare(conNowTime, confourTime) < 0) || DateTime.Compare(conNowTime, confourTime) == 0)
            {
                showTime = "中午好~";
            }
            else if ((DateTime.Compare(conNowTime, confourTime) > 0 && DateTime.Compare(conNowTime, confiveTime) < 0) || DateTime.Compare(conNowTime, confiveTime) == 0)
            {
                showTime = "下午好~";
            }
            else
            {
                showTime = "晚上好~";
            }
            return showTime;

        }

        /// <summary>
        /// These key handlers are wired up in InitializeComponent but have empty bodies.
        /// </summary>
        private void OnKeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void OnKeyDown(object sender, KeyEventArgs e)
        {
        }

        private void OnPreKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        private void LogingFormClosed(object sender, FormClosedEventArgs e)
        {
            // Passes the closing form's event arguments on to the outside handler, but only when
            // one is attached.
            if (BtnCloseLoginClick != null)
            {
                BtnCloseLoginClick(sender, e);
            }
        }
    }
}
