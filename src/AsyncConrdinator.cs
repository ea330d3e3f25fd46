/*
 * Declares AsyncConrdinator and its state, released by Dispose: an AutoResetEvent, which lets one waiting thread through
 * per Set, and a count of waiters.
 */
using System;
using System.Threading;

namespace Runtime.Thread
{
    public partial class AsyncConrdinator : IDisposable
    {
        #region Field
        private AutoResetEvent m_waiterLock = new AutoResetEvent(false); //An auto reset event
        private int m_waiters; //Count of Waiters
        #endregion

        #region Method
        public void Dispose()
        {
            m_waiterLock.Dispose();
        }
        #endregion
    }
}
