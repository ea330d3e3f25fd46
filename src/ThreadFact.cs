/*
 * Describes a job with no thread attached: a payload, the action to apply to it, and a group name.
 */
using System;

namespace Runtime.Thread
{
    public class ThreadFact<T>
    {
        #region Property
        public T Obj { get; set; }
        public Action<T> Start { get; set; }
        public string GroupName { get; set; }
        #endregion

        #region Field
        private T obj;
        private Action<T> start;
        private string groupName;
        #endregion
    }
}
