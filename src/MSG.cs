/*
 * Plain message record: action type, error code, source, one string and one flag.
 */
namespace DalleVex
{
    public class MSG
    {
        public ACTION_TYPE actionType;
        public ERR_CODE errCode;
        public ACTION_FROM from;
        public string strParam;
        public bool bFlag;

        public MSG()
        {

        }

    }
}
