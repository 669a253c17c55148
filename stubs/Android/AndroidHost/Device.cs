// Stand-in for the Android device itself (process start, activity stack, UI thread, what the screen shows); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;

namespace AndroidHost
{
    /// <summary>The stand-in device: starts the app as Android does, runs its UI thread, keeps the
    /// activity stack, records dialogs, toasts, snackbars and intents that leave the app, and acts
    /// on the user's commands. The console start (stubs/Device) and the tests drive it.</summary>
    public static partial class Device
    {
        private static UiThread ui;
        private static readonly object recordGate = new object();
        internal static readonly List<Activity> Stack = new List<Activity>();
        internal static readonly List<Dialog> ShowingDialogs = new List<Dialog>();
        internal static readonly List<Google.Android.Material.Snackbar.Snackbar> ShowingSnackbars = new List<Google.Android.Material.Snackbar.Snackbar>();
        internal static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> Receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();
        private static int toastsDumped;

        /// <summary>The activities opened, in order, with how many of them a dump has shown.</summary>
        private static readonly List<string> Opened = new List<string>();
        private static int openedDumped;
        private static int externalDumped;
        private static int errorsDumped;

        /// <summary>The app's assembly (the one holding its Application and activities).</summary>
        public static Assembly AppAssembly { get; private set; }

        /// <summary>The device's data folder (the app's private storage and preferences).</summary>
        public static string DataPath { get; private set; }

        /// <summary>The folder that stands for the device's "/".</summary>
        public static string FileSystemRoot => DataPath == null ? null : Path.Combine(DataPath, "fs");

        /// <summary>The app's Application object.</summary>
        public static Application App { get; private set; }

        /// <summary>Every toast shown, in order.</summary>
        public static List<string> Toasts { get; } = new List<string>();

        /// <summary>Every snackbar text shown, in order.</summary>
        public static List<string> Snackbars { get; } = new List<string>();

        /// <summary>Every intent that left the app (no app activity handles it), in order.</summary>
        public static List<Intent> ExternalIntents { get; } = new List<Intent>();

        /// <summary>Exceptions thrown out of UI-thread work, in order.</summary>
        public static List<Exception> Errors { get; } = new List<Exception>();

        /// <summary>True while the device runs an app.</summary>
        public static bool IsRunning => ui != null;

        /// <summary>The activity on top of the stack (null when the app has closed).</summary>
        public static Activity CurrentActivity
        {
            get
            {
                lock (Stack)
                {
                    return Stack.Count == 0 ? null : Stack[Stack.Count - 1];
                }
            }
        }

        /// <summary>Dialogs on screen, the top one last.</summary>
        public static IReadOnlyList<Dialog> Dialogs
        {
            get
            {
                lock (ShowingDialogs)
                {
                    return ShowingDialogs.ToList();
                }
            }
        }

        /// <summary>Starts the app as Android does: its Application (OnCreate), then the
        /// MainLauncher activity. Stops a device that is still running first.</summary>
        public static void Start(Assembly app, string dataPath = null, bool fresh = false)
        {
            Stop();
            AppAssembly = app ?? throw new ArgumentNullException(nameof(app));
            DataPath = Path.GetFullPath(dataPath ?? Path.Combine(Path.GetTempPath(), "android-device"));
            if (fresh && Directory.Exists(DataPath))
            {
                Directory.Delete(DataPath, true);
            }
            Directory.CreateDirectory(DataPath);
            Directory.CreateDirectory(FileSystemRoot);
            if (fresh)
            {
                // A fresh device: its settings go back to their defaults. Otherwise the device
                // keeps them, as a phone does when an app is closed and opened again.
                DeviceState.Reset();
            }
            AppResources.Load(app);
            LayoutBuilder.Reset();
            NetworkWatch.Ensure();
            ui = new UiThread();
            ui.Send(() =>
            {
                var types = LayoutBuilder.SafeTypes(app).ToList();
                var appType = types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && t.GetCustomAttribute<ApplicationAttribute>() != null)
                    ?? types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
                Application application;
                if (appType == null)
                {
                    application = new Application();
                }
                else
                {
                    var handleCtor = appType.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(IntPtr), typeof(Android.Runtime.JniHandleOwnership) }, null);
                    application = handleCtor != null
                        ? (Application)handleCtor.Invoke(new object[] { IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer })
                        : (Application)Activator.CreateInstance(appType, true);
                }
                App = application;
                application.OnCreate();
                var launcher = types.FirstOrDefault(t => typeof(Activity).IsAssignableFrom(t) && t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                    ?? throw new InvalidOperationException("The app has no [Activity(MainLauncher = true)].");
                var intent = new Intent(Intent.ActionMain);
                intent.ComponentType = launcher;
                Launch(intent, null, -1);
            });
            Settle();
        }

        /// <summary>Stops the app: destroys its activities, stops the UI thread, clears the records.
        /// The device's own state (DeviceState) stays.</summary>
        public static void Stop()
        {
            var running = ui;
            if (running != null)
            {
                try
                {
                    running.Send(() =>
                    {
                        foreach (var a in StackSnapshot().AsEnumerable().Reverse())
                        {
                            if (a.State == Activity.LifeState.Resumed)
                            {
                                a.PerformPause();
                            }
                            if (a.State != Activity.LifeState.Stopped)
                            {
                                a.PerformStop();
                            }
                            a.PerformDestroy();
                        }
                        App?.OnTerminate();
                    });
                }
                catch (Exception e)
                {
                    ReportError(e);
                }
                running.Stop();
            }
            ui = null;
            App = null;
            Crashed = false;
            SecurityPatch = DefaultSecurityPatch;
            lock (Stack)
            {
                Stack.Clear();
            }
            lock (ShowingDialogs)
            {
                ShowingDialogs.Clear();
            }
            lock (recordGate)
            {
                ShowingSnackbars.Clear();
                Toasts.Clear();
                Snackbars.Clear();
                ExternalIntents.Clear();
                Errors.Clear();
                Receivers.Clear();
                toastsDumped = 0;
                Opened.Clear();
                openedDumped = 0;
                externalDumped = 0;
                errorsDumped = 0;
            }
            Android.Content.SharedPreferencesStore.Reset();
            Android.Runtime.AndroidEnvironment.Reset();
            Android.Content.ClipboardManager.Reset();
            Android.Views.InputMethods.InputMethodManager.Reset();
            AndroidX.Core.App.ActivityCompat.Reset();
        }

        /// <summary>Queues an action on the UI thread (dropped when no device runs, as a post to a
        /// looper that has quit).</summary>
        public static void Post(Action action)
        {
            ui?.Post(action);
        }

        /// <summary>Queues an action on the UI thread after a delay; <paramref name="token"/> lets
        /// <see cref="RemoveCallbacks"/> find it (by default the action itself).</summary>
        public static void PostDelayed(Action action, long delayMs, object token = null)
        {
            ui?.Post(action, delayMs, token);
        }

        /// <summary>Drops queued actions posted with this token.</summary>
        public static void RemoveCallbacks(object token)
        {
            ui?.Remove(token);
        }

        /// <summary>Runs an action on the UI thread and waits for it.</summary>
        public static void RunOnUiThreadAndWait(Action action)
        {
            Ui.Send(action);
        }

        /// <summary>True on the device's UI thread.</summary>
        public static bool IsUiThread => ui != null && ui.IsCurrent;

        internal static UiThread Ui => ui ?? throw new InvalidOperationException("The device is not running; call Device.Start first.");

        /// <summary>Delivers a broadcast to the receivers registered with a matching filter, on the UI
        /// thread (nothing to deliver when no device runs).</summary>
        public static void SendBroadcast(Intent intent)
        {
            Post(() =>
            {
                List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> targets;
                lock (recordGate)
                {
                    targets = Receivers.Where(r => r.Filter.Matches(intent)).ToList();
                }
                foreach (var r in targets)
                {
                    r.Receiver.OnReceive(r.Context, intent);
                }
            });
        }

        /// <summary>Waits until the UI thread has nothing due, no queued background work or HTTP
        /// request is pending, no progress dialog is in front, and a short quiet time passed with
        /// nothing run (at most maxMs).</summary>
        public static void Settle(int quietMs = 150, int maxMs = 15000)
        {
            var u = ui;
            if (u == null || u.IsCurrent)
            {
                return;
            }
            var watch = System.Diagnostics.Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < maxMs)
            {
                if (u.IsIdle(quietMs) && ThreadPool.PendingWorkItemCount == 0 && !BackgroundBusy && NetworkWatch.InFlight <= 0 && !ProgressInFront)
                {
                    long before = u.Executed;
                    Thread.Sleep(quietMs);
                    if (u.Executed == before && u.IsIdle(0) && ThreadPool.PendingWorkItemCount == 0 && !BackgroundBusy && NetworkWatch.InFlight <= 0 && !ProgressInFront)
                    {
                        return;
                    }
                }
                else
                {
                    Thread.Sleep(10);
                }
            }
        }

        /// <summary>A progress dialog in front: the app is working and the user waits for it.</summary>
        private static bool ProgressInFront => Dialogs.LastOrDefault() is ProgressDialog;

        /// <summary>Lets the device run for <paramref name="ms"/> milliseconds, then settles.</summary>
        public static void Wait(int ms)
        {
            Thread.Sleep(Math.Max(0, ms));
            Settle();
        }

        /// <summary>True after an exception on the UI thread that the app's handlers did not handle:
        /// the app died (its activities and dialogs are gone, with no lifecycle calls).</summary>
        public static bool Crashed { get; private set; }

        /// <summary>An exception nothing caught on the UI thread: offered to the app's
        /// UnhandledExceptionRaiser handlers; unhandled, it ends the app as on Android.</summary>
        internal static void UncaughtOnUiThread(Exception e)
        {
            ReportError(e);
            bool handled;
            try
            {
                handled = Android.Runtime.AndroidEnvironment.RaiseUnhandledException(e);
            }
            catch (Exception inHandler)
            {
                ReportError(inHandler);
                handled = false;
            }
            if (!handled)
            {
                Crashed = true;
                Console.Error.WriteLine("[device] the app crashed.");
                lock (Stack)
                {
                    Stack.Clear();
                }
                lock (ShowingDialogs)
                {
                    ShowingDialogs.Clear();
                }
            }
        }

        internal static void ReportError(Exception e)
        {
            lock (recordGate)
            {
                Errors.Add(e);
            }
            Console.Error.WriteLine("[device] unhandled exception on the UI thread: " + e);
        }

        internal static void RecordToast(string text)
        {
            lock (recordGate)
            {
                Toasts.Add(text);
            }
        }

        internal static void ShowSnackbar(Google.Android.Material.Snackbar.Snackbar bar)
        {
            lock (recordGate)
            {
                ShowingSnackbars.Add(bar);
                Snackbars.Add(bar.Text);
            }
        }

        internal static void DismissSnackbar(Google.Android.Material.Snackbar.Snackbar bar)
        {
            lock (recordGate)
            {
                ShowingSnackbars.Remove(bar);
            }
        }

        internal static void DialogShown(Dialog dialog)
        {
            lock (ShowingDialogs)
            {
                ShowingDialogs.Remove(dialog);
                ShowingDialogs.Add(dialog);
            }
        }

        internal static void DialogGone(Dialog dialog)
        {
            lock (ShowingDialogs)
            {
                ShowingDialogs.Remove(dialog);
            }
        }

        internal static void RegisterReceiver(Context context, BroadcastReceiver receiver, IntentFilter filter)
        {
            lock (recordGate)
            {
                Receivers.Add((receiver, filter, context));
            }
        }

        internal static void UnregisterReceiver(BroadcastReceiver receiver)
        {
            lock (recordGate)
            {
                if (Receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                {
                    throw new ArgumentException("Receiver not registered: " + receiver);
                }
            }
        }

        internal static List<Activity> StackSnapshot()
        {
            lock (Stack)
            {
                return Stack.ToList();
            }
        }
    }
}
