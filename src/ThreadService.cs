/*
 * Keeps static lists of ThreadFact jobs and ThreadControl threads, plus a timer with a 1000 ms
 * interval; each closed type T gets its own set.
 */
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Timers;

namespace Runtime.Thread
{
    public class ThreadService<T>
    {
        #region Const
        public static List<ThreadFact<T>> S_Task = new List<ThreadFact<T>>();
        public static List<ThreadControl<T>> S_Thread = new List<ThreadControl<T>>();
        #endregion

        #region Field
        private static System.Timers.Timer T_CheckingThread = new System.Timers.Timer(1000);
        #endregion
    }
}
