/*
 * Holds one job's payload, the action to call with it, its group name, and a public
 * System.Threading.Thread field for the thread tied to it.
 */
using System;
using System.Threading;

namespace Runtime.Thread
{
    public class ThreadControl<T>
    {
        #region Property
        public T Obj { get; set; }
        public Action<T> Start { get; set; }
        public string GroupName { get; set; }

        public System.Threading.Thread thread;
        #endregion

        #region Field
        private T obj;
        private Action<T> start;
        private string groupName;
        #endregion
    }
}
