// Stand-in for Mono.Android's Android.Widget text views (TextView, Button, EditText, CompoundButton, CheckBox, RadioButton); part of stubs/Android.
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>A view that shows (and, as EditText, takes) text.</summary>
    [Register("android/widget/TextView", DoNotGenerateAcw = true)]
    public class TextView : View
    {
        private string text = "";

        public TextView(Context context)
            : base(context)
        {
        }

        public TextView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected TextView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public string Text
        {
            get => text;
            set
            {
                var before = text;
                text = value ?? "";
                links = null;
                SelectionStart = SelectionEnd = Math.Min(SelectionEnd, text.Length);
                if (before != text)
                {
                    TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text, 0, before.Length, text.Length));
                }
            }
        }

        public string Hint { get; set; }

        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;

        public void SetText(Java.Lang.ICharSequence text, BufferType type)
        {
            Text = text?.ToString();
            // Keeps only the plain text and, for HTML text, its links; the BufferType is ignored,
            // while Android uses it to choose the kind of buffer.
            links = (text as Android.Text.HtmlSpanned)?.Links;
        }

        /// <summary>The links of the text last set from HTML.</summary>
        private System.Collections.Generic.List<(string Url, int Start, int End)> links;

        /// <summary>A tap on a link of the text: with LinkMovementMethod the URL is viewed, as URLSpan.onClick does.</summary>
        internal string FollowLink(string url)
        {
            if (links == null || !links.Exists(l => l.Url == url))
            {
                return "error: the text shows no link to " + url;
            }
            if (!(MovementMethod is Android.Text.Method.LinkMovementMethod))
            {
                return "error: the links of this text do not take taps";
            }
            Context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)));
            return "ok";
        }

        public void SetText(int resid)
        {
            Text = AndroidHost.AppResources.GetString(resid) ?? throw new Android.Content.Res.Resources.NotFoundException("String resource ID #0x" + resid.ToString("x"));
        }

        public bool LinksClickable { get; set; }

        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }

        public GravityFlags Gravity { get; set; }

        public int SelectionStart { get; private set; }

        public int SelectionEnd { get; private set; }

        public bool HasSelection => SelectionStart != SelectionEnd;

        public void Append(string text)
        {
            Text = Text + text;
            SelectionStart = SelectionEnd = Text.Length;
        }

        internal void Select(int start, int stop)
        {
            // A reversed range throws here, though Android accepts a start past the stop and keeps
            // the selection reversed; the exception is .NET's IndexOutOfRangeException, not Java's
            // IndexOutOfBoundsException.
            if (start < 0 || stop > Text.Length || start > stop)
            {
                throw new IndexOutOfRangeException($"setSelection({start}, {stop}) out of range for length {Text.Length}");
            }
            SelectionStart = start;
            SelectionEnd = stop;
        }

        internal override bool TypeByUser(string typed)
        {
            RequestFocus();
            Android.Views.InputMethods.InputMethodManager.KeyboardShown = true;
            Text = "";
            if (KeyListener == null)
            {
                Text = typed;
                SelectionStart = SelectionEnd = Text.Length;
                return true;
            }
            foreach (var c in typed)
            {
                var code = c >= '0' && c <= '9' ? Keycode.Num0 + (c - '0') : Keycode.Unknown;
                var target = RootView.FocusedInTree ?? this;
                if (!target.DispatchKeyByUser(code, c) && target is TextView field)
                {
                    field.Append(c.ToString());
                }
            }
            return true;
        }

        internal override void OnInflated(AndroidHost.XmlAttributeSet attrs)
        {
            var t = attrs.Get("android:text");
            if (t != null)
            {
                Text = AndroidHost.AppResources.ResolveText(t);
            }
            var h = attrs.Get("android:hint");
            if (h != null)
            {
                Hint = AndroidHost.AppResources.ResolveText(h);
            }
        }

        internal override void DescribeState(StringBuilder sb)
        {
            sb.Append(" text=").Append(AndroidHost.Device.Quote(Text));
            if (Text.Length == 0 && !string.IsNullOrEmpty(Hint))
            {
                sb.Append(" hint=").Append(AndroidHost.Device.Quote(Hint));
            }
            if (IsFocused)
            {
                sb.Append(" focused");
            }
            base.DescribeState(sb);
        }

        public enum BufferType
        {
            /// <summary>
            /// Only Spannable is defined here; Android's enum also has Normal and Editable.
            /// </summary>
            Spannable = 1,
        }
    }

    [Register("android/widget/Button", DoNotGenerateAcw = true)]
    public class Button : TextView
    {
        internal override bool TakesTaps => true;

        public Button(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected Button(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("android/widget/EditText", DoNotGenerateAcw = true)]
    public class EditText : TextView
    {
        public EditText(Context context)
            : base(context)
        {
        }

        public EditText(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        internal override bool TakesTaps => true;

        public void SetSelection(int index)
        {
            Select(index, index);
        }
    }

    /// <summary>A button with a checked state that a tap toggles.</summary>
    [Register("android/widget/CompoundButton", DoNotGenerateAcw = true)]
    public abstract class CompoundButton : Button
    {
        private bool isChecked;

        protected CompoundButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        protected CompoundButton(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked != value)
                {
                    isChecked = value;
                    CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value));
                }
            }
        }

        public event EventHandler<CheckedChangeEventArgs> CheckedChange;

        public override bool PerformClick()
        {
            Checked = !Checked;
            return base.PerformClick();
        }

        internal override void TapByUser()
        {
            if (AndroidHost.JavaPeers.IsBoundJavaView(this))
            {
                AndroidHost.JavaPeers.PerformClick(this);
                return;
            }
            base.TapByUser();
        }

        internal override bool TypeByUser(string typed)
        {
            return false;
        }

        internal override void OnInflated(AndroidHost.XmlAttributeSet attrs)
        {
            base.OnInflated(attrs);
            if (attrs.Get("android:checked") == "true")
            {
                isChecked = true;
            }
        }

        internal override void DescribeState(StringBuilder sb)
        {
            base.DescribeState(sb);
            bool shown = Checked;
            if (AndroidHost.JavaPeers.IsBoundJavaView(this))
            {
                // A bound view keeps its checked state on its Java side.
                shown = AndroidHost.JavaPeers.IsChecked(this) ?? Checked;
            }
            sb.Append(shown ? " checked" : " unchecked");
        }

        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked)
            {
                IsChecked = isChecked;
            }

            public bool IsChecked { get; }
        }
    }

    [Register("android/widget/CheckBox", DoNotGenerateAcw = true)]
    public class CheckBox : CompoundButton
    {
        public CheckBox(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("android/widget/RadioButton", DoNotGenerateAcw = true)]
    public class RadioButton : CompoundButton
    {
        public RadioButton(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
