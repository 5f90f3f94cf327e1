/*
 * Builds request text from ordered name/value pairs. PARAMS writes them either as a query string
 * or as a flat JSON object. STR_URL puts that query after a rest/version/file path. The pair list
 * is created on the first add, so a default PARAMS renders as empty output. Because both types are
 * structs, a copy made after the first add shares the same list with the original.
 */
using System;
using System.Collections.Generic;

namespace DalleVex
{
    public struct PARAMS
    {
        public struct PARAM
        {
            public string strParam;
            public string strValue;
            /// <summary>
            /// The argument is ignored, and both fields start empty rather than null.
            /// </summary>
            public PARAM(string str = "")
            {
                strParam = "";
                strValue = "";
            }
        }
        public List<PARAM> listParams;
        public void AddParam(string strParam, string strValue)
        {
            // Assigning both fields makes the struct fully assigned without calling its
            // constructor.
            PARAM st;
            st.strParam = strParam;
            st.strValue = strValue;
            // The list is created on the first add, so a default PARAMS needs no setup.
            if (listParams == null)
            {
                listParams = new List<PARAM>();
            }
            listParams.Add(st);
        }
        /// <summary>
        /// Joins pairs as name=value with &amp; and escapes only &amp;, # and + in values. For
        /// example, (a,"x&amp;y") and (b,"1+2") give a=x%26y&amp;b=1%2B2.
        /// </summary>
        public string getStringParams()
        {
            string str = "";
            int i = 0;
            if (listParams == null)
            {
                return str;
            }
            foreach (PARAM param in listParams)
            {
                if (i != 0)
                    str += "&";
                // A null value ends the output at this pair, and the pairs after it are left out.
                if (param.strValue == null)
                    return str;
                // Names and all other characters, such as spaces or =, pass through unchanged.
                String strValue = param.strValue.Replace("&", "%26");
                strValue = strValue.Replace("#", "%23");
                strValue = strValue.Replace("+", "%2B");
                str += param.strParam + "=" + strValue;
                i++;
            }
            return str;
        }


        /// <summary>
        /// Every value is written as a JSON string, e.g. {"name":"x","id":"3"}; a quote or backslash
        /// in a value is escaped as \" or \\.
        /// </summary>
        public string getStringBody()
        {
            string strBody = "{";
            int i = 0;
            if (listParams == null)
            {
                // An empty PARAMS yields "{}".
                return strBody + "}";
            }
            foreach (PARAM param in listParams)
            {
                if (i != 0)
                {
                    strBody += ",";
                }
                strBody += "\"";
                strBody += param.strParam;
                strBody += "\":";
                strBody += "\"";
                // Backslashes are doubled before quotes are escaped, so the backslash added for a
                // quote is not doubled again. For example, a"b\ becomes a\"b\\, and null becomes
                // "".
                strBody += (param.strValue ?? "").Replace("\\", "\\\\").Replace("\"", "\\\"");
                strBody += "\"";
                i++;
            }
            strBody += "}";
            return strBody;
        }

        /// <summary>
        /// Keeps the list instance, so copies that share it are emptied too.
        /// </summary>
        public void Clear()
        {
            if (listParams == null) return;
            listParams.Clear();
        }
    };


    public struct STR_URL
    {
        private const string strREST = "rest";	//接口名称
        private const string strVer10 = "1.0";	//api版本
        private const string strVer11 = "1.1";
        public string strFile;
        public PARAMS urlparams;

        /// <summary>
        /// nVer 1 (the default) uses 1.1 and 0 uses 1.0. Any other value uses 1.1 with the slashes
        /// and ? written as %2F and %3F, so strFile "user" with a=1 and nVer 2 gives
        /// rest%2F1.1%2Fuser%3Fa=1. The ? is added even when there are no parameters.
        /// </summary>
        public string GetUrl(int nVer = 1)
        {
            string strURL = "";
            if (1 == nVer)
            {
                strURL = strREST + @"/" + strVer11 + @"/" + strFile + @"?" + urlparams.getStringParams();
            }
            else if(nVer == 0)
            {
                strURL = strREST + @"/" + strVer10 + @"/" + strFile + @"?" + urlparams.getStringParams();
            }
            else
            {
                strURL = strREST + @"%2F" + strVer11 + @"%2F" + strFile + @"%3F" + urlparams.getStringParams();
            }
                 
            return strURL;
        }

        /// <summary>
        /// Only the parameters are emptied; strFile keeps its value.
        /// </summary>
        public void Clear()
        {
            urlparams.Clear();
        }
    };


}
