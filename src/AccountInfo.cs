using System;
using System.Security.Cryptography;
using System.Text;


namespace DalleVex
{
    /// <summary>
    /// 账户信息
    /// </summary>
    public class AccountInfo
    {
        /// <summary>
        /// Access token and login time are both required before MakeMD5Code produces anything; with
        /// either null or empty the previous strMD5 is kept unchanged.
        /// </summary>
        private string strUserName;          // userName
        private string strAccessToken;       // access_token
        private string strLoginTime;         // login time such as 1424246581
        private string strMD5;               // MD5 value
        private string strPasswd;            // passwd
        private int nRemaingTime;            // remaining time
        private string strUserID;
        private string strRole;
        private ACCOUNT_STATUS status;
        /// <summary>
        /// 设置用户名
        /// </summary>
        /// <param name="name"></param>
        public void setUserName(String name)
        {
            strUserName = name;
        }


        /// <summary>
        /// 获取用户名
        /// </summary>
        /// <returns></returns>
        public String getUserName()
        {
            return strUserName;
        }

        public void SetUserID(String userID)
        {
            this.strUserID = userID;
        }

        public void SetRole(String role)
        {
            this.strRole = role;
        }

        /// <summary>
        /// A null role counts as admin, so an account whose role was never set gets admin rights.
        /// </summary>
        public bool IsAdmin()
        {
            if (strRole == null)
                return true;
            else
                return (strRole == "admin");
        }

        public void SetRemainingTime(int nTime)
        {
            nRemaingTime = nTime;
        }

        public int GetRemainingTime()
        {
            return nRemaingTime;
        }
        /// <summary>
        /// 设置密码
        /// </summary>
        /// <param name="passwd"></param>
        public void setPasswd(String passwd)
        {
            strPasswd = passwd;
        }

        /// <summary>
        /// 获取密码
        /// </summary>
        /// <returns></returns>
        public String getPasswd()
        {
            return strPasswd;
        }

        /// <summary>
        /// 生成MD5码
        /// </summary>
        public void MakeMD5Code()
        {
            // MD5加密
            if (string.IsNullOrEmpty(strAccessToken) ||
                string.IsNullOrEmpty(strLoginTime))
                return;

            MD5 m = new MD5CryptoServiceProvider();
            // Hashes token followed by login time with no separator, using the system default code
            // page, so the digest depends on the machine's encoding for non-ASCII tokens.
            byte[] bResult = m.ComputeHash(Encoding.Default.GetBytes(strAccessToken + strLoginTime));
            // Result is 32 lowercase hex digits, then the URL-encoded colon "%3A" and the login
            // time, e.g. "<hash>%3A1424246581".
            strMD5 = "";
            foreach (byte b in bResult)
                strMD5 += String.Format("{0:x2}", b);

            strMD5 += "%3A";
            strMD5 += strLoginTime;
            // The user ID is appended only when a role has been set; with a null role the code
            // ends at the login time, and a set role with a null user ID leaves a trailing "%3A".
            if (strRole != null)
            {
                strMD5 += "%3A";
                strMD5 += strUserID;
            }
        }

        /// <summary>
        /// 获取MD5码
        /// </summary>
        /// <returns></returns>
        public String getMD5Code()
        {
            return strMD5;
        }

        /// <summary>
        /// 设置Access_code
        /// </summary>
        /// <param name="strAccessCode"></param>
        public void setAccessCode(String strAccessCode)
        {
            strAccessToken = strAccessCode;
        }


        /// <summary>
        /// 获取Access_code
        /// </summary>
        /// <returns></returns>
        public String getAccessCode()
        {
            return strAccessToken;
        }

        /// <summary>
        /// 设置登录时间
        /// </summary>
        /// <param name="strTime"></param>
        public void setLoginTime(String strTime)
        {
            strLoginTime = strTime;
        }

        /// <summary>
        /// 获取登录时间
        /// </summary>
        /// <returns></returns>
        public String getLoginTime()
        {
            return strLoginTime;
        }

        /// <summary>
        /// 设置账户状态
        /// </summary>
        /// <param name="sta"></param>
        public void setAccountStatus(ACCOUNT_STATUS sta)
        {
            status = sta;
        }

        /// <summary>
        /// 获取账户状态
        /// </summary>
        /// <returns></returns>
        public ACCOUNT_STATUS getAccoutStatus()
        {
            return status;
        }

    }
}
