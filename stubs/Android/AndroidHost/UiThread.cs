// Stand-in for the Android main looper (the UI thread of the stand-in device); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Threading;

namespace AndroidHost
{
    /// <summary>The device's UI thread: a dedicated thread that runs queued and delayed actions in
    /// order and carries a <see cref="SynchronizationContext"/> that posts back to it.</summary>
    internal sealed class UiThread
    {
        private sealed class Item
        {
            public long Due;
            public long Seq;
            public Action Action;
            public object Token;
        }

        private readonly object gate = new object();
        private readonly List<Item> items = new List<Item>();
        private readonly Thread thread;
        private readonly System.Diagnostics.Stopwatch clock = System.Diagnostics.Stopwatch.StartNew();
        private long seq;
        private bool stopping;
        private bool running;

        /// <summary>Counts the actions run, so a caller can tell whether anything happened.</summary>
        public long Executed;

        public UiThread()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "android-ui" };
            thread.Start();
        }

        public bool IsCurrent => Thread.CurrentThread == thread;

        public long Now => clock.ElapsedMilliseconds;

        public void Post(Action action, long delayMs = 0, object token = null)
        {
            lock (gate)
            {
                // A post made after Stop is silently dropped here, whereas Android's Handler.post
                // reports this by returning false once its looper has quit.
                if (stopping)
                {
                    return;
                }
                items.Add(new Item { Due = Now + Math.Max(0, delayMs), Seq = seq++, Action = action, Token = token ?? action });
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Removes every queued action posted with this token (by default the action itself).</summary>
        public void Remove(object token)
        {
            lock (gate)
            {
                items.RemoveAll(i => Equals(i.Token, token));
            }
        }

        public void Send(Action action)
        {
            if (IsCurrent)
            {
                action();
                return;
            }
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try
                    {
                        action();
                    }
                    catch (Exception e)
                    {
                        error = e;
                    }
                    finally
                    {
                        done.Set();
                    }
                });
                if (!done.Wait(60000))
                {
                    throw new TimeoutException("The UI thread did not run the action within 60 s.");
                }
            }
            if (error != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            }
        }

        /// <summary>True when no action is running and none is due within <paramref name="withinMs"/>.</summary>
        public bool IsIdle(long withinMs)
        {
            lock (gate)
            {
                if (running)
                {
                    return false;
                }
                long limit = Now + withinMs;
                foreach (var i in items)
                {
                    if (i.Due <= limit)
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public void Stop()
        {
            lock (gate)
            {
                stopping = true;
                items.Clear();
                Monitor.PulseAll(gate);
            }
            if (!IsCurrent)
            {
                thread.Join(5000);
            }
        }

        private void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new UiSynchronizationContext(this));
            while (true)
            {
                Item next = null;
                lock (gate)
                {
                    while (next == null)
                    {
                        if (stopping)
                        {
                            return;
                        }
                        Item first = null;
                        foreach (var i in items)
                        {
                            if (first == null || i.Due < first.Due || (i.Due == first.Due && i.Seq < first.Seq))
                            {
                                first = i;
                            }
                        }
                        if (first == null)
                        {
                            Monitor.Wait(gate);
                        }
                        else if (first.Due > Now)
                        {
                            Monitor.Wait(gate, (int)Math.Min(int.MaxValue, first.Due - Now));
                        }
                        else
                        {
                            items.Remove(first);
                            next = first;
                            running = true;
                        }
                    }
                }
                try
                {
                    next.Action();
                }
                catch (Exception e)
                {
                    // An exception thrown by an action is caught and passed to
                    // Device.UncaughtOnUiThread instead of ending this thread, while on Android an
                    // uncaught exception on the main thread goes to the thread's
                    // uncaught-exception handler, which by default ends the app.
                    Device.UncaughtOnUiThread(e);
                }
                finally
                {
                    lock (gate)
                    {
                        running = false;
                        Executed++;
                    }
                }
            }
        }
    }

    /// <summary>Posts continuations (await, TaskScheduler.FromCurrentSynchronizationContext) to the UI thread.</summary>
    internal sealed class UiSynchronizationContext : SynchronizationContext
    {
        private readonly UiThread ui;

        public UiSynchronizationContext(UiThread ui)
        {
            this.ui = ui;
        }

        public override void Post(SendOrPostCallback d, object state)
        {
            ui.Post(() => d(state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            ui.Send(() => d(state));
        }

        public override SynchronizationContext CreateCopy()
        {
            return new UiSynchronizationContext(ui);
        }
    }
}
