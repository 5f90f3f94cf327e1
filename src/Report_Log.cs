/*
 * Holds a page of log results: a total count that is set on its own, and a list of Log entries.
 * The total is not tied to the list, so GetTotal can differ from GetLogList().Count.
 */
using System.Collections.Generic;

namespace DalleVex
{
    public class Report_Log
    {
        private int m_nTotal = 0;
        private List<Log> m_listlog = new List<Log>();
        public void SetTotal(int ntotal)
        {
            m_nTotal = ntotal;
        }
        public int GetTotal()
        {
            return m_nTotal;
        }
        public void AddLogList(Log log)
        {
            m_listlog.Add(log);
        }
        public List<Log> GetLogList()
        {
            return m_listlog;
        }
    }
}
