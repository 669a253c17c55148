// Stand-in for Mono.Android's Android.App.Activity (lifecycle driven by the stand-in device); part of stubs/Android.
using System;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
    /// <summary>An activity: a window with a view tree; the device calls its lifecycle methods in
    /// Android's order and keeps it on the task's stack.</summary>
    [Register("android/app/Activity", DoNotGenerateAcw = true)]
    public class Activity : Context
    {
        internal enum LifeState
        {
            Created,
            Started,
            Resumed,
            Paused,
            Stopped,
            Destroyed,
        }

        private Window window;
        private IWindowManager windowManager;
        private FragmentManager frameworkFragmentManager;

        public Activity()
        {
        }

        internal LifeState State { get; private set; }

        internal Intent LaunchIntent { get; set; }

        internal Activity ResultTo { get; set; }

        internal int RequestCodeFromCaller { get; set; } = -1;

        internal Result ResultCodeToCaller { get; private set; } = Result.Canceled;

        internal Intent ResultDataToCaller { get; private set; }

        internal bool NoHistory => GetType().GetCustomAttribute<ActivityAttribute>(true)?.NoHistory == true;

        public bool IsFinishing { get; internal set; }

        public Window Window => window ??= new PhoneWindow(this);

        public IWindowManager WindowManager => windowManager ??= new WindowManagerImpl();

        /// <summary>
        /// Only stores the value in this stub; on Android setting it makes the system turn the
        /// screen to that orientation and may recreate the activity.
        /// </summary>
        public ScreenOrientation RequestedOrientation { get; set; }

        /// <summary>The framework fragment manager (used for framework dialog fragments).</summary>
        [Obsolete("deprecated")]
        public FragmentManager FragmentManager => frameworkFragmentManager ??= new FragmentManager(this);

        public View CurrentFocus => Window.CurrentFocus;

        /// <summary>
        /// These lifecycle bodies are empty and nothing checks that overrides call them, whereas
        /// Android throws SuperNotCalledException when an override of a lifecycle method such as
        /// OnCreate skips the base call.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected virtual void OnStart()
        {
        }

        protected virtual void OnRestart()
        {
        }

        protected virtual void OnResume()
        {
        }

        protected virtual void OnPause()
        {
        }

        protected virtual void OnStop()
        {
        }

        protected virtual void OnDestroy()
        {
        }

        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        /// <summary>Back key: pops the fragment back stack if it has entries, else closes the activity.</summary>
        public virtual void OnBackPressed()
        {
            if (this is AndroidX.Fragment.App.FragmentActivity fa && fa.SupportFragmentManager.PopBackStackNow())
            {
                return;
            }
            Finish();
        }

        public void SetContentView(int layoutResID)
        {
            // The stub clears the decor view and inflates the layout straight into it, unlike
            // Android, which inflates into the content frame (Android.Resource.Id.Content) inside
            // the decor and leaves the decor's own children alone.
            var decor = (ViewGroup)Window.DecorView;
            decor.RemoveAllViews();
            LayoutInflater.From(this).Inflate(layoutResID, decor, true);
        }

        public T FindViewById<T>(int id)
            where T : View
        {
            return Window.DecorView.FindViewById<T>(id);
        }

        public View FindViewById(int id)
        {
            return Window.DecorView.FindViewById(id);
        }

        /// <summary>Runs the action now on the UI thread, or queues it there from another thread.</summary>
        public void RunOnUiThread(Action action)
        {
            if (AndroidHost.Device.IsUiThread)
            {
                action();
            }
            else
            {
                AndroidHost.Device.Post(action);
            }
        }

        public override void StartActivity(Intent intent)
        {
            AndroidHost.Device.StartActivity(this, intent, -1);
        }

        public void StartActivityForResult(Intent intent, int requestCode)
        {
            AndroidHost.Device.StartActivity(this, intent, requestCode);
        }

        public void Finish()
        {
            IsFinishing = true;
            AndroidHost.Device.Finish(this);
        }

        public void FinishAffinity()
        {
            AndroidHost.Device.FinishAll();
        }

        internal virtual void PerformCreate(Bundle savedInstanceState)
        {
            State = LifeState.Created;
            OnCreate(savedInstanceState);
        }

        internal virtual void PerformStart()
        {
            OnStart();
            State = LifeState.Started;
        }

        internal void PerformRestart()
        {
            OnRestart();
        }

        internal virtual void PerformResume()
        {
            OnResume();
            State = LifeState.Resumed;
        }

        internal virtual void PerformPause()
        {
            OnPause();
            State = LifeState.Paused;
        }

        internal virtual void PerformStop()
        {
            OnStop();
            State = LifeState.Stopped;
        }

        internal virtual void PerformDestroy()
        {
            OnDestroy();
            State = LifeState.Destroyed;
        }

        /// <summary>Hands a result (from an activity or a system screen) to OnActivityResult.</summary>
        internal void DeliverResult(int requestCode, Result resultCode, Intent data)
        {
            OnActivityResult(requestCode, resultCode, data);
        }

        internal void DeliverPermissionResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }

    public enum Result
    {
        Canceled = 0,
        Ok = -1,
    }

    /// <summary>Stand-in for the Android Application: the process-wide context.</summary>
    [Register("android/app/Application", DoNotGenerateAcw = true)]
    public class Application : Context
    {
        public Application()
        {
        }

        protected Application(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The application context of the running app.</summary>
        public static Context Context => AndroidHost.Device.App;

        public virtual void OnCreate()
        {
        }

        public virtual void OnTerminate()
        {
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Theme { get; set; }

        public string Icon { get; set; }

        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }

        public ScreenOrientation ScreenOrientation { get; set; }

        public SoftInput WindowSoftInputMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Assembly, AllowMultiple = false, Inherited = false)]
    public sealed class ApplicationAttribute : Attribute
    {
        public bool Debuggable { get; set; }

        public Type ManageSpaceActivity { get; set; }

        public string Label { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
    }
}
