// Stand-in for Android's activity manager (the task's activity stack and activity results); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;

namespace AndroidHost
{
    public static partial class Device
    {
        /// <summary>Starts the activity an intent names (on the UI thread, as Android does), or records
        /// the intent as leaving the app when no activity of the app handles it.</summary>
        internal static void StartActivity(Context from, Intent intent, int requestCode)
        {
            if (intent == null)
            {
                throw new ArgumentNullException(nameof(intent));
            }
            var caller = from as Activity;
            // Any intent without a component type is recorded as leaving the app here, even one
            // that an activity of the app would match through an intent filter on Android. No
            // intent fails for want of a handler here, where Android throws
            // ActivityNotFoundException.
            if (intent.ComponentType == null)
            {
                lock (recordGate)
                {
                    ExternalIntents.Add(intent);
                }
                if (requestCode >= 0 && caller != null)
                {
                    SystemScreens.Open(caller, intent, requestCode);
                }
                return;
            }
            Post(() => Launch(intent, caller, requestCode));
        }

        internal static void Launch(Intent intent, Activity caller, int requestCode)
        {
            var type = intent.ComponentType;
            if (!typeof(Activity).IsAssignableFrom(type))
            {
                throw new ArgumentException($"{type.FullName} is not an Activity.");
            }
            // Only ClearTask (with NewTask) and ClearTop change the stack here. Other flags such
            // as SingleTop, and manifest launch modes, are ignored, so a new instance is always
            // created, where Android can reuse one and call OnNewIntent.
            var flags = intent.Flags;
            bool clearTask = (flags & ActivityFlags.ClearTask) != 0 && (flags & ActivityFlags.NewTask) != 0;
            var previous = CurrentActivity;
            if (previous != null && previous.State == Activity.LifeState.Resumed)
            {
                previous.PerformPause();
            }
            var toClose = new List<Activity>();
            if (clearTask)
            {
                toClose.AddRange(StackSnapshot());
            }
            else if ((flags & ActivityFlags.ClearTop) != 0)
            {
                var stack = StackSnapshot();
                int at = stack.FindLastIndex(a => a.GetType() == type);
                if (at >= 0)
                {
                    toClose.AddRange(stack.Skip(at));
                }
            }
            if (previous != null && !toClose.Contains(previous) && previous.NoHistory)
            {
                toClose.Add(previous);
            }
            var activity = (Activity)Activator.CreateInstance(type, true);
            activity.LaunchIntent = intent;
            activity.ResultTo = requestCode >= 0 ? caller : null;
            activity.RequestCodeFromCaller = requestCode;
            lock (Stack)
            {
                Stack.Add(activity);
            }
            lock (recordGate)
            {
                Opened.Add(activity.GetType().Name);
            }
            activity.PerformCreate(null);
            if (!activity.IsFinishing)
            {
                activity.PerformStart();
            }
            if (!activity.IsFinishing)
            {
                activity.PerformResume();
            }
            foreach (var old in toClose)
            {
                Remove(old);
                if (old.State != Activity.LifeState.Stopped && old.State != Activity.LifeState.Destroyed)
                {
                    if (old.State == Activity.LifeState.Resumed)
                    {
                        old.PerformPause();
                    }
                    old.PerformStop();
                }
                if (old.State != Activity.LifeState.Destroyed)
                {
                    old.PerformDestroy();
                }
            }
            if (previous != null && !toClose.Contains(previous) && previous.State == Activity.LifeState.Paused)
            {
                previous.PerformStop();
            }
        }

        private static void Remove(Activity activity)
        {
            lock (Stack)
            {
                Stack.Remove(activity);
            }
            lock (ShowingDialogs)
            {
                ShowingDialogs.RemoveAll(d => d.OwnerActivity == activity);
            }
        }

        /// <summary>Closes an activity (Finish): the one below it comes back; its caller gets the result.</summary>
        internal static void Finish(Activity activity)
        {
            Post(() =>
            {
                if (activity.State == Activity.LifeState.Destroyed)
                {
                    return;
                }
                bool wasTop = CurrentActivity == activity;
                bool inStack;
                lock (Stack)
                {
                    inStack = Stack.Contains(activity);
                }
                if (activity.State == Activity.LifeState.Resumed)
                {
                    activity.PerformPause();
                }
                Remove(activity);
                if (wasTop && inStack)
                {
                    var below = CurrentActivity;
                    if (below != null && below.State != Activity.LifeState.Resumed)
                    {
                        if (activity.ResultTo == below)
                        {
                            below.DeliverResult(activity.RequestCodeFromCaller, activity.ResultCodeToCaller, activity.ResultDataToCaller);
                        }
                        if (below.State == Activity.LifeState.Stopped)
                        {
                            below.PerformRestart();
                            below.PerformStart();
                        }
                        below.PerformResume();
                    }
                }
                if (activity.State != Activity.LifeState.Stopped && activity.State != Activity.LifeState.Created)
                {
                    activity.PerformStop();
                }
                activity.PerformDestroy();
            });
        }

        /// <summary>Closes every activity of the task (FinishAffinity).</summary>
        internal static void FinishAll()
        {
            foreach (var a in StackSnapshot().AsEnumerable().Reverse())
            {
                a.IsFinishing = true;
                Finish(a);
            }
        }
    }
}
