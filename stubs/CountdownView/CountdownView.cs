// Replacement of the Java class cn.zaldelix.countdownview.CountdownView: a view that counts down (days, hours, minutes, seconds, ms) and calls back; nothing is drawn.
using System;
using Android.Content;
using Android.Util;
using AndroidHost;

namespace JavaLibraries.Countdownview
{
    /// <summary>The Java side of the countdown view. Start(ms) runs a CustomCountDownTimer that
    /// ticks every second (every 10 ms while milliseconds are shown) and shows the time left; at
    /// the end every field shows 0 and the end listener is called. The interval listener is
    /// called each time a further interval has gone by. Styling (DynamicShow) is kept as values.</summary>
    [JavaClass("cn/zaldelix/countdownview/CountdownView")]
    public class CountdownView
    {
        [JavaClass("cn/zaldelix/countdownview/CountdownView$OnCountdownEndListener")]
        public interface IOnCountdownEndListener
        {
            void OnEnd(CountdownView cv);
        }

        [JavaClass("cn/zaldelix/countdownview/CountdownView$OnCountdownIntervalListener")]
        public interface IOnCountdownIntervalListener
        {
            void OnInterval(CountdownView cv, long remainTime);
        }

        const long Second = 1000;
        const long Minute = 60 * Second;
        const long Hour = 60 * Minute;
        const long Day = 24 * Hour;

        readonly object sync = new object();
        ViewTimer timer;
        IOnCountdownEndListener endListener;
        IOnCountdownIntervalListener intervalListener;
        long interval;
        long previousIntervalTime;
        long remainTime;
        int day;
        int hour;
        int minute;
        int second;

        public CountdownView(Context context)
            : this(context, null)
        {
        }

        public CountdownView(Context context, IAttributeSet attrs)
            : this(context, attrs, 0)
        {
        }

        public CountdownView(Context context, IAttributeSet attrs, int defStyleAttr)
        {
            Context = context;
        }

        public Context Context { get; }

        // What is shown and how (kept as values; there is no drawing).
        public bool ShowDay { get; private set; }
        public bool ShowHour { get; private set; } = true;
        public bool ShowMinute { get; private set; } = true;
        public bool ShowSecond { get; private set; } = true;
        public bool ShowMillisecond { get; private set; }
        public bool ConvertDaysToHours { get; private set; }
        public float TimeTextSize { get; private set; } = 12;
        public int TimeTextColor { get; private set; } = unchecked((int)0xFF000000);
        public bool TimeTextBold { get; private set; }
        public float SuffixTextSize { get; private set; } = 12;
        public int SuffixTextColor { get; private set; } = unchecked((int)0xFF000000);
        public bool SuffixTextBold { get; private set; }
        public string SuffixDay { get; private set; } = ":";
        public string SuffixHour { get; private set; } = ":";
        public string SuffixMinute { get; private set; } = ":";
        public string SuffixSecond { get; private set; } = ":";
        public string SuffixMillisecond { get; private set; } = string.Empty;
        public int SuffixGravity { get; private set; } = DynamicConfig.SuffixGravity.Center;
        public DynamicConfig.BackgroundInfo TimeBackground { get; private set; }

        public int GetDay() => day;

        public int GetHour() => hour;

        public int GetMinute() => minute;

        public int GetSecond() => second;

        public long GetRemainTime() => remainTime;

        /// <summary>Counts down from ms (ignored when not positive), replacing any running countdown.</summary>
        public void Start(long millisecond)
        {
            if (millisecond <= 0)
            {
                return;
            }
            ViewTimer next;
            lock (sync)
            {
                timer?.Stop();
                previousIntervalTime = 0;
                next = new ViewTimer(this, millisecond, ShowMillisecond ? 10 : Second);
                timer = next;
            }
            next.Start();
        }

        public void Stop()
        {
            ViewTimer current;
            lock (sync)
            {
                current = timer;
                timer = null;
            }
            current?.Stop();
        }

        /// <summary>Holds the countdown; the view shows the exact time left.</summary>
        public void Pause()
        {
            ViewTimer current;
            lock (sync)
            {
                current = timer;
            }
            if (current != null && current.IsRunning)
            {
                current.Pause();
                UpdateShow(current.Remaining);
            }
        }

        public void Restart()
        {
            ViewTimer current;
            lock (sync)
            {
                current = timer;
            }
            current?.Restart();
        }

        public void AllShowZero()
        {
            lock (sync)
            {
                remainTime = 0;
                day = hour = minute = second = 0;
            }
        }

        public void SetOnCountdownEndListener(IOnCountdownEndListener listener)
        {
            endListener = listener;
        }

        public void SetOnCountdownIntervalListener(long interval, IOnCountdownIntervalListener listener)
        {
            lock (sync)
            {
                this.interval = interval;
                intervalListener = listener;
                previousIntervalTime = 0;
            }
        }

        /// <summary>Shows ms (split into the visible units) and records it as the time left; calls
        /// the interval listener when a further interval has gone by since the last call.</summary>
        public void UpdateShow(long ms)
        {
            IOnCountdownIntervalListener notify = null;
            lock (sync)
            {
                remainTime = Math.Max(0, ms);
                long rest = remainTime;
                day = ShowDay && !ConvertDaysToHours ? (int)(rest / Day) : 0;
                rest -= day * Day;
                hour = (int)(rest / Hour);
                rest -= hour * Hour;
                minute = (int)(rest / Minute);
                rest -= minute * Minute;
                second = (int)(rest / Second);
                if (intervalListener != null && interval > 0)
                {
                    if (previousIntervalTime == 0)
                    {
                        previousIntervalTime = remainTime;
                    }
                    else if (previousIntervalTime - remainTime >= interval)
                    {
                        previousIntervalTime = remainTime;
                        notify = intervalListener;
                    }
                }
            }
            notify?.OnInterval(this, ms);
        }

        [Obsolete("deprecated: use DynamicShow")]
        public void CustomTimeShow(bool isShowDay, bool isShowHour, bool isShowMinute, bool isShowSecond, bool isShowMillisecond)
        {
            bool tickChanged = ShowMillisecond != isShowMillisecond;
            ShowDay = isShowDay;
            ShowHour = isShowHour;
            ShowMinute = isShowMinute;
            ShowSecond = isShowSecond;
            ShowMillisecond = isShowMillisecond;
            Reshow(tickChanged);
        }

        /// <summary>Applies the values config sets; null (or a null config) keeps the current ones.</summary>
        public void DynamicShow(DynamicConfig config)
        {
            if (config == null)
            {
                return;
            }
            TimeTextSize = config.TimeTextSize ?? TimeTextSize;
            TimeTextColor = config.TimeTextColor ?? TimeTextColor;
            TimeTextBold = config.TimeTextBold ?? TimeTextBold;
            SuffixTextSize = config.SuffixTextSize ?? SuffixTextSize;
            SuffixTextColor = config.SuffixTextColor ?? SuffixTextColor;
            SuffixTextBold = config.SuffixTextBold ?? SuffixTextBold;
            if (config.Suffix != null)
            {
                SuffixDay = SuffixHour = SuffixMinute = SuffixSecond = SuffixMillisecond = config.Suffix;
            }
            SuffixDay = config.SuffixDay ?? SuffixDay;
            SuffixHour = config.SuffixHour ?? SuffixHour;
            SuffixMinute = config.SuffixMinute ?? SuffixMinute;
            SuffixSecond = config.SuffixSecond ?? SuffixSecond;
            SuffixMillisecond = config.SuffixMillisecond ?? SuffixMillisecond;
            SuffixGravity = config.SuffixGravityValue ?? SuffixGravity;
            TimeBackground = config.BackgroundInfoValue ?? TimeBackground;
            bool tickChanged = config.ShowMillisecond.HasValue && config.ShowMillisecond.Value != ShowMillisecond;
            bool unitsChanged = config.ConvertDaysToHours.HasValue || config.ShowDay.HasValue;
            ShowDay = config.ShowDay ?? ShowDay;
            ShowHour = config.ShowHour ?? ShowHour;
            ShowMinute = config.ShowMinute ?? ShowMinute;
            ShowSecond = config.ShowSecond ?? ShowSecond;
            ShowMillisecond = config.ShowMillisecond ?? ShowMillisecond;
            ConvertDaysToHours = config.ConvertDaysToHours ?? ConvertDaysToHours;
            Reshow(tickChanged || unitsChanged);
        }

        /// <summary>After the visible units changed: a running countdown goes on from its time left
        /// at the new tick rate; else the shown time is split again.</summary>
        void Reshow(bool changed)
        {
            if (!changed)
            {
                return;
            }
            ViewTimer current;
            long left;
            lock (sync)
            {
                current = timer;
                left = current?.Remaining ?? 0;
            }
            if (current != null && current.IsRunning && left > 0)
            {
                long keepInterval = previousIntervalTime;
                Start(left);
                previousIntervalTime = keepInterval;
            }
            else
            {
                lock (sync)
                {
                    long saved = previousIntervalTime;
                    UpdateShow(remainTime);
                    previousIntervalTime = saved;
                }
            }
        }

        void Finish(ViewTimer finished)
        {
            lock (sync)
            {
                if (timer == finished)
                {
                    timer = null;
                }
            }
            AllShowZero();
            endListener?.OnEnd(this);
        }

        /// <summary>The view's own timer: each tick shows the time left; the end shows zero and
        /// calls the end listener.</summary>
        sealed class ViewTimer : CustomCountDownTimer
        {
            readonly CountdownView view;

            public ViewTimer(CountdownView view, long millisInFuture, long countDownInterval)
                : base(millisInFuture, countDownInterval)
            {
                this.view = view;
            }

            public override void OnTick(long millisUntilFinished)
            {
                // A tick that raced a pause or stop must not show a stale time after it.
                lock (view.sync)
                {
                    if (IsRunning)
                    {
                        view.UpdateShow(millisUntilFinished);
                    }
                }
            }

            public override void OnFinish()
            {
                view.Finish(this);
            }
        }
    }
}
