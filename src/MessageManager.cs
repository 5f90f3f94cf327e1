/*
 * Holds messages in a thread-safe first-in, first-out queue that callers add to and drain one at a
 * time.
 */
using System.Collections.Concurrent;

namespace DalleVex
{
    class MessageManager
    {
        private ConcurrentQueue<MSG> m_queMsg = new ConcurrentQueue<MSG>();

        public void AddMsg(MSG msg)
        {
            m_queMsg.Enqueue(msg);
        }

        public MSG DeQueueMsg()
        {
            // When the queue is empty, this new MSG marked INVALID_ACTION and OPERATION_INVAILD is
            // returned instead of null.
            MSG msg = new MSG(); ;
            msg.actionType = ACTION_TYPE.INVALID_ACTION;
            msg.errCode = ERR_CODE.OPERATION_INVAILD;
            msg.from = ACTION_FROM.FROM_DEFAULT;
            MSG next;
            if (m_queMsg.TryDequeue(out next))
            {
                msg = next;
            }

            return msg;
        }

        public int GetMsgCount()
        {
            return m_queMsg.Count;
        }
    }
}
