namespace DalleVex
{
    class NetManageTask
    {
        private static long m_nLastLoginSend = 0;
        private static long m_nLastAutoPath = 0;

        public static void InitManage()
        {
            ThreadManager.AddBaseTask(new DorderixTask(MainEntry));
        }

        public static void MainEntry()
        {
            HttpListen(); //网络监察
            AccountManage();//账户维护
        }
        private static void AccountManage()
        {
            // Only an account in normal status is refreshed; other states are left alone.
            if (DataInfo.GetAccountStatus() == ACCOUNT_STATUS.ACCOUNT_NORMAL)//正常
            {
                if (DataInfo.GetLoginTime() != null)
                {
                    long nLoginTime = long.Parse(DataInfo.GetLoginTime());//上次登录时间
                    long nNowTime = long.Parse(WinApi.GetTimeStamp());//系统当前时间
                    // Both values are seconds: a new login is sent once the last login is more
                    // than 12 minutes old, and at most every 90 seconds while no newer login time
                    // has been recorded.
                    if (nNowTime - nLoginTime > 720 && (nNowTime - m_nLastLoginSend > 90))//离上次时间12分钟并离上次心跳90秒
                    {
                        string strUserName = DataInfo.GetCurrentUserName();
                        if (strUserName == null)//用户名不存在
                            return;
                        RequestManager.Login(strUserName, DataInfo.GetAccountPasswd(), ACTION_FROM.FROM_DEFAULT);
                        // Recorded after sending and not on success, so a failed login is retried
                        // no sooner than 90 seconds later.
                        m_nLastLoginSend = long.Parse(WinApi.GetTimeStamp());
                    }

                }

            }

        }

        /// <summary>
        /// 网络状况监听
        /// </summary>
        public static void HttpListen()
        {
            HttpUtility.Ping();
           
        }



      
    }

}
