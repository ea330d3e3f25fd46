/*
 * Queues each command-line word as a string job, wraps every queued job in its own thread, starts
 * all the threads before joining any, prints both list counts, then creates and disposes an
 * AsyncConrdinator.
 */
#:project ../src/Runtime.Thread.csproj
/*
 * Example: runs each word given as a job on its own thread through ThreadService<string>.
 */
using System;
using System.Threading;
using Runtime.Thread;

foreach (string word in args)
{
    ThreadService<string>.S_Task.Add(new ThreadFact<string> { Obj = word, GroupName = "words", Start = w => Console.WriteLine(w.ToUpper()) });
}
foreach (ThreadFact<string> fact in ThreadService<string>.S_Task)
{
    ThreadControl<string> control = new ThreadControl<string> { Obj = fact.Obj, Start = fact.Start, GroupName = fact.GroupName };
    control.thread = new Thread(() => control.Start(control.Obj));
    ThreadService<string>.S_Thread.Add(control);
}
// All threads start before any is joined, so the jobs run at the same time and the uppercased
// words may print in any order.
ThreadService<string>.S_Thread.ForEach(control => control.thread.Start());
ThreadService<string>.S_Thread.ForEach(control => control.thread.Join());
Console.WriteLine($"jobs: {ThreadService<string>.S_Task.Count}, threads: {ThreadService<string>.S_Thread.Count}");
using (new AsyncConrdinator())
{
}
Console.WriteLine("coordinator disposed");
