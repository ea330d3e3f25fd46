/*
 * Tests a job run through ThreadService<T> on its own thread, and the release of AsyncConrdinator.
 */
using System;
using System.Reflection;
using System.Threading;
using Runtime.Thread;
using Xunit;

/// <summary>
/// Static members are separate for each closed generic type, so the int jobs here leave
/// ThreadService&lt;string&gt; untouched.
/// </summary>
public class RuntimeThreadTests
{
    [Fact]
    public void JobRunsOnItsOwnThreadAndEachTypeKeepsItsLists()
    {
        int seen = 0;
        // Set to the test thread's id so that, if Start never runs, the NotEqual check below
        // fails.
        int runner = Environment.CurrentManagedThreadId;
        ThreadFact<int> fact = new ThreadFact<int> { Obj = 7, GroupName = "numbers", Start = x => { seen = x; runner = Environment.CurrentManagedThreadId; } };
        ThreadService<int>.S_Task.Add(fact);
        ThreadControl<int> control = new ThreadControl<int> { Obj = fact.Obj, Start = fact.Start, GroupName = fact.GroupName };
        // The lambda reads control.Start and control.Obj when the thread runs, not when the thread
        // is built.
        control.thread = new Thread(() => control.Start(control.Obj));
        ThreadService<int>.S_Thread.Add(control);
        control.thread.Start();
        control.thread.Join();

        Assert.Equal(7, seen);
        Assert.NotEqual(Environment.CurrentManagedThreadId, runner);
        Assert.Same(control, Assert.Single(ThreadService<int>.S_Thread));
        // These checks pass only while no other test in this process has added string entries.
        Assert.Empty(ThreadService<string>.S_Task);
        Assert.Empty(ThreadService<string>.S_Thread);
    }

    [Fact]
    public void DisposeClosesTheUnsignalledEvent()
    {
        AsyncConrdinator coordinator = new AsyncConrdinator();
        // Reads the private m_waiterLock field; if that field is renamed, GetField returns null
        // and GetValue throws.
        AutoResetEvent waiterLock = (AutoResetEvent)typeof(AsyncConrdinator).GetField("m_waiterLock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(coordinator);
        Microsoft.Win32.SafeHandles.SafeWaitHandle handle = waiterLock.SafeWaitHandle;
        // A zero timeout checks the event without blocking; false shows that the event starts
        // unsignalled.
        Assert.False(waiterLock.WaitOne(0));

        coordinator.Dispose();
        Assert.True(handle.IsClosed);
    }
}
