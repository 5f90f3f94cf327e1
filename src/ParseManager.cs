/*
 * Turns the text bodies of HTTP replies from a device into result codes and into model objects.
 * ParseHttpBody logs each finished WorkCmd, then uses its cmdType and actionType to pick one
 * parser for cmd.strRet. The parser's int result is cast into cmd.errType. Most parsers also hand
 * what they built to DataInfo through its Update methods, and set cmd.nParsePos to the body length
 * once they recognise the payload. No JSON library is used: ParseKeySection, ParseSection and
 * ParseKeyValue scan by hand, and several parsers split the whole body on '{' or ','. When the
 * expected keys are missing, most parsers fall back to reading a bare numeric code field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Web;

namespace DalleVex
{
    /// <summary>
    /// Holds only static members and no fields; every result lands either in the WorkCmd passed in
    /// or in DataInfo.
    /// </summary>
    public class ParseManager
    {
        #region 公用

        //获取特定名称列表   strKey  :disklist sparelist arraylist
        public static string ParseKeySection(string strKey, string strHttpResult)
        {
            // Returns string.Empty, never null, when the key or a following '[' is missing. Null
            // checks on the result therefore always pass, and the empty string then gives an empty
            // array from ParseSection.
            string strRetInfo = string.Empty;
            if (strHttpResult.Contains(strKey))
            {
                // Only the first occurrence of strKey counts, and it is matched as plain text. A
                // key that also appears earlier, inside a longer name or inside a value, is found
                // there instead.
                int posKey = strHttpResult.IndexOf(strKey, 0);
                // The list is taken to start at the first '[' after the key, however far away that
                // bracket is.
                int posStart = strHttpResult.IndexOf("[", posKey);
                if (-1 != posStart)
                {
                    posStart = strHttpResult.IndexOf("[", posKey);
                    if (-1 != posStart)
                    {
                        // posEnd starts at the first ']' after the opening bracket, which is
                        // already the matching one for a flat list.
                        int posEnd = strHttpResult.IndexOf("]", posStart + 1);

                        // Each time a '[' lies before the current posEnd, the loop moves posEnd on
                        // to the next ']', so nested lists are spanned whole. Trace on "[[a][b]]":
                        // posEnd starts at 3 and the '[' at 1 is before it. Then the '[' at 4 is
                        // found and posEnd moves to 6, which is still after it. Finally no '['
                        // follows and posEnd moves to 7, the outer closing bracket.
                        for (int tmpPos = strHttpResult.IndexOf("[", posStart + 1); tmpPos != -1 && tmpPos < posEnd; tmpPos = strHttpResult.IndexOf("[", posEnd + 1), posEnd = strHttpResult.IndexOf("]", posEnd + 1))
                        {
                        }

                        // The result keeps the opening '[' and stops just before the matching ']',
                        // e.g. "[[a][b]" for the trace above. ParseSection expects that shape.
                        strRetInfo = strHttpResult.Substring(posStart, posEnd - posStart);
                    }
                }
            }
            return strRetInfo;
        }

        //分割列表元素  dev{},dev{}...
        public static string[] ParseSection(string strSections)
        {
            // Items are found by their '{'. Anything between items, such as commas, spaces or the
            // leading '[' left by ParseKeySection, is skipped.
            List<string> listSection = new List<string>();

            string strSection = string.Empty;

            int posStart = 0;

            int posSelfSt = strSections.IndexOf("{", posStart);
            // posSelfEnd starts equal to posSelfSt. With no '{' in the input, both are -1, the
            // loop runs once and the else branch breaks, so empty input gives an empty array.
            int posSelfEnd = posSelfSt;
            while (posSelfEnd < strSections.Length)
            {
                if (-1 != posSelfSt)
                {
                    // An item provisionally ends at the first '}' after its '{'.
                    posSelfEnd = strSections.IndexOf("}", posSelfSt + 1);

                    // The same balancing as in ParseKeySection: each inner '{' found before the
                    // current end pushes the end to the next '}'. An item therefore keeps its
                    // nested objects and lists whole.
                    for (int selfTmpPos = strSections.IndexOf("{", posSelfSt + 1); selfTmpPos != -1 && selfTmpPos < posSelfEnd; selfTmpPos = strSections.IndexOf("{", posSelfEnd + 1), posSelfEnd = strSections.IndexOf("}", posSelfEnd + 1))
                    {
                    }

                    // Each item keeps its '{' and loses its closing '}'. Trace on "[{a},{b}": the
                    // first item spans 1 to 3 and gives "{a". The next '{', at 5, gives "{b".
                    // After that no '{' remains and the loop breaks.
                    strSection = strSections.Substring(posSelfSt, posSelfEnd - posSelfSt);
                    listSection.Add(strSection);
                }
                else
                {
                    break;
                }

                // The search for the next item starts right after the closing brace just used, so
                // text inside a finished item is never revisited.
                posSelfSt = strSections.IndexOf("{", posSelfEnd + 1);
            }
            return listSection.ToArray();
        }

        //分割键值  key:value
        public static string ParseKeyValue(string strKey, string strHttpResult, bool bString = true)
        {
            // Null, not an empty string, means "not found". Callers test for null before they
            // build objects from the value.
            string strRetInfo = null;
            if (string.IsNullOrEmpty(strKey) || string.IsNullOrEmpty(strHttpResult))
            {
                return strRetInfo;
            }
            // The key is matched as plain text, and only its first occurrence is used. Callers
            // therefore pass quoted keys such as "\"size\"" or "\"group\"" where a shorter name
            // would also match inside a longer one like blocksize or sp_group.
            if (strHttpResult.Contains(strKey))
            {
                int pos = strHttpResult.IndexOf(strKey);
                // Any exception from the index arithmetic is swallowed and null is returned. One
                // example is IndexOf called with start -1 when no ':' follows the key.
                try
                {
                    if (pos > -1)
                    {
                        // bString true reads a quoted string or a small {...} object. False reads
                        // a bare token such as a number.
                        if (bString)
                        {
                            int posStart = 0;
                            int posEnd = 0;
                            // The search for the colon starts after the key, so a colon inside the
                            // key text itself is not taken.
                            pos = strHttpResult.IndexOf(':', pos + strKey.Length);
                            // A '{' counts only if it is at most two characters after the colon,
                            // as in ": {". A brace further on belongs to something else. When no
                            // brace exists, IndexOf gives -1, which also fails the distance test
                            // and leaves posStart at -1.
                            posStart = strHttpResult.IndexOf('{', pos);
                            if (posStart - pos > 2)
                            {
                                posStart = -1;
                            }
                            if (posStart == -1)
                            {
                                // Otherwise the value is the text between the next two double
                                // quotes after the colon, e.g. "dev": "sda" gives sda. A bare
                                // number has no quotes, so this mode would reach the next quoted
                                // text instead; numeric fields use bString false.
                                posStart = strHttpResult.IndexOf('"', pos);
                                posEnd = strHttpResult.IndexOf('"', posStart + 1);
                            }
                            else
                            {
                                // An object value ends at the first '}', so it comes back without
                                // braces. A nested object would cut it short at its own closing
                                // brace.
                                posEnd = strHttpResult.IndexOf('}', posStart + 1);
                            }

                            if (posEnd == -1)
                            {
                                strRetInfo = null;
                            }
                            else
                            {
                                // Quotes or braces are excluded; only the inner text is returned.
                                strRetInfo = strHttpResult.Substring(posStart + 1, posEnd - posStart - 1);
                            }
                        }
                        else
                        {
                            // The token starts right after the colon, leading space included.
                            int posStart = strHttpResult.IndexOf(':', pos + strKey.Length) + 1;
                            // The end is the first ',' after the token start, else the first '}',
                            // else a space, else the end of the text. The ',' search starts one
                            // past the token start, so that first character is never taken as the
                            // end.
                            int posEnd = strHttpResult.IndexOf(',', posStart + 1);
                            if (-1 == posEnd)
                            {
                                posEnd = strHttpResult.IndexOf('}', posStart + 1);
                                if (-1 == posEnd)
                                {
                                    posEnd = strHttpResult.IndexOf(' ', posStart + 1);
                                    if (-1 == posEnd)
                                    {
                                        posEnd = strHttpResult.Length;
                                    }
                                }
                            }
                            if (-1 == posEnd)
                            {
                                strRetInfo = null;
                            }
                            else
                            {
                                strRetInfo = strHttpResult.Substring(posStart, posEnd - posStart);
                                // Braces and spaces are stripped after cutting. "code": 0} is cut
                                // at the '}' into " 0" and becomes "0"; "level": 5, "io" is cut at
                                // the comma into " 5" and becomes "5".
                                strRetInfo = strRetInfo.Replace("}", "");
                                strRetInfo = strRetInfo.Replace(" ", "");
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
            }
            return strRetInfo;
        }

        private static string ParseGetHttpUrlParam(string strUrl, string strParam)
        { 
            // Returns "" when the input is null or empty or the name is absent. Values come back
            // exactly as they appear, with no URL decoding.
            string ret = "";
            if (!string.IsNullOrEmpty(strUrl))
            {
                // Pairs are split on '&' and each pair on '='. Anything before a '?' stays part of
                // the first pair's name, so that pair only matches if the name includes that
                // prefix.
                string[] slist = strUrl.Split('&');
                foreach (string keyValue in slist)
                {
                    string[] values = keyValue.Split('=');
                    if (values != null && values[0] == strParam)
                    { 
                        // The first pair whose name matches exactly wins. Only the text up to a
                        // second '=' is returned as its value.
                        ret = values[1];
                        break;
                    }
                }
            }
            return ret;
        }


        #endregion 公用

        public static void ParseHttpBody(WorkCmd cmd)
        {
            // A null command is ignored, so neither logging nor parsing happens.
            if (null == cmd)
            {
                return;
            }

            // The reply of every LOGIN-type command is written to the log as "***". This covers
            // login, logout and both account actions, so their bodies never reach the log.
            bool bLogin = CmdType.LOGIN == cmd.cmdType;
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "url : " + cmd.strParam);
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "return : " + (bLogin ? "***" : cmd.strRet));
            RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "-------------------------------------");
            // Each branch parses only when strRet is non-empty; otherwise cmd.errType keeps
            // whatever value it already had. Command types without a case here are logged but not
            // parsed.
            switch (cmd.cmdType)
            {
                // All four login actions share ParseLoginInfo, which also updates session data in
                // DataInfo when the reply's code is 0.
                case CmdType.LOGIN:
                    {
                        if (ACTION_TYPE.LOGIN == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                // The parser's int is cast straight to ERR_CODE with no mapping. A
                                // device code, or the -1 a parser returns when it finds nothing,
                                // becomes errType as it is.
                                cmd.errType = (ERR_CODE)ParseLoginInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.LOGOUT == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseLoginInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_ACCOUNT == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseLoginInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.CHANGE_ACCOUNT == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseLoginInfo(cmd);
                            }
                        }
                        break;
                    }
                // Actions that fetch lists go to parsers that refill DataInfo. Actions that only
                // report an outcome go through ParseKeyBynameNode, which returns the first code
                // field it finds.
                case CmdType.STORAGE:
                    {
                        if (ACTION_TYPE.REPORT_DISK_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseDiskInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.REPORT_RAID_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                if (!string.IsNullOrEmpty(cmd.strRet))
                                {
                                    cmd.errType = (ERR_CODE)ParseRAIDInfo(cmd);
                                }
                            }
                        }
                        else if (ACTION_TYPE.REPORT_SPACE_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseSpaceInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.CREATE_SPACE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.INITDISK == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.RESCAN_DISK == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DISK_TEST_STOP == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.REPORT_DISK_TEST_RUNNING == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.LOCATE_DISK == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.REPORT_USB_DISK == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseUsbDeviceInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_USB_DISK == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.FORMAT_USB_DISK == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.CREATE_ARRAY == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_ARRAY == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.ADD_SPARE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_SPARE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_SPACE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_LUN_TAG == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_LUN_TAG == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                // GET_LUN_TAG and EXTEND_LUN both use ParseSpacedescrip, which
                                // updates a cached space's description when the reply carries a
                                // name and a descriptor.
                                cmd.errType = (ERR_CODE)ParseSpacedescrip(cmd);
                            }
                        }
                        else if (ACTION_TYPE.EXTEND_LUN == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseSpacedescrip(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SPACE_SMART_CONFIG == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseSpaceConfig(cmd);
                            }
                        }
                        else if (ACTION_TYPE.RAID_SMART_CONFIG == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseRAIDConfig(cmd);
                            }
                        }
                        break;
                    }
                // Configuration replies follow the same pattern: GET actions fill DataInfo through
                // their own parsers, and SET, ADD, DELETE and similar actions only yield a code.
                case CmdType.CONFIG:
                    {
                        if (ACTION_TYPE.GET_DEV_STATE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseDevState(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_DEV_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseDevinfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_SYSTIME == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseSysTime(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_SYSTIME == cmd.actionType || ACTION_TYPE.SET_LIGHT == cmd.actionType)
                        {
                            // SET_SYSTIME and SET_LIGHT share one branch because both replies
                            // carry only a code.
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.RSYNC_NTPSER == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_NTP_STATE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseNtpState(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_NTP_STATE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.REPORT_LOG == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseReportLog(cmd);
                            }
                        }
                        else if (ACTION_TYPE.CLEAN_LOG == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_DEV_POWER == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.RESET_KOD_ADMIN == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_ETH_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseEthInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_ETH_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_NIC_BOND == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseNicBond(cmd);
                            }
                        }
                        else if (ACTION_TYPE.ADD_NIC_BOND == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_NIC_BOND == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_ROUTE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseRouteInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.ADD_ROUTE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_ROUTE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_DNS == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseDnsInfo(cmd);
                            }
                        }
                        else if (ACTION_TYPE.ADD_DNS == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.DELETE_DNS == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.SET_ACCESS_METHOD == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseKeyBynameNode(cmd);
                            }
                        }
                        else if (ACTION_TYPE.GET_ACCESS_METHOD == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseAccessMethod(cmd);
                            }
                        }
                        break;
                    }
                // QUOTA replies are checked for content but not parsed, so errType is left as it
                // was.
                case CmdType.QUOTA:
                    {
                        if (!string.IsNullOrEmpty(cmd.strRet))
                        {
                        }
                        break;
                    }
                case CmdType.FILE:
                    {
                        // These are separate if statements rather than an else-if chain. Since
                        // actionType holds one value, at most one of them runs.
                        if (ACTION_TYPE.MKDIR == cmd.actionType)
                        {
                            // MKDIR, RENAME and GET_BACKUP_UPLOAD_PATH replies are not parsed, so
                            // errType stays unchanged for them.
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                            }
                        }
                        if (ACTION_TYPE.DELETE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                cmd.errType = (ERR_CODE)ParseCodeInfo(cmd);
                            }
                            string strPath = ParseGetHttpUrlParam(cmd.strParam, "path");
                        }
                        if (ACTION_TYPE.GET_INFO == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                // The int results of ParseGetDirFileInfo and ParseDirInfo are not
                                // assigned to errType. Their visible effect on the command is
                                // cmd.nParsePos.
                                ParseGetDirFileInfo(cmd);
                            }
                        }
                        if (ACTION_TYPE.RENAME == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                            }
                        }
                        if (ACTION_TYPE.COUNT_DIR == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                ParseDirInfo(cmd);
                            }
                        }
                        if (ACTION_TYPE.MOVE == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                // ParseFileMoveInfo already returns ERR_CODE, so no cast is
                                // needed. It reports success only when a code field reads exactly
                                // 0.
                                cmd.errType = ParseFileMoveInfo(cmd.strRet);
                            }
                        }
                        if (ACTION_TYPE.COPY == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                                ParseDirInfo(cmd);
                            }
                        }
                        if (ACTION_TYPE.GET_BACKUP_UPLOAD_PATH == cmd.actionType)
                        {
                            if (!string.IsNullOrEmpty(cmd.strRet))
                            {
                            }
                        }
                        break;
                    }
            }
        }

        public static int ParseDirInfo(WorkCmd cmd)
        {
            int nRet = -1;
            long totalSize = 0;

            string strHttpResult = cmd.strRet;
            string strFileName = "";

            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // The body is split on ',' and ':' without removing spaces, so keys are compared with
            // their quotes and a leading space, as in ` "path"`. That matches bodies written like
            // { "path": ..., "dir_count": ... }, with a space after the opening brace and after
            // each comma.
            string[] slist = strHttpResult.Split(',');
            foreach (string keyvalue in slist)
            {
                string[] values = keyvalue.Split(':');
                // Only '{' is removed from the key, which lets the first field, "{ \"path\"",
                // match the same spaced pattern as the rest.
                values[0] = values[0].Replace("{", "");
                switch (values[0])
                {
                    case " \"path\"":
                        {
                            // JSON-escaped slashes \/ become backslashes, then the quotes go. `
                            // "\/a\/b"` turns into ` \a\b`, and GetFileName gives b.
                            values[1] = values[1].Replace("\\/", "\\");
                            values[1] = values[1].Replace("\"", "");
                            strFileName = System.IO.Path.GetFileName(values[1]);
                            break;
                        }
                    case " \"dir_count\"":
                        {
                            break;
                        }
                    case " \"file_count\"":
                        {
                            break;
                        }
                    case " \"total_size\"":
                        {
                            // The spaces and the closing '}' of the last field are removed before
                            // long.Parse, so ` 1024}` becomes 1024.
                            values[1] = values[1].Replace(" ", "");
                            values[1] = values[1].Replace("}", "");
                            totalSize = long.Parse(values[1]);
                            // Reaching total_size marks the whole reply as consumed through
                            // cmd.nParsePos.
                            cmd.nParsePos = cmd.strRet.Length;
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }
            }

            return nRet;
        }

        private static int ParseLoginInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpBody = cmd.strRet;

            if (string.IsNullOrEmpty(strHttpBody))
            {
                return nRet;
            }

            try
            {
                // user_id and role are read from the raw body first. The stripping below removes
                // the quotes that quoted-mode ParseKeyValue needs to find role.
                string strUserid = ParseKeyValue("user_id", strHttpBody, false);
                string strRole = ParseKeyValue("role", strHttpBody);
                
                // After quotes, braces and spaces are removed, {"code": 0, "time": 5} becomes
                // code:0,time:5, so keys compare directly with plain names.
                strHttpBody = strHttpBody.Replace("\"", "");
                strHttpBody = strHttpBody.Replace("{", "");
                strHttpBody = strHttpBody.Replace("}", "");
                strHttpBody = strHttpBody.Replace(" ", "");

                string[] slist = strHttpBody.Split(',');
                foreach (string keyvalue in slist)
                {
                    // values[1] is only the text between the first and second ':', so a value that
                    // itself contains ':' is cut there.
                    string[] values = keyvalue.Split(':');
                    if (values[0] == "access_tokencode")
                    {
                        DataInfo.SetAccessCode(values[1]);
                    }
                    else if (values[0] == "time")
                    {
                        DataInfo.SetLoginTime(values[1]);
                    }
                    else if (values[0] == "code")
                    {
                        // code becomes the return value and marks the reply consumed. If code
                        // appears more than once, the last one wins.
                        nRet = int.Parse(values[1]);
                        cmd.nParsePos = cmd.strRet.Length;
                    }
                    else if (values[0] == "remaining_time")
                    {
                        DataInfo.SetAccountRemainingTime(int.Parse(values[1]));
                    }
                }

                // The role is stored only together with a non-empty user id; without a user id
                // neither is touched.
                if (!string.IsNullOrEmpty(strUserid))
                {
                    DataInfo.SetUserID(strUserid);
                    DataInfo.SetRole(strRole);
                }

                // Only code 0 triggers MakeMD5Code and the LOGIN account status. Any other code
                // leaves the account status as it was, although token, time and remaining time may
                // already have been stored.
                if (nRet == 0)
                {
                    DataInfo.MakeMD5Code();
                    DataInfo.SetAccountStatus(ACCOUNT_STATUS.LOGIN);
                    RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "Login");
                }
            }
            catch (Exception ex)
            {
                // A parse failure, such as a non-numeric code, is logged here. The method then
                // returns the code reached so far, or -1.
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, ex.ToString());
            }
            return nRet;
        }

        private static int ParseCodeInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpBody = cmd.strRet;

            if (string.IsNullOrEmpty(strHttpBody))
            {
                return nRet;
            }

            // Same flattening as in ParseLoginInfo, so {"code": 7} is read as code:7.
            strHttpBody = strHttpBody.Replace("\"", "");
            strHttpBody = strHttpBody.Replace("{", "");
            strHttpBody = strHttpBody.Replace("}", "");
            strHttpBody = strHttpBody.Replace(" ", "");

            string[] slist = strHttpBody.Split(',');
            foreach (string keyvalue in slist)
            {
                string[] values = keyvalue.Split(':');
                // The loop does not break, so with several code fields the last one is returned.
                if (values[0] == "code")
                {
                    nRet = int.Parse(values[1]);
                    cmd.nParsePos = cmd.strRet.Length;
                }
            }
            return nRet;
        }

        private static RAID_info ParseSingleRAIDInfo(string strInfo)
        {

            // Works on one array item as cut by ParseSection, so keys are searched only inside
            // that RAID's text, nested lists included.
            RAID_info raidInfo = null;

            if (string.IsNullOrEmpty(strInfo))
            {
                return raidInfo;
            }

            string strDevName = ParseKeyValue("dev", strInfo);
            string strName = ParseKeyValue("name", strInfo);
            string strLevel = ParseKeyValue("level", strInfo, false);
            string strTotalSize = ParseKeyValue("totalsize", strInfo, false);
            string strAvaliableSize = ParseKeyValue("availablesize", strInfo, false);
            string strFreeSize = ParseKeyValue("freesize", strInfo, false);
            string strIO = ParseKeyValue("io", strInfo, false);
            string strStatus = ParseKeyValue("status", strInfo, false);
            // The key is quoted so the match cannot land inside "sp_group", which has no quote
            // right before group.
            string strGroup = ParseKeyValue("\"group\"", strInfo, false);
            string strSPGroup = ParseKeyValue("sp_group", strInfo);
            // These sections come back as empty strings, not null, when absent. ParseSection turns
            // them into empty arrays, so the loops below simply do nothing.
            string strDisklist = ParseKeySection("disklist", strInfo);
            string strSparelist = ParseKeySection("sparelist", strInfo);
            string strSpacelist = ParseKeySection("spacelist", strInfo);
            
            // A RAID object is created only if a quoted dev value was found.
            if (null != strDevName)
            {
                raidInfo = new RAID_info();
                raidInfo.m_strDevName = strDevName;
                raidInfo.m_strName = strName;
                try
                {
                    // All numeric fields share one try. The first missing or non-numeric value
                    // (int.Parse of null also throws) stops the rest, which keep their defaults,
                    // while the names set before the try are kept.
                    raidInfo.m_nLevel = int.Parse(strLevel);
                    raidInfo.m_nTotalSize = Int64.Parse(strTotalSize);
                    raidInfo.m_nAvailableSize = Int64.Parse(strAvaliableSize);
                    raidInfo.m_nFreeSize = Int64.Parse(strFreeSize);
                    raidInfo.m_nIO = int.Parse(strIO);
                    // status and group are cast to enums without a range check, so an unknown
                    // number is kept as it is.
                    raidInfo.m_nStatus = (RAID_STATUS)int.Parse(strStatus);
                    raidInfo.m_nGroup = (DISK_GROUP)Int32.Parse(strGroup);
                }
                catch (Exception)
                {
                }
                raidInfo.m_strSPGroup = strSPGroup;
            }

            if (null != strDisklist)
            {
                string[] disklist = ParseSection(strDisklist);
                foreach (string strDisk in disklist)
                {
                    string strDiskDev = ParseKeyValue("dev", strDisk);
                    // Disk entries whose dev is exactly "x" are left out of the member list.
                    if (strDiskDev != "x")
                    {
                        raidInfo.m_listDisk.Add(strDiskDev);
                    }
                }
            }

            if (null != strSparelist)
            {
                string[] sparelist = ParseSection(strSparelist);
                foreach (string strSpare in sparelist)
                {
                    string strSpareDev = ParseKeyValue("dev", strSpare);
                    // Spare entries are added without filtering.
                    raidInfo.m_listShare.Add(strSpareDev);
                }
            }
            if (null != strSpacelist)
            {
                string[] spacelist = ParseSection(strSpacelist);
                foreach (string strSpace in spacelist)
                {
                    logic_space info = new logic_space();
                    info.m_strSpaceName = ParseKeyValue("spacename", strSpace);
                    string strSize = ParseKeyValue("size", strSpace, false);
                    try
                    {
                        // A size that cannot be parsed leaves m_nSize at its default. The space is
                        // still added if it has a name.
                        info.m_nSize = Int64.Parse(strSize);
                    }
                    catch (Exception)
                    {
                    }
                    if (!string.IsNullOrEmpty(info.m_strSpaceName))
                    {
                        raidInfo.m_listLogicSpace.Add(info);
                    }
                }
            }
            return raidInfo;
        }

        public static int ParseRAIDInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;

            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            List<RAID_info> raidlist = new List<RAID_info>();

            // The presence of arraylist anywhere in the body selects the data path; otherwise the
            // reply is treated as a bare status reply.
            if (strHttpResult.Contains("arraylist"))
            {
                string strArrays = ParseKeySection("arraylist", strHttpResult);

                // ParseSection balances braces, so each RAID item keeps its nested disklist,
                // sparelist and spacelist intact for ParseSingleRAIDInfo.
                string[] arrayslist = ParseSection(strArrays);

                // nRet becomes 0 as soon as the list is found, even if no item parses.
                nRet = 0;
                foreach (string strArray in arrayslist)
                {
                    RAID_info raidInfo = ParseSingleRAIDInfo(strArray);
                    // Only items with a non-null object and a non-empty GetRAIDName are kept.
                    if (null != raidInfo && !string.IsNullOrEmpty(raidInfo.GetRAIDName()))
                    {
                        raidlist.Add(raidInfo);
                    }
                }

                // The new list goes to DataInfo even when it is empty.
                DataInfo.UpdateRAIDList(raidlist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    // The bare code is returned as read, e.g. {"code": 5} gives 5.
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        public static int ParseSpaceInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // nRet is set to 0 before the loop. A parse exception in one space is caught here, so
            // UpdateSpaceList is not called, the previous list stays and -1 is returned.
            try
            {
                List<Space> spacelist = new List<Space>();

                if (strHttpResult.Contains("spacelist"))
                {
                    // Splitting on '{' gives one fragment per object opening, each holding the
                    // fields up to the next '{'. Fragments without a quoted name give null and are
                    // skipped.
                    string[] slist = strHttpResult.Split('{');
                    nRet = 0;
                    foreach (string text in slist)
                    {
                        Space part = ParseSingleSpaceInfo(text);
                        if (null != part)
                        {
                            spacelist.Add(part);
                        }
                    }
                    if (null != spacelist)
                    {
                        // The collected list is handed to DataInfo only after every fragment has
                        // parsed.
                        DataInfo.UpdateSpaceList(spacelist);
                    }

                    cmd.nParsePos = cmd.strRet.Length;
                }
                else
                {
                    if (strHttpResult.Contains("code"))
                    {
                        nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                    }
                }
            }
            catch (Exception ex)
            {
                RuntimeLog.WriteLine(RuntimeLog.LogType.Exception, ex.ToString());
                nRet = -1;
            }
            return nRet;
        }

        private static Space ParseSingleSpaceInfo(string strInfo)
        {
            Space info = null;
            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            // name is matched as plain text within the fragment, so its first occurrence there is
            // taken.
            string strName = ParseKeyValue("name", strInfo);
            string strId = ParseKeyValue("id", strInfo, false);
            // "block" is matched as plain text, so any key containing those letters, not only one
            // named exactly block, can be the one read.
            string strBlockSize = ParseKeyValue("block", strInfo, false);
            string strTotalSize = ParseKeyValue("totalsize", strInfo, false);
            string strUsedSize = ParseKeyValue("usedsize", strInfo, false);
            string strSnapshot = ParseKeyValue("snapshot", strInfo, false);
            string strSubArray = ParseKeyValue("subarray", strInfo);
            string strType = ParseKeyValue("type", strInfo, false);
            string strDescrip = ParseKeyValue("descriptor", strInfo);

            // Once name is found, every numeric field must be present and numeric, because these
            // parses are not wrapped locally and int.Parse of null also throws.
            if (null != strName)
            {
                info = new Space();
                info.m_strName = strName;
                info.m_nID = int.Parse(strId);
                info.m_nBlockSize = int.Parse(strBlockSize);
                info.m_nTotalSize = Int64.Parse(strTotalSize);
                info.m_nUsedSize = Int64.Parse(strUsedSize);
                info.m_nSnapshot = int.Parse(strSnapshot);
                info.m_strSubArray = strSubArray;
                // type is cast to the TYPE enum without a range check.
                info.m_nType = (TYPE)int.Parse(strType);
                // The descriptor is URL-decoded as UTF-8, so %xx escapes and '+' come back as
                // characters and spaces.
                info.m_strDesc = System.Web.HttpUtility.UrlDecode(strDescrip, System.Text.Encoding.GetEncoding("utf-8"));
            }
            return info;
        }

        public static int ParseKeyBynameNode(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;

            if (string.IsNullOrEmpty(strHttpResult))
            {
                return -1;
            }

            // Splitting on '{' lets the first fragment that contains code win, at any nesting
            // depth. On {"result":{"code": 3}} the fragments are "", "result": and "code": 3}}.
            // The first two give null and the third gives 3.
            string[] slist = strHttpResult.Split('{');
            foreach (string text in slist)
            {
                string code = ParseKeyValue("code", text, false);
                if (null != code)
                {
                    nRet = int.Parse(code);
                    break;
                }
            }
            // Returns -1 when no fragment carries a code.
            return nRet;
        }

        public static int ParseUsbDeviceInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;

            if (string.IsNullOrEmpty(strHttpResult))
                return -1;


            List<dev_disk_ex> dev_disk_list = new List<dev_disk_ex>();
            // The list key is matched exactly as written here.
            if (strHttpResult.Contains("moble_disk_list"))
            {
                // Each '{' fragment is tried as a device; fragments without a quoted dev give null
                // and are skipped.
                string[] slist = strHttpResult.Split('{');
                nRet = 0;
                foreach (string text in slist)
                {
                    dev_disk_ex part = ParseSingleUsbDevInfo(text);
                    if (null != part)
                    {
                        dev_disk_list.Add(part);
                    }
                }

                // The list goes to DataInfo even when no device parsed.
                DataInfo.UpdateDiskExList(dev_disk_list);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
           
        }
        private static dev_disk_ex ParseSingleUsbDevInfo(string strInfo)
        {
            dev_disk_ex info = null;
            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            string strDev = ParseKeyValue("dev", strInfo);
            string strLabel = ParseKeyValue("label", strInfo);
            string strMnt = ParseKeyValue("mnt", strInfo);
            string strFstype = ParseKeyValue("fstype", strInfo);
            string strBlocksize = ParseKeyValue("blocksize", strInfo, false);
            // Quoted so that blocksize, which contains size, cannot be matched first.
            string size = ParseKeyValue("\"size\"", strInfo, false);
            string vendor = ParseKeyValue("vendor", strInfo);
            string location = ParseKeyValue("location", strInfo);
            string nodeInfo = ParseKeyValue("nodeinfo", strInfo, false);
            // status is read in quoted mode and then parsed as a number, so it has to arrive as
            // quoted digits such as "status": "1".
            string status = ParseKeyValue("status", strInfo);
            // These parses are not wrapped in a try. Once dev is found, blocksize, size, nodeinfo
            // and status must all be readable numbers.
            if (null != strDev)
            {
                info = new dev_disk_ex();
                info.m_strDevName = strDev;
                info.m_strLable = strLabel;
                info.m_strMnt = strMnt;
                info.m_strfstype = strFstype;
                info.m_nBlockSize = Int32.Parse(strBlocksize);
                info.m_nSize = Int64.Parse(size);
                info.m_strVendor = vendor;
                info.m_strLocation = location;
                info.m_nNodeInfo = Int32.Parse(nodeInfo);
                info.m_nStatus = (dev_disk_ex.STATUS)Int32.Parse(status);
            }
            return info;
        }

        public static int ParseSpaceConfig(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;
            List<Space_Smart_Config> smartlist = new List<Space_Smart_Config>();
            // All four names are checked as plain substrings anywhere in the body before any
            // parsing starts.
            if (strHttpResult.Contains("name") && strHttpResult.Contains("size") &&
                strHttpResult.Contains("blocksize") && strHttpResult.Contains("type"))
            {
                // Each '{' fragment is tried as one config; fragments without a quoted name are
                // dropped.
                string[] smarts = strHttpResult.Split('{');
                nRet = 0;
                foreach (string text in smarts)
                {
                    Space_Smart_Config part = ParseSingleSpaceConfig(text);
                    if (null != part)
                    {
                        smartlist.Add(part);
                    }
                }

                // The collected list goes to DataInfo even when empty.
                DataInfo.UpdateSpaceConfigList(smartlist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }


        private static Space_Smart_Config ParseSingleSpaceConfig(string strInfo)
        {
            Space_Smart_Config info = null;
            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            string strName = ParseKeyValue("name", strInfo);
            string strSize = ParseKeyValue("\"size\"", strInfo, false);
            string strBlockSize = ParseKeyValue("blocksize", strInfo, false);
            string strType = ParseKeyValue("type", strInfo, false);

            if (null != strName)
            {
                info = new Space_Smart_Config();
                try
                {
                    // The name is set first, so it survives when a later numeric parse fails and
                    // stops the remaining setters. The object is returned either way.
                    info.SetSpaceName(strName);
                    info.SetSpaceSize(Int64.Parse(strSize));
                    info.SetSpaceBlkSize(int.Parse(strBlockSize));
                    info.SetSpaceType((TYPE)int.Parse(strType));
                }
                catch (Exception)
                {
                }
            }
            return info;
        }

        public static int ParseRAIDConfig(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;
            List<RAID_Smart_Config> smartlist = new List<RAID_Smart_Config>();
            // The body must mention name, level, blocksize and io somewhere before the config path
            // is taken.
            if (strHttpResult.Contains("name") && strHttpResult.Contains("level") &&
               strHttpResult.Contains("blocksize") && strHttpResult.Contains("io"))
            {
                nRet = 0;
                // The whole body is parsed as one RAID config, so the list handed to DataInfo
                // holds at most one entry.
                RAID_Smart_Config part = ParseSingleRAIDConfig(strHttpResult);
                if (null != part)
                {
                    smartlist.Add(part);
                }

                DataInfo.UpdateRAIDConfigList(smartlist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        private static RAID_Smart_Config ParseSingleRAIDConfig(string strInfo)
        {
            RAID_Smart_Config info = null;
            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            // Keys are searched across the whole body, so each one takes its first occurrence
            // there.
            string strName = ParseKeyValue("name", strInfo);
            string strLevel = ParseKeyValue("level", strInfo, false);
            string strIO = ParseKeyValue("io", strInfo, false);
            string strBlkSize = ParseKeyValue("blocksize", strInfo, false);
            string strDisklist = ParseKeySection("disklist", strInfo);
            if (null != strName)
            {
                info = new RAID_Smart_Config();
                try
                {
                    // The name goes in first. A failing level, io or blocksize parse skips the
                    // setters after it, but the disk list below is still read.
                    info.SetRAIDName(strName);
                    info.SetRAIDlevel(int.Parse(strLevel));
                    info.SetRAIDIO(int.Parse(strIO));
                    info.SetRAIDBlkSize(int.Parse(strBlkSize));
                }
                catch (Exception)
                {
                }
                // An absent disklist is an empty string, which ParseSection turns into no entries.
                if (null != strDisklist)
                {
                    string[] disklist = ParseSection(strDisklist);
                    foreach (string strDisk in disklist)
                    {
                        Disk_Location diskLocation = new Disk_Location();
                        diskLocation.m_strDev = ParseKeyValue("dev", strDisk);
                        // \/ in the location becomes '/', undoing JSON slash escaping.
                        diskLocation.m_strLocation = ParseKeyValue("location", strDisk).Replace("\\/","/");
                        if (null != diskLocation)
                        {
                            info.SetListDisk(diskLocation);
                        }
                    }
                }
            }
            return info;
        }

        public static int ParseDevState(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // The five names are checked case-sensitively as plain substrings; device_temp and
            // fan_state are not part of this check.
            if (strHttpResult.Contains("cpu_percent") && strHttpResult.Contains("mem_percent") &&
                strHttpResult.Contains("cpu_temp") && strHttpResult.Contains("net_Rx") &&
                strHttpResult.Contains("net_Tx"))
            {
                nRet = 0;

                string strCpuPercent = ParseKeyValue("cpu_percent", strHttpResult, false);
                string strMemPercent = ParseKeyValue("mem_percent", strHttpResult, false);
                string strCpuTemp = ParseKeyValue("cpu_temp", strHttpResult, false);
                string strDeviceTemp = ParseKeyValue("device_temp", strHttpResult, false);
                string strFanState = ParseKeyValue("fan_state", strHttpResult, false);
                string strNetRx = ParseKeyValue("net_Rx", strHttpResult, false);
                string strNetTx = ParseKeyValue("net_Tx", strHttpResult, false);
                if (null != strCpuPercent)
                {
                    Dev_State devstate = new Dev_State();
                    try
                    {
                        // The setters run in order inside one try. If device_temp is absent,
                        // int.Parse of null throws, and the fan state and both net counters stay
                        // unset while CPU and memory values are kept.
                        devstate.SetCpuPercent(int.Parse(strCpuPercent));
                        devstate.SetMemPercent(int.Parse(strMemPercent));
                        devstate.SetCpuTemp(int.Parse(strCpuTemp));
                        devstate.SetDeviceTemp(int.Parse(strDeviceTemp));
                        devstate.SetFanState(int.Parse(strFanState));
                        devstate.SetNetRx(int.Parse(strNetRx));
                        devstate.SetNetTx(int.Parse(strNetTx));
                    }
                    catch (Exception)
                    {
                    }
                    // The partly filled state is still stored.
                    DataInfo.UpdateDevState(devstate);
                }

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        public static int ParseDevinfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            if (strHttpResult.Contains("Bios") && strHttpResult.Contains("Serial_Number") &&
                 strHttpResult.Contains("Version"))
            {
                nRet = 0;
                RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "设备信息" + strHttpResult);
                string strBios = ParseKeyValue("Bios", strHttpResult);
                string strSerial_number = ParseKeyValue("Serial_Number", strHttpResult);
                string strModel = ParseKeyValue("Model", strHttpResult);
                string strVersion = ParseKeyValue("Version", strHttpResult);
                string strActive = ParseKeyValue("active", strHttpResult, false);
                // Quoted so that uuid_type, which starts with the same letters, cannot be matched
                // first.
                string strUuid = ParseKeyValue("\"uuid\"", strHttpResult);
                string strUuidType = ParseKeyValue("uuid_type", strHttpResult, false);
                string strMemorySize = ParseKeyValue("MemTotal", strHttpResult, false);

                if (null != strBios)
                {
                    Dev_Info devinfo = new Dev_Info();
                    try
                    {
                        devinfo.SetBios(strBios);
                        devinfo.SetSerialNumber(strSerial_number);
                        devinfo.SetVersion(strVersion);
                        // A model text containing 304 is tested before 202, so text containing
                        // both gets the first fixed model string. Anything else is stored
                        // unchanged, null included.
                        if (!string.IsNullOrEmpty(strModel) && strModel.Contains("304"))
                        {
                            devinfo.SetModel("HS-AFS-H304");
                        }
                        else if (!string.IsNullOrEmpty(strModel) && strModel.Contains("202"))
                        {
                            devinfo.SetModel("HS-AFS-H202");
                        }
                        else
                        {
                            devinfo.SetModel(strModel);
                        }
                        
                      
                        // A failing active parse skips the uuid, uuid type and memory size
                        // setters; bios, serial, version and model are already set.
                        devinfo.SetActive(int.Parse(strActive));
                        devinfo.SetUUid(strUuid);
                        devinfo.SetUUidType(int.Parse(strUuidType));
                        // MemTotal is multiplied by 1024 before storing, e.g. 2048 becomes
                        // 2097152.
                        devinfo.SetMemorySize(Int64.Parse(strMemorySize) * 1024);
                    }
                    catch (Exception)
                    {
                        // The raw body is logged on failure, and the partly filled object is still
                        // passed to DataInfo below.
                        RuntimeLog.WriteLine(RuntimeLog.LogType.Normal, "设备信息异常" + strHttpResult);

                    }
                    DataInfo.UpdateDevInfo(devinfo);
                }

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        public static int ParseSysTime(WorkCmd cmd)
        {
            int nRet = -1;
            string strDate = "";
            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;
            // For the device type checked here, the body goes through UTF-8 bytes, is converted to
            // GB2312 and decoded back. Characters GB2312 cannot encode come back as the encoder's
            // replacement character.
            if (DeviceControl.Instance().m_Devicetype.devtype== "H202")
            {
                Byte[] fromFile = System.Text.Encoding.UTF8.GetBytes(strHttpResult);
                fromFile = System.Text.Encoding.Convert(System.Text.Encoding.GetEncoding("UTF-8"), System.Text.Encoding.GetEncoding("GB2312"), fromFile);
                strHttpResult = System.Text.Encoding.GetEncoding("GB2312").GetString(fromFile);
            }
            if (strHttpResult.Contains("date"))
            {
                nRet = 0;
                // The date is read in quoted mode, as text.
                string strSysTime = ParseKeyValue("date", strHttpResult);
                if (!string.IsNullOrEmpty(strSysTime))
                {
                    SyS_Time time = new SyS_Time();
                    try
                    {
                        // The text is stored before ParseTime runs. If ParseTime throws on an
                        // unexpected format, the catch keeps the text and leaves the timestamp
                        // unset.
                        time.SetSysTime(strSysTime);
                        if (!string.IsNullOrEmpty(strSysTime))
                        {
                            time.setTimeStamp(ParseTime(strSysTime));
                        }
                       
                    }
                    catch (Exception)
                    {
                    }
                    // The time object is stored whether or not the timestamp was set.
                    DataInfo.UpdateSysTime(time);
                }

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }
            return nRet;
        }
        public static long ParseTime(string strtime)
        {
            int iLen = strtime.Length;        
            // The last four characters are dropped before parsing, so input shorter than four
            // characters makes Substring throw.
            string strtime1 = strtime.Substring(0, iLen - 4);
            // The year, month and day markers become '-', '-' and ' ', turning text like
            // Y年M月D日hh:mm:ss into Y-M-D hh:mm:ss for Convert.ToDateTime, which uses the current
            // culture.
            strtime1 = strtime1.Replace("年", "-");
            strtime1 = strtime1.Replace("月", "-");
            strtime1 = strtime1.Replace("日", " ");
            DateTime dtime = Convert.ToDateTime(strtime1);            
            // The Unix epoch is converted to local time and subtracted from the parsed local time.
            // The result is whole seconds, because the long cast drops any fraction.
            return (long)(dtime - TimeZone.CurrentTimeZone.ToLocalTime(new System.DateTime(1970, 1, 1))).TotalSeconds;
        }
        public static int ParseNtpState(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // state is checked as a plain substring anywhere in the body.
            if (strHttpResult.Contains("state"))
            {
                nRet = 0;
                // The state is read as a bare number and passed to DataInfo as an int.
                string strNtpState = ParseKeyValue("state", strHttpResult, false);
                if (null != strNtpState)
                {
                    DataInfo.UpdateNtpState(int.Parse(strNtpState));
                }

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        public static int ParseReportLog(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // total anywhere in the body selects the log path.
            if (strHttpResult.Contains("total"))
            {
                nRet = 0;
                // The whole body is treated as one report, with its total and its log_list.
                Report_Log rs = ParseSingleLog(strHttpResult);
                if (null != rs)
                {
                    DataInfo.UpdateReportLog(rs);
                }

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        private static Report_Log ParseSingleLog(string strInfo)
        {
            Report_Log info = null;

            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }
            string strTotal = ParseKeyValue("total", strInfo, false);
            string strLoglist = ParseKeySection("log_list", strInfo);

            if (null != strTotal)
            {
                info = new Report_Log();
                // total must be numeric once found, since this parse has no try.
                info.SetTotal(int.Parse(strTotal));
                if (null != strLoglist)
                {
                    // Each log_list item, cut by ParseSection, becomes one Log.
                    string[] loglist = ParseSection(strLoglist);
                    foreach (string strLog in loglist)
                    {
                        Log log = new Log();
                        try
                        {
                            // date and content are read in quoted mode from within each item.
                            log.SetDate(ParseKeyValue("date", strLog));
                            log.SetContent(ParseKeyValue("content", strLog));
                        }
                        catch (Exception)
                        {
                        }
                        if (null != log)
                        {
                            // Every item is added, even if its date or content could not be read.
                            info.AddLogList(log);
                        }
                    }
                }
            }
            return info;
        }

        public static int ParseEthInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            List<Eth_Info> ethinfolist = new List<Eth_Info>();

            // net_eth anywhere in the body selects the interface-list path.
            if (strHttpResult.Contains("net_eth"))
            {
                // Each '{' fragment is tried as one interface; fragments without a quoted nic are
                // dropped.
                string[] ethinfolists = strHttpResult.Split('{');
                nRet = 0;
                foreach (string text in ethinfolists)
                {
                    Eth_Info info = ParseSingleEthInfo(text);
                    if (null != info)
                    {
                        ethinfolist.Add(info);
                    }
                }

                DataInfo.UpdateEthInfoList(ethinfolist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        private static Eth_Info ParseSingleEthInfo(string strInfo)
        {
            Eth_Info info = null;

            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            string nic = ParseKeyValue("nic", strInfo);
            string ip = ParseKeyValue("ip", strInfo);
            string mask = ParseKeyValue("mask", strInfo);
            string mac = ParseKeyValue("mac", strInfo);
            string mtu = ParseKeyValue("mtu", strInfo, false);
            // Quoted so that connect_state, which contains state, cannot be matched first.
            string state = ParseKeyValue("\"state\"", strInfo, false);
            string connect_state = ParseKeyValue("connect_state", strInfo, false);
            string speed = ParseKeyValue("speed", strInfo, false);
            string connect_type = ParseKeyValue("connect_type", strInfo);
            string gw = ParseKeyValue("gw", strInfo);
            string peerdns = ParseKeyValue("peerdns", strInfo);
            string dns1 = ParseKeyValue("dns1", strInfo);
            string dns2 = ParseKeyValue("dns2", strInfo);

            if (null != nic)
            {
                info = new Eth_Info();
                try
                {
                    // The setters run in order inside one try. A bad mtu stops everything after
                    // it, including the string fields connect type, gateway and DNS, even though
                    // they were read.
                    info.SetNic(nic);
                    info.SetIp(ip);
                    info.SetMask(mask);
                    info.SetMac(mac);
                    info.SetMtu(int.Parse(mtu));
                    info.SetState(int.Parse(state));
                    info.SetConnectState(int.Parse(connect_state));
                    info.SetSpeed(int.Parse(speed));
                    info.SetConnectType(connect_type);
                    info.SetGw(gw);
                    info.Setpeerdns(peerdns);
                    info.Setdns1(dns1);
                    info.Setdns2(dns2);
                }
                catch (Exception)
                {
                }
            }

            return info;
        }

        public static int ParseNicBond(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            List<Nic_Bond> nicbondlist = new List<Nic_Bond>();

            if (strHttpResult.Contains("net_bond"))
            {
                // ParseKeySection and ParseSection are used here instead of a '{' split, so each
                // bond item keeps its nested bond_eth list inside its own text.
                string strNicBondlists = ParseKeySection("net_bond", strHttpResult);
                string[] nicbondlists = ParseSection(strNicBondlists);

                nRet = 0;
                foreach (string text in nicbondlists)
                {
                    Nic_Bond info = ParseSingleNicBond(text);
                    if (null != info)
                    {
                        nicbondlist.Add(info);
                    }
                }

                DataInfo.UpdateNicBondList(nicbondlist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        private static Nic_Bond ParseSingleNicBond(string strInfo)
        {
            Nic_Bond info = null;

            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }
            string nic = ParseKeyValue("nic", strInfo);
            string ip = ParseKeyValue("ip", strInfo);
            string mask = ParseKeyValue("mask", strInfo);
            string mtu = ParseKeyValue("mtu", strInfo, false);
            string state = ParseKeyValue("state", strInfo, false);
            // The members of the bond come from a nested bracket list.
            string bond_eth = ParseKeySection("bond_eth", strInfo);
            string connect_type = ParseKeyValue("connect_type", strInfo);
            string peerdns = ParseKeyValue("peerdns", strInfo);
            string dns1 = ParseKeyValue("dns1", strInfo);
            string dns2 = ParseKeyValue("dns2", strInfo);
            string gw = ParseKeyValue("gw", strInfo);

            if (null != nic)
            {
                info = new Nic_Bond();
                try
                {
                    // A numeric parse failure skips the setters that follow it; the bond is still
                    // returned.
                    info.SetNic(nic);
                    info.SetIp(ip);
                    info.SetMask(mask);
                    info.SetMtu(int.Parse(mtu));
                    info.SetState(int.Parse(state));
                    info.SetConnectType(connect_type);
                    info.Setpeerdns(peerdns);
                    info.Setdns1(dns1);
                    info.Setdns2(dns2);
                    info.SetGw(gw);
                }
                catch (Exception)
                {
                }
                if (null != bond_eth)
                {
                    string[] bond_eths = ParseSection(bond_eth);
                    foreach (string strBond_eth in bond_eths)
                    {
                        Bond_Eth bondEth = new Bond_Eth();
                        string str_nic = ParseKeyValue("nic", strBond_eth);
                        string str_con_state = ParseKeyValue("connect_state", strBond_eth, false);
                        string str_spd = ParseKeyValue("speed", strBond_eth, false);
                        string str_mac = ParseKeyValue("mac", strBond_eth);
                        try
                        {
                            bondEth.SetNic(str_nic);
                            // connect_state is kept as text for a member, unlike for a plain
                            // interface.
                            bondEth.SetConnectState(str_con_state);
                            bondEth.SetSpeed(int.Parse(str_spd));
                            bondEth.SetMac(str_mac);

                            // A member is added only if its speed parsed, because AddBondEth comes
                            // after that parse inside the same try.
                            info.AddBondEth(bondEth);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            }
            return info;
        }

        public static int ParseRouteInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            List<Route_Info> routelist = new List<Route_Info>();

            if (strHttpResult.Contains("net_route"))
            {
                // Route entries come from the net_route bracket list, one item per route.
                string strRoutelists = ParseKeySection("net_route", strHttpResult);
                string[] routelists = ParseSection(strRoutelists);

                nRet = 0;
                foreach (string text in routelists)
                {
                    Route_Info info = ParseSingleRouteInfo(text);
                    if (null != info)
                    {
                        routelist.Add(info);
                    }
                }

                DataInfo.UpdateRouteInfoList(routelist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        private static Route_Info ParseSingleRouteInfo(string strInfo)
        {
            Route_Info info = null;

            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            string nic = ParseKeyValue("nic", strInfo);
            string ip = ParseKeyValue("ip", strInfo);
            string mask = ParseKeyValue("mask", strInfo);
            string gw = ParseKeyValue("gw", strInfo);

            if (null != nic)
            {
                info = new Route_Info();
                // Only string setters run here, so every route with a nic is added with whatever
                // ip, mask and gw were read, null included.
                try
                {
                    info.SetNic(nic);
                    info.SetIp(ip);
                    info.SetMask(mask);
                    info.SetGw(gw);
                }
                catch (Exception)
                {
                }
            }

            return info;
        }

        public static int ParseDnsInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;
            // Both dns1 and dns2 must appear as substrings before the DNS path is taken.
            if (strHttpResult.Contains("dns1") && strHttpResult.Contains("dns2"))
            {
                nRet = 0;
                string strDns1 = ParseKeyValue("dns1", strHttpResult);
                string strDns2 = ParseKeyValue("dns2", strHttpResult);
                // The DNS info is stored when dns1 was read; dns2 may still be null.
                if (null != strDns1)
                {
                    Dns_Info dnsInfo = new Dns_Info();
                    dnsInfo.SetDns1(strDns1);
                    dnsInfo.SetDns2(strDns2);
                    DataInfo.UpdateDnsInfo(dnsInfo);
                }
                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }

        public static int ParseSpacedescrip(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // name and descriptor are checked as plain substrings.
            if (strHttpResult.Contains("name") && strHttpResult.Contains("descriptor"))
            {
                nRet = 0;
                string strName = ParseKeyValue("name", strHttpResult);
                string str_descrip = ParseKeyValue("descriptor", strHttpResult);
                // Nothing changes unless both values were read and are non-empty.
                if (!string.IsNullOrEmpty(strName) && !string.IsNullOrEmpty(str_descrip))
                {
                    List<Space> spacelist = DataInfo.GetSpaceList();
                    int nspace = 0;
                    foreach (Space info in spacelist)
                    {
                        // Every cached space with that name gets the description, set by index
                        // into the same list, and the list is written back after each match.
                        if (info.GetSpaceName().Equals(strName))
                        {
                            // The descriptor is stored as extracted, without the URL decoding
                            // applied in ParseSingleSpaceInfo.
                            spacelist[nspace].SetSpaceDesc(str_descrip);
                            DataInfo.UpdateSpaceList(spacelist);
                        }
                        nspace++;
                    }
                }      
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }
            return nRet;
        }
        //访问设置
        public static int ParseAccessMethod(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // The five names are required as substrings; port_map_office is not among them.
            if (strHttpResult.Contains("pub_reaccess_addr") && strHttpResult.Contains("port_map_http") &&
                strHttpResult.Contains("port_map_https") && strHttpResult.Contains("port_reaccess_type") &&
                strHttpResult.Contains("pub_reaccess_switch"))
            {
                nRet = 0;

                string strAddr = ParseKeyValue("pub_reaccess_addr", strHttpResult);
                // Quoted so that port_map_https, which starts with the same text, cannot be
                // matched first.
                string strHttp = ParseKeyValue("\"port_map_http\"", strHttpResult, false);
                string strHttps = ParseKeyValue("port_map_https", strHttpResult, false);
                string strTransType = ParseKeyValue("port_reaccess_type", strHttpResult, false);
                string strSwitch = ParseKeyValue("pub_reaccess_switch", strHttpResult, false);
                string strOfficePort = ParseKeyValue("port_map_office", strHttpResult, false);
                 
                if (null != strAddr)
                {
                   
                    AccessMethod ammethod = new AccessMethod();
                    try
                    {
                        // The setters run in order inside one try. The office port comes last, so
                        // a missing one only leaves that port unset.
                        ammethod.SetAddr(strAddr);
                        ammethod.SetHttp(int.Parse(strHttp));
                        ammethod.SetHttps(int.Parse(strHttps));
                        ammethod.SetTransType(int.Parse(strTransType));
                        ammethod.SetSwitch(int.Parse(strSwitch));
                        ammethod.SetOfficePort(int.Parse(strOfficePort));
                       
                    }
                    catch (Exception)
                    {
                       
                    }
                    // The method object is stored even if some setters were skipped.
                    DataInfo.UpdateAccessMethod(ammethod);
                }
                
              
                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }
        private static dev_disk ParseSingleDiskInfo(string strInfo)
        {
            dev_disk info = null;

            if (string.IsNullOrEmpty(strInfo))
            {
                return info;
            }

            string dev = ParseKeyValue("dev", strInfo);
            string location = ParseKeyValue("location", strInfo);
            string vendor = ParseKeyValue("vendor", strInfo);
            string serialNumber = ParseKeyValue("modelsn", strInfo);
            // size is not quoted here, so its first plain-text occurrence in the fragment is
            // taken.
            string size = ParseKeyValue("size", strInfo, false);
            string status = ParseKeyValue("status", strInfo, false);
            // Quoted so that sp_group cannot be matched first.
            string group = ParseKeyValue("\"group\"", strInfo, false);
            string sp_group = ParseKeyValue("sp_group", strInfo);
            string rotation_rate = ParseKeyValue("rotation_rate", strInfo, false);
            string temperature = ParseKeyValue("temperature", strInfo, false);

            // Fragments without a quoted dev, or whose dev is exactly "x", produce no disk.
            if (null != dev && dev != "x")
            {
                info = new dev_disk();
                info.SetDiskName(dev);
                // \/ in the location becomes '/'.
                info.SetDiskLocation(location.Replace("\\/", "/"));
                info.SetDiskVendor(vendor);
                info.SetDiskSN(serialNumber);
                try
                {
                    // Each numeric field is skipped when empty, so an absent field does not stop
                    // the rest. A non-numeric one still ends the try and skips the fields after
                    // it.
                    if (!string.IsNullOrEmpty(size))
                    {
                        info.SetDiskSize(Int64.Parse(size));
                    }
                    if (!string.IsNullOrEmpty(status))
                    {
                        info.SetStatus((DISK_STATUS)int.Parse(status));
                    }
                    if (!string.IsNullOrEmpty(group))
                    {
                        info.SetGroup((DISK_GROUP)int.Parse(group));
                    }
                    if (!string.IsNullOrEmpty(rotation_rate))
                    {
                        info.SetRotationRate(int.Parse(rotation_rate));
                    }
                    if (!string.IsNullOrEmpty(temperature))
                    {
                        info.SetTemperature(int.Parse(temperature));
                    }
                }
                catch (Exception)
                {
                }
                // sp_group is set after the try, so it is stored even when a numeric field failed.
                info.SetSpGroup(sp_group);
            }
            return info;
        }

        public static int ParseDiskInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;
            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            List<dev_disk> disklist = new List<dev_disk>();
            if (strHttpResult.Contains("disklist"))
            {
                // Each '{' fragment is tried as one disk, and the list goes to DataInfo even when
                // empty.
                string[] disklists = strHttpResult.Split('{');

                nRet = 0;
                foreach (string text in disklists)
                {

                    dev_disk info = ParseSingleDiskInfo(text);

                    if (null != info)
                    {
                        disklist.Add(info);
                    }
                }

                DataInfo.UpdateDiskList(disklist);

                cmd.nParsePos = cmd.strRet.Length;
            }
            else
            {
                if (strHttpResult.Contains("code"))
                {
                    nRet = int.Parse(ParseKeyValue("code", strHttpResult, false));
                }
            }

            return nRet;
        }
        public static int ParseGetDirFileInfo(WorkCmd cmd)
        {
            int nRet = -1;

            string strHttpResult = cmd.strRet;

            if (string.IsNullOrEmpty(strHttpResult))
            {
                return nRet;
            }

            string path="";
            string ctime ="";
            string mtime = "";
            bool isdir = false;
            bool writable = false;
            long size = 0;
            int double_backup_status = 0;

            if (string.IsNullOrEmpty(strHttpResult))
                return -1;

            // Quotes, braces and spaces are removed before splitting, so keys compare as plain
            // names like path or isdir.
            strHttpResult = strHttpResult.Replace("\"", "");
            strHttpResult = strHttpResult.Replace("{", "");
            strHttpResult = strHttpResult.Replace("}", "");
            strHttpResult = strHttpResult.Replace(" ", "");

            string[] slist = strHttpResult.Split(',');
            foreach (string keyvalue in slist)
            {
                string[] values = keyvalue.Split(':');
                switch (values[0])
                {
                    case "path":
                        // Only lower-case %2f escapes become backslashes.
                        values[1] = values[1].Replace("%2f", "\\");
                        path = values[1];
                        break;
                    case "ctime":
                        ctime = values[1];
                        break;
                    case "mtime":
                        mtime = values[1];
                        break;
                    case "isdir":
                        // isdir and writeable become true only for exactly "1"; any other value
                        // leaves or sets false.
                        if (values[1] == "1")
                        {
                            isdir = true;
                        }
                        else if (values[1] == "0")
                        {
                            isdir = false;
                        }
                        break;
                    case "size":
                        // size is always set to 0, whatever the reply says.
                        size = 0;
                        break;
                    case "double_backup_status":
                        // double_backup_status must be numeric, since this parse has no try.
                        double_backup_status = int.Parse(values[1]);
                        break;
                    case "writeable":
                        if (values[1] == "1")
                        {
                            writable = true;
                        }
                        else if (values[1] == "0")
                        {
                            writable = false;
                        }
                        // Reaching writeable marks the reply as consumed through cmd.nParsePos.
                        cmd.nParsePos = cmd.strRet.Length;
                        break;
                    default:
                        break;
                }
            }

            return nRet;
        }

        public static ERR_CODE ParseFileMoveInfo(string strRet)
        {
            // OPERATION_FAILED is the default and is returned for empty input or when no code
            // reads 0.
            ERR_CODE isSuccess = ERR_CODE.OPERATION_FAILED;

            if (string.IsNullOrEmpty(strRet))
            {
                return isSuccess;
            }

            // Characters before the first '{' are dropped one at a time; a body with no '{' ends
            // up empty.
            while (strRet.Length > 0 && strRet.ElementAt(0) != '{')
            {
                strRet = strRet.Remove(0, 1);
            }

            string[] slist = strRet.Split(',');
            foreach (string keyvalue in slist)
            {
                string[] values = keyvalue.Split(':');
                // Pieces after the second are joined back with ':', so values containing colons
                // survive. ` "msg": "a:b"}` splits into three pieces and is rebuilt as values[1] =
                // ` "a:b"}`.
                if (values.Length > 2)
                {
                    for (int i = 2; i < values.Length; ++i)
                    {
                        values[1] += ":" + values[i];
                    }
                }
                // Characters before the key's opening quote are dropped, such as the '{' of the
                // first field or the space after a comma, so keys compare as "\"code\"".
                while (values[0].Length > 0 && values[0].ElementAt(0) != '\"')
                {
                    values[0] = values[0].Remove(0, 1);
                }
                int begin = values[1].IndexOf("\"", 0);
                int end = values[1].IndexOf("\"", begin + 1);

                switch (values[0])
                {
                    case "\"code\"":
                        // The single space after the colon is dropped, and so is the closing brace
                        // when code is the last field, so only an exact "0" counts as success. Any
                        // other value or no code field gives OPERATION_FAILED.
                        values[1] = values[1].Remove(0, 1).TrimEnd('}');
                        if (values[1] == "0")
                        {
                            isSuccess = ERR_CODE.OPERATION_SUCCESS;
                        }
                        continue;
                    default:
                        continue;
                }
            }

            return isSuccess;
        }

        public static ERR_CODE ParseLogget(string strRet)
        {
            // Runs the same scan as ParseFileMoveInfo, so it succeeds only when a code field reads
            // exactly 0.
            ERR_CODE isSuccess = ERR_CODE.OPERATION_FAILED;

            if (string.IsNullOrEmpty(strRet))
            {
                return isSuccess;
            }

            // Everything before the first '{' is discarded.
            while (strRet.Length > 0 && strRet.ElementAt(0) != '{')
            {
                strRet = strRet.Remove(0, 1);
            }

            string[] slist = strRet.Split(',');
            foreach (string keyvalue in slist)
            {
                string[] values = keyvalue.Split(':');
                // Pieces beyond the second are joined back with ':' so a value containing colons
                // is kept whole.
                if (values.Length > 2)
                {
                    for (int i = 2; i < values.Length; ++i)
                    {
                        values[1] += ":" + values[i];
                    }
                }
                // The key is trimmed up to its opening quote so it can be compared with the quoted
                // name.
                while (values[0].Length > 0 && values[0].ElementAt(0) != '\"')
                {
                    values[0] = values[0].Remove(0, 1);
                }
                int begin = values[1].IndexOf("\"", 0);
                int end = values[1].IndexOf("\"", begin + 1);

                switch (values[0])
                {
                    case "\"code\"":
                        // Success needs a code field whose value is exactly "0" once the one
                        // leading space and, for the last field, the closing brace are removed.
                        values[1] = values[1].Remove(0, 1).TrimEnd('}');
                        if (values[1] == "0")
                        {
                            isSuccess = ERR_CODE.OPERATION_SUCCESS;
                        }
                        continue;
                    default:
                        continue;
                }
            }

            return isSuccess;
        }

    }
}
