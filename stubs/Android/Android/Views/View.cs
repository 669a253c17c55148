// Stand-in for Mono.Android's Android.Views.View (a view keeps its state; the device raises its events); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    /// <summary>A view: id, visibility, enabled state, tag, focus and click/key/focus listeners.</summary>
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object
    {
        private ViewStates visibility = ViewStates.Visible;
        private bool enabled = true;
        private bool focused;
        private IOnClickListener clickListener;
        private IOnKeyListener keyListener;
        private ViewTreeObserver treeObserver;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs)
            : this(context)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The layout element this view was built from (null when built in code).</summary>
        internal string InflatedFrom { get; set; }

        internal ViewGroup ParentGroup { get; set; }

        /// <summary>The view that has focus in this window (kept on the root view).</summary>
        internal View FocusedInTree { get; set; }

        internal int BackgroundResource { get; private set; }

        public Context Context { get; internal set; }

        public virtual int Id { get; set; } = -1;

        public ViewStates Visibility
        {
            get => visibility;
            set => visibility = value;
        }

        public bool Enabled
        {
            get => enabled;
            set => enabled = value;
        }

        public bool Clickable { get; set; }

        public Java.Lang.Object Tag { get; set; }

        /// <summary>The size the view asks of its parent (from android:layout_width/height).</summary>
        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public string ContentDescription { get; set; }

        public bool IsFocused => focused;

        public Android.OS.IBinder WindowToken => RootView is DecorFrame decor ? decor.Token : null;

        /// <summary>The top view of the tree this view is in.</summary>
        public View RootView
        {
            get
            {
                var v = this;
                while (v.ParentGroup != null)
                {
                    v = v.ParentGroup;
                }
                return v;
            }
        }

        public event EventHandler Click;

        public event EventHandler<FocusChangeEventArgs> FocusChange;

        public void SetOnClickListener(IOnClickListener l)
        {
            clickListener = l;
        }

        public void SetOnKeyListener(IOnKeyListener l)
        {
            keyListener = l;
        }

        internal IOnKeyListener KeyListener => keyListener;

        public T FindViewById<T>(int id)
            where T : View
        {
            return (T)FindViewTraversal(id);
        }

        public View FindViewById(int id)
        {
            return FindViewTraversal(id);
        }

        internal virtual View FindViewTraversal(int id)
        {
            return Id == id ? this : null;
        }

        /// <summary>This view and every view below it, depth first.</summary>
        internal IEnumerable<View> Descendants()
        {
            yield return this;
            if (this is ViewGroup g)
            {
                for (int i = 0; i < g.ChildCount; i++)
                {
                    foreach (var d in g.GetChildAt(i).Descendants())
                    {
                        yield return d;
                    }
                }
            }
        }

        public void SetBackgroundResource(int resid)
        {
            BackgroundResource = resid;
        }

        public void SetBackgroundColor(Android.Graphics.Color color)
        {
            BackgroundResource = 0;
        }

        public bool RequestFocus()
        {
            if (visibility != ViewStates.Visible || !enabled)
            {
                return false;
            }
            var root = RootView;
            var previous = root.FocusedInTree;
            if (previous == this)
            {
                return true;
            }
            root.FocusedInTree = this;
            if (previous != null && previous.focused)
            {
                previous.focused = false;
                previous.FocusChange?.Invoke(previous, new FocusChangeEventArgs(false));
            }
            focused = true;
            FocusChange?.Invoke(this, new FocusChangeEventArgs(true));
            return true;
        }

        public void ClearFocus()
        {
            if (!focused)
            {
                return;
            }
            focused = false;
            var root = RootView;
            if (root.FocusedInTree == this)
            {
                root.FocusedInTree = null;
            }
            FocusChange?.Invoke(this, new FocusChangeEventArgs(false));
        }

        public virtual bool PerformClick()
        {
            bool handled = false;
            if (clickListener != null)
            {
                clickListener.OnClick(this);
                handled = true;
            }
            if (Click != null)
            {
                Click(this, EventArgs.Empty);
                handled = true;
            }
            return handled;
        }

        public void OffsetLeftAndRight(int offset)
        {
        }

        /// <summary>The observer of the layout passes of this view's tree (kept by the top view).</summary>
        public ViewTreeObserver ViewTreeObserver => RootView.treeObserver ??= new ViewTreeObserver();

        /// <summary>The part of the window that shows: the whole screen, as no keyboard shows on this device.</summary>
        public void GetWindowVisibleDisplayFrame(Android.Graphics.Rect outRect)
        {
            outRect.Top = 0;
            outRect.Bottom = DisplayMetrics.ScreenHeight;
        }

        /// <summary>Asks for a layout pass; once it has run on the UI thread, the tree's
        /// global-layout listeners are told.</summary>
        public void RequestLayout()
        {
            var observer = RootView.treeObserver;
            if (observer != null)
            {
                AndroidHost.Device.Post(observer.DispatchOnGlobalLayout);
            }
        }

        /// <summary>True when this view and all its parents are visible.</summary>
        internal bool IsShownOnScreen()
        {
            for (var v = this; v != null; v = v.ParentGroup)
            {
                if (v.visibility != ViewStates.Visible)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>True when a touch on this view stops here (Android's clickable views): it has a
        /// click listener or is clickable.</summary>
        internal virtual bool TakesTaps => Clickable || clickListener != null || Click != null;

        /// <summary>What a finger on the screen does to this view.</summary>
        internal virtual void TapByUser()
        {
            if (this is Android.Widget.EditText)
            {
                RequestFocus();
            }
            PerformClick();
        }

        /// <summary>What typing on the keyboard does to this view; false when it takes no text.</summary>
        internal virtual bool TypeByUser(string typed)
        {
            return false;
        }

        /// <summary>Sends a key press (down, then up) to the key listener; true when it consumed the press.</summary>
        internal bool DispatchKeyByUser(Keycode code, char number)
        {
            if (keyListener == null)
            {
                return false;
            }
            bool consumed = keyListener.OnKey(this, code, new KeyEvent(KeyEventActions.Down, code, number));
            keyListener?.OnKey(this, code, new KeyEvent(KeyEventActions.Up, code, number));
            return consumed;
        }

        /// <summary>Applies the layout attributes this view type knows (after its children were added).</summary>
        internal virtual void OnInflated(AndroidHost.XmlAttributeSet attrs)
        {
        }

        /// <summary>Writes the view's state (text, checked, ...) for the device's dump.</summary>
        internal virtual void DescribeState(StringBuilder sb)
        {
            if (!string.IsNullOrEmpty(ContentDescription) && !(this is Android.Widget.TextView))
            {
                sb.Append(" description=").Append(AndroidHost.Device.Quote(ContentDescription));
            }
        }

        internal void SetFocusedFlag(bool value)
        {
            focused = value;
        }

        /// <summary>Stand-in for android.view.View.BaseSavedState.</summary>
        [Register("android/view/View$BaseSavedState", DoNotGenerateAcw = true)]
        public class BaseSavedState : Java.Lang.Object
        {
            protected BaseSavedState(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }
        }

        public class FocusChangeEventArgs : EventArgs
        {
            public FocusChangeEventArgs(bool hasFocus)
            {
                HasFocus = hasFocus;
            }

            public bool HasFocus { get; }
        }

        [Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        [Register("android/view/View$OnKeyListener", "", "Android.Views.View/IOnKeyListenerInvoker")]
        public interface IOnKeyListener : IJavaObject
        {
            bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e);
        }
    }

    /// <summary>Stand-in for android.view.ViewGroup: a view with children.</summary>
    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public abstract class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        protected ViewGroup(Context context)
            : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index)
        {
            return index >= 0 && index < children.Count ? children[index] : null;
        }

        public int IndexOfChild(View child)
        {
            return children.IndexOf(child);
        }

        public void AddView(View child)
        {
            AddView(child, -1);
        }

        public virtual void AddView(View child, int index)
        {
            if (child.ParentGroup != null)
            {
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            }
            child.ParentGroup = this;
            var focused = child.FocusedInTree;
            if (focused != null)
            {
                // The child's tree had a focused view: it keeps focus in the tree it joins, unless
                // that tree already has one.
                child.FocusedInTree = null;
                var root = RootView;
                if (root.FocusedInTree == null)
                {
                    root.FocusedInTree = focused;
                }
                else
                {
                    focused.SetFocusedFlag(false);
                }
            }
            if (index < 0 || index > children.Count)
            {
                children.Add(child);
            }
            else
            {
                children.Insert(index, child);
            }
        }

        public void RemoveView(View view)
        {
            if (view != null && children.Remove(view))
            {
                Detach(view);
            }
        }

        public void RemoveAllViews()
        {
            foreach (var c in children.ToArray())
            {
                RemoveView(c);
            }
        }

        private void Detach(View view)
        {
            var root = RootView;
            foreach (var d in view.Descendants())
            {
                if (root.FocusedInTree == d)
                {
                    root.FocusedInTree = null;
                    d.SetFocusedFlag(false);
                }
            }
            view.ParentGroup = null;
        }

        /// <summary>Width and height a child asks of its parent: pixels, or MatchParent / WrapContent.</summary>
        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }

        internal override View FindViewTraversal(int id)
        {
            if (Id == id)
            {
                return this;
            }
            foreach (var c in children)
            {
                var v = c.FindViewTraversal(id);
                if (v != null)
                {
                    return v;
                }
            }
            return null;
        }
    }

    /// <summary>Tells listeners when a layout pass of a view tree has run.</summary>
    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        public event EventHandler GlobalLayout;

        internal void DispatchOnGlobalLayout()
        {
            GlobalLayout?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>The window's top view (android.R.id.content lives in it); its token stands for the window.</summary>
    internal sealed class DecorFrame : Android.Widget.FrameLayout
    {
        public DecorFrame(Context context)
            : base(context)
        {
            Id = Window.IdAndroidContent;
        }

        public Android.OS.IBinder Token { get; } = new Android.OS.Binder();
    }
}
