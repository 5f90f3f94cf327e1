/*
 * Holds the state of one HTTP request: its method, query and JSON body, command and action kinds,
 * result code, retry count, and the live request and response stream. strRet holds the returned
 * text, and nParsePos marks how far it has been parsed. GetActiveString returns the unparsed
 * remainder, and ParseComplete reports when the end is reached. Dispose closes the stream and then
 * aborts the request.
 */
using System;
using System.Net;
using System.IO;

namespace DalleVex
{
    public class WorkCmd
    {
        public ReqType nMethod;	//http请求类型
        public String strParam; //http请求地址参数
        public String strBody;	//http请求体的参数 json字符串
        public CmdType cmdType;
        public PARAM_TYPE paramType;
        public ACTION_TYPE actionType;
        public ERR_CODE errType;

        public String strExParam; // 其他参数
        public ACTION_FROM actionFrom; // 操作请求发起位置

        public int nRetry = 0;
        public HttpWebRequest request = null;
        public Stream httpStream = null;
        /// <summary>
        /// This is an offset into strRet and should stay between 0 and strRet.Length.
        /// </summary>
        public int nParsePos = 0;	// 当前解析内容结尾位置 
        public String strRet;	// 当前http请求返回内容
        /// <summary>
        /// errType starts at OPERATION_FAILED, so a command whose result is never set reads as
        /// failed.
        /// </summary>
        public WorkCmd()
        {
            nMethod = ReqType.REQ_BUTT;
            strParam = "";
            strBody = "";
            strRet = "";
            cmdType = CmdType.LOGIN;
            paramType = PARAM_TYPE.ACTION;
            actionType = ACTION_TYPE.LOGIN;
            errType = ERR_CODE.OPERATION_FAILED;
            actionFrom = ACTION_FROM.FROM_DEFAULT;
        }

        /// <summary>
        /// Each resource is released in its own try, so a failure closing the stream still lets the
        /// request be aborted. Nulling the fields makes IsActive return false and makes repeated
        /// calls do nothing.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (httpStream != null)
                {
                    httpStream.Close();
                    httpStream = null;
                }
            }
            catch (Exception ee)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception,
                    "class [" + System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodInfo.GetCurrentMethod().Name
                    + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber()
                    + "] : " + ee.Message);
            }
            try
            {
                if (request != null)
                {
                    request.Abort();
                    request = null;
                }
            }
            catch (Exception ee)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception,
                    "class [" + System.Reflection.MethodInfo.GetCurrentMethod().DeclaringType.FullName
                    + "] -- Funcation : [" + System.Reflection.MethodInfo.GetCurrentMethod().Name
                    + " Line:" + new System.Diagnostics.StackTrace(new System.Diagnostics.StackFrame(true)).GetFrame(0).GetFileLineNumber()
                    + "] : " + ee.Message);
            }
        }
        //对返回结果进行解析
        public bool ParseComplete()
        {
            // Parsing counts as complete only after some parsing has happened, so an empty strRet
            // at position 0 is not complete. For example, with a length of 10, position 10 returns
            // true.
            if ((nParsePos > 0) && (nParsePos >= strRet.Length))
                return true;
            return false;
        }
        public bool IsActive()
        {
            // The command stays active while it still holds either the request or the stream.
            if ((request == null) && (httpStream == null))
                return false;
            return true;
        }

        //获得解析后的Resp
        public string GetActiveString()
        {
            // For example, "abcdef" at position 4 gives "ef", and a position equal to the length
            // gives "". A position beyond the length throws.
            return strRet.Substring(nParsePos);
        }
    }
}
