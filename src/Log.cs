/*
 * Holds one log entry as a date string and a content string; the date is kept as text and never
 * parsed. Report_Log collects these entries in a list.
 */
namespace DalleVex
{
   public  class Log
    {
        private string m_strDate = string.Empty;
        private string m_strContent = string.Empty;

        public void SetDate(string Date)
        {
           m_strDate = Date;
        }
        public void SetContent(string content)
        {
           m_strContent = content;
        }
        public  string GetDate()
        {
            return m_strDate;
        }
        public string GetContent()
        {
            return m_strContent;
        }
    }
}
