// Stand-in for AndroidX's AndroidX.AppCompat.App (AppCompatActivity, AppCompat AlertDialog); part of stubs/Android.
using System;
using Android.Content;
using Android.Runtime;

namespace AndroidX.AppCompat.App
{
    [Register("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw = true)]
    public class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity
    {
        public AppCompatActivity()
        {
        }
    }

    /// <summary>The AppCompat alert dialog (same behaviour as the framework one).</summary>
    [Register("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw = true)]
    public class AlertDialog : Android.App.Dialog
    {
        internal AlertDialog(Context context)
            : base(context)
        {
        }

        public class Builder : Java.Lang.Object
        {
            private readonly Context context;
            private string title;
            private string message;
            /// <summary>
            /// This Builder has no SetCancelable, so the field never changes and every dialog it
            /// builds is cancelable, which is also the real Builder's default.
            /// </summary>
            private bool cancelable = true;
            private readonly System.Collections.Generic.List<(int Which, string Text, EventHandler<DialogClickEventArgs> Handler)> buttons = new System.Collections.Generic.List<(int, string, EventHandler<DialogClickEventArgs>)>();

            public Builder(Context context)
            {
                this.context = context;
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

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((-1, text, handler));
                return this;
            }

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler)
            {
                buttons.Add((-2, text, handler));
                return this;
            }

            public AlertDialog Create()
            {
                var dialog = new AlertDialog(context);
                dialog.DialogTitle = title;
                dialog.DialogMessage = message;
                dialog.SetCancelable(cancelable);
                foreach (var b in buttons)
                {
                    dialog.SetButton(b.Which, b.Text, b.Handler);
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
}
