using System;
using System.Collections.Concurrent;
using System.Runtime.ExceptionServices;
using System.Threading;

namespace Tests.App2
{
    /// <summary>
    /// One long-lived thread for the editor tests: the main window is made once on it and every
    /// test body runs on it, so all windows share one thread, as in the program.
    /// </summary>
    static class UiThread
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static UiThread()
        {
            Thread thread = new Thread(delegate () { foreach (Action action in work.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo failure = null;
            using (ManualResetEventSlim done = new ManualResetEventSlim())
            {
                work.Add(delegate
                {
                    try { body(); }
                    catch (Exception e) { failure = ExceptionDispatchInfo.Capture(e); }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (failure != null)
            {
                failure.Throw();
            }
        }
    }
}
