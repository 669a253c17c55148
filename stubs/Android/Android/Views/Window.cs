// Stand-in for Mono.Android's Android.Views window types (Window, IWindowManager, Display, layout inflater, enums); part of stubs/Android.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8,
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3,
        Center = 17,
    }

    [Flags]
    public enum SoftInput
    {
        AdjustResize = 0x10,
        AdjustPan = 0x20,
    }

    public enum WindowFeatures
    {
        NoTitle = 1,
    }

    public enum KeyEventActions
    {
        Down = 0,
        Up = 1,
    }

    public enum Keycode
    {
        Unknown = 0,
        Num0 = 7,
        Del = 67,
    }

    /// <summary>Stand-in for android.view.KeyEvent.</summary>
    public class KeyEvent : Java.Lang.Object
    {
        private readonly char number;

        internal KeyEvent(KeyEventActions action, Keycode code, char number)
        {
            Action = action;
            KeyCode = code;
            this.number = number;
        }

        public KeyEventActions Action { get; }

        public Keycode KeyCode { get; }

        /// <summary>The digit (or character) the key produces.</summary>
        public char Number => number;
    }

    /// <summary>Stand-in for android.view.Window: the activity's or dialog's top view.</summary>
    public abstract class Window : Java.Lang.Object
    {
        /// <summary>android.R.id.content.</summary>
        internal const int IdAndroidContent = 0x01020002;

        private View decor;

        protected Window(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public View DecorView => decor ??= new DecorFrame(Context);

        public SoftInput SoftInputMode { get; private set; }

        /// <summary>
        /// This stub only stores the mode. Android also applies it to the window's attributes, so
        /// the layout resizes or pans when the keyboard shows.
        /// </summary>
        public void SetSoftInputMode(SoftInput mode)
        {
            SoftInputMode = mode;
        }

        public View CurrentFocus => DecorView.FocusedInTree;
    }

    internal sealed class PhoneWindow : Window
    {
        public PhoneWindow(Context context)
            : base(context)
        {
        }
    }

    /// <summary>Stand-in for android.view.Display: the device screen.</summary>
    public class Display : Java.Lang.Object
    {
        public void GetMetrics(DisplayMetrics outMetrics)
        {
            outMetrics.SetFromScreen();
        }
    }

    [Register("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
    public interface IWindowManager : IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay { get; } = new Display();
    }

    [Register("android/view/MenuItem", "", "Android.Views.IMenuItemInvoker")]
    public interface IMenuItem : IJavaObject
    {
        int ItemId { get; }

        bool IsChecked { get; }
    }

    [Register("android/view/Menu", "", "Android.Views.IMenuInvoker")]
    public interface IMenu : IJavaObject
    {
        IMenuItem FindItem(int id);
    }

    /// <summary>Stand-in for android.view.LayoutInflater: builds views from the app's layout XML.</summary>
    public abstract class LayoutInflater : Java.Lang.Object
    {
        protected LayoutInflater(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public static LayoutInflater From(Context context)
        {
            return new PhoneLayoutInflater(context);
        }

        public View Inflate(int resource, ViewGroup root)
        {
            return Inflate(resource, root, root != null);
        }

        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            return AndroidHost.LayoutBuilder.Inflate(Context, resource, root, attachToRoot);
        }
    }

    internal sealed class PhoneLayoutInflater : LayoutInflater
    {
        public PhoneLayoutInflater(Context context)
            : base(context)
        {
        }
    }
}

namespace Android.Views.Accessibility
{
    /// <summary>Stand-in for android.view.accessibility.AccessibilityEvent (the namespace is imported).</summary>
    public class AccessibilityEvent : Java.Lang.Object
    {
    }
}

namespace Android.Views.InputMethods
{
    /// <summary>
    /// This stub declares no members, unlike Mono.Android, whose HideSoftInputFlags has None,
    /// ImplicitOnly and NotAlways.
    /// </summary>
    [Flags]
    public enum HideSoftInputFlags
    {
    }

    /// <summary>Stand-in for android.view.inputmethod.InputMethodManager: keeps whether the soft keyboard shows.</summary>
    public class InputMethodManager : Java.Lang.Object
    {
        private static InputMethodManager instance;

        internal InputMethodManager()
        {
        }

        internal static InputMethodManager Instance => instance ??= new InputMethodManager();

        internal static void Reset()
        {
            instance = null;
            KeyboardShown = false;
        }

        /// <summary>True while the soft keyboard is up.</summary>
        internal static bool KeyboardShown { get; set; }

        /// <summary>
        /// This stub ignores the flags, so a call with ImplicitOnly hides the keyboard even after
        /// it was shown explicitly, unlike Android, which then keeps it up.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            bool was = KeyboardShown;
            KeyboardShown = false;
            return was && windowToken != null;
        }
    }
}
