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

            view.Start(900);
            Thread.Sleep(250);
            view.Pause();
            long paused = view.RemainTime;
            Assert.InRange(paused, 1, 899);
            Thread.Sleep(200);
            Assert.Equal(paused, view.RemainTime);
            Assert.False(ended.IsSet);

            view.Restart();
            Assert.True(ended.Wait(TimeSpan.FromSeconds(5)));
            Assert.Same(view, endedView);
            Assert.Equal(0, view.RemainTime);
            Assert.Equal(0, view.Second);
            lock (intervals.Remaining)
            {
                // At least one further 150 ms went by between ticks (how many depends on the machine's load).
                Assert.NotEmpty(intervals.Remaining);
                Assert.All(intervals.Remaining, r => Assert.InRange(r, 0, 750));
            }
        }

        [Fact]
        public void DynamicConfigRoundTripAndUpdateShow()
        {
            DynamicConfig config = new DynamicConfig.Builder()
                .SetShowDay(Java.Lang.Boolean.True)
                .SetSuffixDay("d")
                .SetTimeTextSize(21.5f)
                .SetTimeTextColor(0x112233)
                .SetSuffixGravity(DynamicConfig.SuffixGravity.Bottom)
                .SetBackgroundInfo(new DynamicConfig.BackgroundInfo().SetColor(new Java.Lang.Integer(7)).SetShowTimeBgBorder(Java.Lang.Boolean.False))
                .Build();

            Assert.True(config.IsShowDay().BooleanValue());
            Assert.Null(config.IsShowHour());
            Assert.Equal("d", config.SuffixDay);
            Assert.Equal(21.5f, config.TimeTextSize.FloatValue());
            Assert.Equal(0x112233, (int)config.TimeTextColor);
            Assert.Equal(DynamicConfig.SuffixGravity.Bottom, (int)config.GetSuffixGravity());
            Assert.Equal(7, (int)config.GetBackgroundInfo().Color);
            Assert.False(config.GetBackgroundInfo().IsShowTimeBgBorder().BooleanValue());

            var view = NewView();
            view.DynamicShow(config);
            view.UpdateShow(((2 * 24 + 3) * 60 + 4) * 60_000L + 5_000);
            Assert.Equal(new[] { 2, 3, 4, 5 }, new[] { view.Day, view.Hour, view.Minute, view.Second });
        }
    }
}
