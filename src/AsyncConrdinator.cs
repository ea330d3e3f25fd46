/*
 * Declares the state of AsyncConrdinator: an AutoResetEvent, which lets one waiting thread through
 * per Set, and a count of waiters.
 */
using System;
using System.Threading;

namespace Runtime.Thread
{
    public partial class AsyncConrdinator : IDisposable
    {
        #region Field
        private AutoResetEvent m_waiterLock; //An auto reset event
        private int m_waiters; //Count of Waiters
        #endregion
    }
}
