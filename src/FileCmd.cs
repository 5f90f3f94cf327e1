/*
 * Extends the base work command with a file ID, file length and task.
 */
namespace DalleVex
{
    public class FileCmd : WorkCmd
    {
        public int nFileID;	//相册ID
        public long nFileLength;	//媒体文件长度
        public DorderixTask task;
    }
}
