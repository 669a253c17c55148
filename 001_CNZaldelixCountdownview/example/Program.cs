// Example: a 5-second countdown with interval and end callbacks, paused and restarted, styled with a DynamicConfig.
using System;
using System.Threading;
using CN.Zaldelix.Countdownview;

namespace CountdownExample
{
    /// <summary>Prints the time left every second.</summary>
    class IntervalPrinter : Java.Lang.Object, CountdownView.IOnCountdownIntervalListener
    {
        /// <summary>
        /// Called by the view at the interval given to SetOnCountdownIntervalListener, here every
        /// 1000 ms; remainTime is in milliseconds.
        /// </summary>
        public void OnInterval(CountdownView view, long remainTime)
        {
            // The :00 format pads to two digits, so 4 minutes and 7 seconds prints as 04:07.
            Console.WriteLine($"tick: {remainTime} ms left ({view.Minute:00}:{view.Second:00})");
        }
    }

    static class Program
    {
        static void Main()
        {
            // The view is built with a fresh Application object as its context rather than an
            // activity.
            var view = new CountdownView(new Android.App.Application());

            // Style: hours hidden, minutes and seconds shown, " min"/" s" suffixes, a red box.
            DynamicConfig config = new DynamicConfig.Builder()
                .SetShowHour(Java.Lang.Boolean.False)
                .SetShowMinute(Java.Lang.Boolean.True)
                .SetShowSecond(Java.Lang.Boolean.True)
                .SetSuffixMinute(" min")
                .SetSuffixSecond(" s")
                .SetTimeTextSize(18f)
                .SetSuffixGravity(DynamicConfig.SuffixGravity.Center)
                .SetBackgroundInfo(new DynamicConfig.BackgroundInfo()
                    .SetColor(new Java.Lang.Integer(unchecked((int)0xFFFF0000)))
                    .SetRadius(new Java.Lang.Float(4f)))
                .Build();
            // The config is passed to the view before any listener is set or the countdown starts.
            view.DynamicShow(config);
            // X8 prints the colour as eight hex digits. The red ARGB value set above needed an
            // unchecked cast because it is larger than int.MaxValue, and as an int it is negative.
            Console.WriteLine($"config: suffixes \"{config.SuffixMinute}\"/\"{config.SuffixSecond}\", time text size {config.TimeTextSize}, "
                + $"show hour {config.IsShowHour()}, background colour {config.GetBackgroundInfo().Color.IntValue():X8}");

            // Main blocks on this event until the end handler sets it; without it, Main could
            // return before the countdown finished.
            var ended = new ManualResetEventSlim();
            // The handler is attached before Start, so the end of the countdown is not missed.
            view.CountdownEnd += (sender, e) =>
            {
                Console.WriteLine($"end: {e.P0.RemainTime} ms left");
                ended.Set();
            };
            view.SetOnCountdownIntervalListener(1000, new IntervalPrinter());

            // 5000 ms total. After the 2200 ms sleep, two one-second ticks have passed and about
            // 2800 ms would remain.
            view.Start(5000);
            Thread.Sleep(2200);
            view.Pause();
            long paused = view.RemainTime;
            Console.WriteLine($"paused at {paused} ms");
            Thread.Sleep(1000);
            // RemainTime is printed again after a second of pause so it can be compared with the
            // value captured at Pause.
            Console.WriteLine($"after 1 s paused: {view.RemainTime} ms left");
            view.Restart();
            Console.WriteLine("restarted");
            // The 10 s timeout is longer than the 5 s countdown plus the pause. If the end event
            // never fires, Main still returns.
            ended.Wait(TimeSpan.FromSeconds(10));
        }
    }
}
