// Stand-in for Mono.Android's Android.App dialogs (Dialog, AlertDialog, ProgressDialog, DatePickerDialog, framework DialogFragment); part of stubs/Android.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Android.App
{
    /// <summary>A button on a dialog as the device shows it.</summary>
    internal sealed class DialogButton
    {
        public DialogButton(string text, int which, EventHandler<DialogClickEventArgs> handler)
        {
            Text = text;
            Which = which;
            Handler = handler;
        }

        public string Text { get; }

        public int Which { get; }

        public EventHandler<DialogClickEventArgs> Handler { get; }
    }

    /// <summary>A dialog window: shown dialogs are listed by the device, which presses their buttons.</summary>
    [Register("android/app/Dialog", DoNotGenerateAcw = true)]
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal const int ButtonPositive = -1;
        internal const int ButtonNegative = -2;

        private readonly List<DialogButton> buttons = new List<DialogButton>();
        private FrameLayout content;
        private bool created;

        public Dialog(Context context)
            : this(context, 0)
        {
        }

        public Dialog(Context context, int themeResId)
        {
            Context = context;
            // Falls back to the device's current activity when the context is not an activity; on
            // Android the owner activity is set from the constructor only when the context is one.
            OwnerActivity = context as Activity ?? AndroidHost.Device.CurrentActivity;
        }

        public Context Context { get; }

        internal Activity OwnerActivity { get; }

        internal string DialogTitle { get; set; }

        internal string DialogMessage { get; set; }

        internal IReadOnlyList<DialogButton> Buttons => buttons;

        internal bool IsCancelable { get; private set; } = true;

        /// <summary>The dialog's own views (null when it shows only title, message and buttons).</summary>
        internal View ContentView => content != null && content.ChildCount > 0 ? content : null;

        public bool IsShowing { get; private set; }

        public event EventHandler DismissEvent;

        public event EventHandler CancelEvent;

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public bool RequestWindowFeature(int featureId)
        {
            // The featureId is ignored and no feature is applied to any window; the result only
            // says whether the dialog has not yet been shown.
            return !created;
        }

        private FrameLayout Content => content ??= new FrameLayout(Context);

        public void SetContentView(int layoutResID)
        {
            Content.RemoveAllViews();
            LayoutInflater.From(Context).Inflate(layoutResID, Content, true);
        }

        public void SetContentView(View view)
        {
            Content.RemoveAllViews();
            if (view != null)
            {
                view.ParentGroup?.RemoveView(view);
                Content.AddView(view);
            }
        }

        public View FindViewById(int id)
        {
            return content?.FindViewById(id);
        }

        public void SetTitle(string title)
        {
            DialogTitle = title;
        }

        public void SetCancelable(bool flag)
        {
            IsCancelable = flag;
        }

        /// <summary>
        /// Ignored in this stub; on Android it sets whether a touch outside the window cancels the
        /// dialog.
        /// </summary>
        public void SetCanceledOnTouchOutside(bool cancel)
        {
        }

        internal void SetButton(int which, string text, EventHandler<DialogClickEventArgs> handler)
        {
            buttons.RemoveAll(b => b.Which == which);
            int at = 0;
            while (at < buttons.Count && buttons[at].Which > which)
            {
                at++;
            }
            buttons.Insert(at, new DialogButton(text, which, handler));
        }

        public void Show()
        {
            if (!created)
            {
                created = true;
                OnCreate(null);
            }
            IsShowing = true;
            AndroidHost.Device.DialogShown(this);
        }

        public void Hide()
        {
            // Unlike Android, whose Hide only makes the window invisible and leaves IsShowing
            // true, this stub clears IsShowing, so a Dismiss after Hide raises no DismissEvent.
            IsShowing = false;
            AndroidHost.Device.DialogGone(this);
        }

        public void Dismiss()
        {
            bool was = IsShowing;
            Hide();
            if (was)
            {
                // As on Android, the dismiss listener runs later on the UI thread, not inside Dismiss.
                AndroidHost.Device.Post(() => DismissEvent?.Invoke(this, EventArgs.Empty));
            }
        }

        public void Cancel()
        {
            // The cancel listener runs at once here; Android delivers it through a message sent to
            // the dialog's handler, so it runs later.
            CancelEvent?.Invoke(this, EventArgs.Empty);
            OnCancelled();
            Dismiss();
        }

        /// <summary>What cancelling (back key) means for this kind of dialog.</summary>
        internal virtual void OnCancelled()
        {
        }

        /// <summary>What pressing one of its buttons does: the handler runs, then the dialog closes.</summary>
        internal virtual void Press(DialogButton button)
        {
            button.Handler?.Invoke(this, new DialogClickEventArgs(button.Which));
            Dismiss();
        }
    }

    /// <summary>A dialog with a title, a message and up to three buttons.</summary>
    [Register("android/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Dialog
    {
        public const int ThemeDeviceDefaultDark = 4;

        protected AlertDialog(Context context)
            : base(context)
        {
        }

        protected AlertDialog(Context context, int themeResId)
            : base(context, themeResId)
        {
        }

        public void SetMessage(string message)
        {
            DialogMessage = message;
        }

        [Obsolete("deprecated")]
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler)
        {
            SetButton(ButtonPositive, text, handler);
        }

        [Obsolete("deprecated")]
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler)
        {
            SetButton(ButtonNegative, text, handler);
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private readonly int theme;
            private string title;
            private string message;
            private bool cancelable = true;
            private View view;
            private readonly List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new List<(int, string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context)
                : this(context, 0)
            {
            }

            public Builder(Context context, int themeResId)
            {
                this.context = context;
                theme = themeResId;
            }

            public Builder SetTitle(string title)
            {
                this.title = title;
                return this;
            }

            public Builder SetMessage(string message)
            {
                this.message = message;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                this.cancelable = cancelable;
                return this;
            }

            public Builder SetIcon(int iconId)
            {
                // The icon is ignored in this stub; Android shows it beside the title.
                return this;
            }

            public Builder SetView(View view)
            {
                this.view = view;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((ButtonPositive, text, handler));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((ButtonNegative, text, handler));
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context, theme);
                dialog.DialogTitle = title;
                dialog.DialogMessage = message;
                dialog.SetCancelable(cancelable);
                foreach (var b in buttons)
                {
                    dialog.SetButton(b.Which, b.Text, b.Handler);
                }
                if (view != null)
                {
                    dialog.SetContentView(view);
                }
                return dialog;
            }

            public AlertDialog Show()
            {
                var dialog = Create();
                dialog.Show();
                return dialog;
            }
        }
    }

    /// <summary>A dialog that shows a progress message until the app dismisses it.</summary>
    [Register("android/app/ProgressDialog", DoNotGenerateAcw = true)]
    public class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context)
            : base(context)
        {
        }
    }

    /// <summary>A dialog holding a date picker; OK hands the picked date to the listener.</summary>
    [Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
    public class DatePickerDialog : AlertDialog
    {
        private readonly IOnDateSetListener listener;

        public DatePickerDialog(Context context, int themeResId, IOnDateSetListener listener, int year, int monthOfYear, int dayOfMonth)
            : base(context, themeResId)
        {
            this.listener = listener;
            DatePicker = new DatePicker(context);
            DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
            SetContentView(DatePicker);
            SetButton(ButtonPositive, "OK", null);
            SetButton(ButtonNegative, "Cancel", null);
        }

        public DatePicker DatePicker { get; }

        internal override void Press(DialogButton button)
        {
            if (button.Which == ButtonPositive)
            {
                listener?.OnDateSet(DatePicker, DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth);
            }
            base.Press(button);
        }

        [Register("android/app/DatePickerDialog$OnDateSetListener", "", "Android.App.DatePickerDialog/IOnDateSetListenerInvoker")]
        public interface IOnDateSetListener : IJavaObject
        {
            void OnDateSet(DatePicker view, int year, int month, int dayOfMonth);
        }
    }

    /// <summary>The framework (non-AndroidX) fragment; only what framework dialog fragments need.</summary>
    [Register("android/app/Fragment", DoNotGenerateAcw = true)]
    public class Fragment : Java.Lang.Object
    {
        public Activity Activity { get; internal set; }

        public string Tag { get; internal set; }
    }

    /// <summary>The framework fragment manager of an activity.</summary>
    [Register("android/app/FragmentManager", DoNotGenerateAcw = true)]
    public class FragmentManager : Java.Lang.Object
    {
        internal FragmentManager(Activity activity)
        {
            Activity = activity;
        }

        internal Activity Activity { get; }
    }

    /// <summary>The framework dialog fragment: Show creates its dialog (OnCreateDialog) and shows it.</summary>
    [Register("android/app/DialogFragment", DoNotGenerateAcw = true)]
    public class DialogFragment : Fragment
    {
        public Dialog Dialog { get; private set; }

        public virtual Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            return new Dialog(Activity);
        }

        public void Show(FragmentManager manager, string tag)
        {
            // The stub creates and shows the dialog at once without adding the fragment to the
            // manager, whereas Android commits a fragment transaction and creates the dialog later
            // during the fragment's lifecycle.
            Activity = manager.Activity;
            Tag = tag;
            Dialog = OnCreateDialog(null);
            Dialog.Show();
        }
    }
}
