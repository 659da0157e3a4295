using Xunit;

// The windows find each other through Application.OpenForms, so one test runs at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace V4.Tests
{
    using System;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.ExceptionServices;
    using System.Threading;
    using System.Windows.Forms;

    // Reaches the program's private fields and handlers, as the windows' own code does.
    static class Reflect
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string field) => (T)o.GetType().GetField(field, Any).GetValue(o);
        public static void Set(object o, string field, object value) => o.GetType().GetField(field, Any).SetValue(o, value);
        public static object Call(object o, string method, params object[] args) => o.GetType().GetMethod(method, Any).Invoke(o, args);
    }

    // Every test body runs on this one thread, as the program's windows all live on its UI thread:
    // under Mono, two threads that draw at once crash the process. The windows a body opens are
    // closed after it, so none of them draws or ticks during the next test.
    static class UI
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static UI()
        {
            var thread = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                work.Add(() =>
                {
                    var before = Application.OpenForms.Cast<Form>().ToList();
                    try { body(); }
                    catch (Exception e) { error = ExceptionDispatchInfo.Capture(e is TargetInvocationException t ? t.InnerException : e); }
                    finally
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Except(before).ToList())
                        {
                            if (f.Owner != null && !before.Contains(f.Owner)) f.Owner.Dispose();
                            f.Dispose();
                        }
                        Application.DoEvents();
                        // What the test left for the finalizer thread is freed here, while no window draws.
                        GC.Collect();
                        GC.WaitForPendingFinalizers();
                        done.Set();
                    }
                });
                done.Wait();
            }
            error?.Throw();
        }
    }
}
