// Replacement of the Java class cn.zaldelix.countdownview.CustomCountDownTimer: a countdown timer that can pause and resume.
using System;
using System.Diagnostics;
using System.Threading;
using AndroidHost;

namespace JavaLibraries.Countdownview
{
    /// <summary>Counts down millisInFuture ms, calling OnTick every countDownInterval ms with the
    /// time left and OnFinish at the end. Callbacks run on the thread's SynchronizationContext
    /// where Start was called (the UI thread on the device), else on a timer thread.
    /// OnTick/OnFinish are abstract in Java: here they call the managed subclass's override.</summary>
    [JavaClass("cn/zaldelix/countdownview/CustomCountDownTimer")]
    public class CustomCountDownTimer
    {
        readonly object sync = new object();
        readonly long millisInFuture;
        readonly long countDownInterval;
        Timer timer;
        SynchronizationContext context;
        long deadline;
        long remainingWhenPaused;
        bool running;
        bool paused;
        int generation;

        public CustomCountDownTimer(long millisInFuture, long countDownInterval)
        {
            this.millisInFuture = millisInFuture;
            this.countDownInterval = countDownInterval > 0 ? countDownInterval : 1000;
        }

        static long Now => Stopwatch.GetTimestamp() * 1000 / Stopwatch.Frequency;

        public virtual void OnTick(long millisUntilFinished)
        {
            JniRuntime.CallOverride(this, "onTick", "(J)V", out _, millisUntilFinished);
        }

        public virtual void OnFinish()
        {
            JniRuntime.CallOverride(this, "onFinish", "()V", out _);
        }

        /// <summary>Starts (or starts again) from the full length.</summary>
        public void Start()
        {
            Run(millisInFuture);
        }

        /// <summary>Cancels the countdown; no more callbacks.</summary>
        public void Stop()
        {
            lock (sync)
            {
                running = false;
                paused = false;
                generation++;
                timer?.Dispose();
                timer = null;
            }
        }

        /// <summary>Holds the countdown, keeping the time left.</summary>
        public void Pause()
        {
            lock (sync)
            {
                if (!running)
                {
                    return;
                }
                remainingWhenPaused = Math.Max(0, deadline - Now);
                running = false;
                paused = true;
                generation++;
                timer?.Dispose();
                timer = null;
            }
        }

        /// <summary>Resumes a paused countdown from the time it had left.</summary>
        public void Restart()
        {
            long left;
            lock (sync)
            {
                if (!paused)
                {
                    return;
                }
                left = remainingWhenPaused;
            }
            Run(left);
        }

        /// <summary>True while counting (not paused, stopped or finished).</summary>
        internal bool IsRunning
        {
            get
            {
                lock (sync)
                {
                    return running;
                }
            }
        }

        /// <summary>Time left, as of now.</summary>
        internal long Remaining
        {
            get
            {
                lock (sync)
                {
                    return running ? Math.Max(0, deadline - Now) : paused ? remainingWhenPaused : 0;
                }
            }
        }

        void Run(long length)
        {
            int mine;
            lock (sync)
            {
                timer?.Dispose();
                timer = null;
                generation++;
                mine = generation;
                context = SynchronizationContext.Current;
                deadline = Now + length;
                running = true;
                paused = false;
            }
            Step(mine);
        }

        /// <summary>One step: finish when the time is up, else tick and wait for the next one.</summary>
        void Step(int mine)
        {
            long left;
            lock (sync)
            {
                if (mine != generation || !running)
                {
                    return;
                }
                left = deadline - Now;
                if (left <= 0)
                {
                    running = false;
                    generation++;
                }
            }
            if (left <= 0)
            {
                OnFinish();
                return;
            }
            long tickStart = Now;
            OnTick(left);
            lock (sync)
            {
                if (mine != generation || !running)
                {
                    return;
                }
                long delay = left < countDownInterval ? left : countDownInterval - (Now - tickStart);
                while (delay < 0)
                {
                    delay += countDownInterval;
                }
                timer?.Dispose();
                timer = new Timer(_ => Dispatch(mine), null, delay, Timeout.Infinite);
            }
        }

        void Dispatch(int mine)
        {
            SynchronizationContext target;
            lock (sync)
            {
                target = context;
            }
            if (target != null)
            {
                target.Post(_ => Step(mine), null);
            }
            else
            {
                Step(mine);
            }
        }
    }
}
