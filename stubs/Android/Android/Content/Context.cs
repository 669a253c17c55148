// Stand-in for Mono.Android's Android.Content.Context (system services, storage, activities, receivers); part of stubs/Android.
using System;
using System.IO;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    /// <summary>The app's view of the device: services, files, resources, starting activities.</summary>
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract class Context : Java.Lang.Object
    {
        public const string LayoutInflaterService = "layout_inflater";
        public const string WifiService = "wifi";
        public const string TelephonyService = "phone";
        public const string ConnectivityService = "connectivity";
        public const string LocationService = "location";
        public const string ClipboardService = "clipboard";
        public const string InputMethodService = "input_method";
        public const string WindowService = "window";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => AndroidHost.Device.App;

        public virtual PackageManager PackageManager => PackageManager.Instance;

        public virtual string PackageName => AndroidHost.Device.PackageName;

        public virtual Resources Resources => Resources.Instance;

        public virtual AssetManager Assets => AssetManager.Instance;

        public virtual ApplicationInfo ApplicationInfo => new ApplicationInfo(PackageName);

        /// <summary>The app's private files folder (/data/user/0/&lt;package&gt;/files on the device).</summary>
        public virtual Java.IO.File FilesDir => DataDirectory("files");

        [Obsolete("deprecated")]
        public virtual int WallpaperDesiredMinimumHeight => Android.Util.DisplayMetrics.ScreenHeight;

        private Java.IO.File DataDirectory(string name)
        {
            var path = Path.Combine(AndroidHost.Device.AppDataFolder, name);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }

        public virtual Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case LayoutInflaterService:
                    return Android.Views.LayoutInflater.From(this);
                case ClipboardService:
                    return ClipboardManager.Instance;
                case InputMethodService:
                    return Android.Views.InputMethods.InputMethodManager.Instance;
                case WindowService:
                    return new Android.Views.WindowManagerImpl();
                default:
                    return AndroidHost.SystemServices.Get(name);
            }
        }

        /// <summary>The app's folders on shared storage (one: the emulated primary storage).</summary>
        public virtual Java.IO.File[] GetExternalFilesDirs(string type)
        {
            var path = Path.Combine(AndroidHost.Device.FileSystemRoot, "storage", "emulated", "0", "Android", "data", PackageName, "files");
            if (!string.IsNullOrEmpty(type))
            {
                path = Path.Combine(path, type);
            }
            Directory.CreateDirectory(path);
            return new[] { new Java.IO.File(path) };
        }

        public virtual void StartActivity(Intent intent)
        {
            AndroidHost.Device.StartActivity(this, intent, -1);
        }

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            AndroidHost.Device.RegisterReceiver(this, receiver, filter);
            // Always gives null here, after handing the receiver to the device. Android returns
            // the current sticky broadcast that matches the filter, or null when there is none.
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            AndroidHost.Device.UnregisterReceiver(receiver);
        }

        /// <summary>Preferences kept in shared_prefs/&lt;name&gt;.xml of the app's data folder.</summary>
        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            // The mode argument is ignored here. Android throws a SecurityException for the
            // world-readable and world-writable modes on API 24 and later.
            return SharedPreferencesStore.Get(name);
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }

    [Flags]
    public enum ActivityFlags
    {
        ClearTop = 0x4000000,
        NewTask = 0x10000000,
        ClearTask = 0x8000,
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    [Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
    public interface IDialogInterface : IJavaObject
    {
    }

    /// <summary>A receiver of broadcasts registered with Context.RegisterReceiver.</summary>
    [Register("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = false)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }

        public bool Exported { get; set; }

        public string Label { get; set; }
    }

    /// <summary>Which broadcasts a receiver wants: a set of actions.</summary>
    public class IntentFilter : Java.Lang.Object
    {
        private readonly System.Collections.Generic.List<string> actions = new System.Collections.Generic.List<string>();

        public IntentFilter(string action)
        {
            AddAction(action);
        }

        public void AddAction(string action)
        {
            actions.Add(action);
        }

        internal bool Matches(Intent intent)
        {
            // Only the action is compared here. Android's IntentFilter also matches categories,
            // data schemes and MIME types.
            return intent.Action != null && actions.Contains(intent.Action);
        }
    }

    /// <summary>Clip data: a label and one text item.</summary>
    public class ClipData : Java.Lang.Object
    {
        private ClipData(string label, string text)
        {
            Label = label;
            Text = text;
        }

        internal string Label { get; }

        internal string Text { get; }

        public static ClipData NewPlainText(string label, string text)
        {
            return new ClipData(label, text);
        }

        public Item GetItemAt(int index)
        {
            // The index is ignored here, so any index gives the one text item. Android throws an
            // IndexOutOfBoundsException for an index past the item count.
            return new Item(Text);
        }

        public class Item : Java.Lang.Object
        {
            public Item(string text)
            {
                Text = text;
            }

            public string Text { get; }
        }
    }

    /// <summary>The device clipboard (one per device run).</summary>
    public class ClipboardManager : Java.Lang.Object
    {
        private static ClipboardManager instance;

        internal static ClipboardManager Instance => instance ??= new ClipboardManager();

        internal static void Reset()
        {
            instance = null;
        }

        public ClipData PrimaryClip { get; set; }

        public bool HasPrimaryClip => PrimaryClip != null;
    }
}
