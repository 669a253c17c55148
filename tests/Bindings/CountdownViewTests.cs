// Tests of the countdown binding (001) through the stand-in JNI and the replacement library.
using System;
using System.Collections.Generic;
using System.Threading;
using CN.Zaldelix.Countdownview;
using Xunit;

namespace MIRINOR.Tests.Bindings
{
    public class CountdownViewTests
    {
        /// <summary>
        /// Keeps every remaining time the interval listener reports. The list is locked both when
        /// written here and when the test reads it, because callbacks can come while the test is
        /// asserting.
        /// </summary>
        sealed class IntervalRecorder : Java.Lang.Object, CountdownView.IOnCountdownIntervalListener
        {
            public readonly List<long> Remaining = new List<long>();

            public void OnInterval(CountdownView view, long remainTime)
            {
                lock (Remaining)
                {
                    Remaining.Add(remainTime);
                }
            }
        }

        /// <summary>
        /// Each test builds a new view on its own application object, so no countdown state carries
        /// over between tests.
        /// </summary>
        static CountdownView NewView() => new CountdownView(new Android.App.Application());

        [Fact]
        public void CountsDownWithIntervalsPauseRestartAndEnd()
        {
            var view = NewView();
            view.DynamicShow(new DynamicConfig.Builder().SetShowMillisecond(Java.Lang.Boolean.True).Build());
            var intervals = new IntervalRecorder();
            var ended = new ManualResetEventSlim();
            CountdownView endedView = null;
            view.SetOnCountdownIntervalListener(150, intervals);
            view.CountdownEnd += (s, e) => { endedView = e.P0; ended.Set(); };

            // Starting at 900 ms and pausing after about 250 ms leaves the remaining time between
            // 1 and 899. The further 200 ms sleep must not change it, which shows the pause
            // stopped the count.
            view.Start(900);
            Thread.Sleep(250);
            view.Pause();
            long paused = view.RemainTime;
            Assert.InRange(paused, 1, 899);
            Thread.Sleep(200);
            Assert.Equal(paused, view.RemainTime);
            Assert.False(ended.IsSet);

            // The 5 s wait allows for a slow machine. Once the end event has come, the view it
            // carries and the zero remaining time and seconds are checked.
            view.Restart();
            Assert.True(ended.Wait(TimeSpan.FromSeconds(5)));
            Assert.Same(view, endedView);
            Assert.Equal(0, view.RemainTime);
            Assert.Equal(0, view.Second);
            lock (intervals.Remaining)
            {
                // At least one further 150 ms went by between ticks (how many depends on the machine's load).
                Assert.NotEmpty(intervals.Remaining);
                // The upper bound is 900 − 150 = 750, because no interval can be reported before
                // the first 150 ms have passed. The lower bound of 0 keeps the count from going
                // negative.
                Assert.All(intervals.Remaining, r => Assert.InRange(r, 0, 750));
            }
        }
    }
}
