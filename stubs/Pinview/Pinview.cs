// Replacement for com.goodiebag.pinview.Pinview (Xamarin binding Com.Goodiebag.Pinview.Pinview): a row of one-digit fields.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Com.Goodiebag.Pinview
{
    /// <summary>
    /// A PIN or OTP box: one EditText per digit, in a row. Typing a digit into a field moves the
    /// focus to the next one; a field given several characters at once keeps the first and passes
    /// the rest on. When a digit lands in the last field and every field holds one, the listener
    /// hears of it.
    /// </summary>
    [Register("com/goodiebag/pinview/Pinview", DoNotGenerateAcw = true)]
    public class Pinview : LinearLayout
    {
        /// <summary>The number of fields when the layout gives no app:pinLength.</summary>
        public const int DefaultPinLength = 4;

        private const string AppNamespace = "http://schemas.android.com/apk/res-auto";

        private readonly List<EditText> fields = new List<EditText>();
        private IPinViewEventListener listener;

        /// <summary>Set while this view changes its own fields, so those changes count as not typed.</summary>
        private bool updating;

        public Pinview(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            PinLength = ReadPinLength(attrs);
            for (int i = 0; i < PinLength; i++)
            {
                var field = new EditText(context);
                field.TextChanged += Field_TextChanged;
                fields.Add(field);
                AddView(field);
            }
        }

        /// <summary>The number of digit fields.</summary>
        public int PinLength { get; }

        /// <summary>
        /// The digits entered so far, in field order.
        /// </summary>
        public string Value
        {
            get
            {
                var sb = new StringBuilder();
                foreach (var digitField in fields)
                {
                    sb.Append(digitField.Text);
                }
                return sb.ToString();
            }
        }

        private bool IsComplete => fields.Count > 0 && fields.All(f => f.Text.Length == 1);

        public void SetPinViewEventListener(IPinViewEventListener l)
        {
            listener = l;
        }

        private static int ReadPinLength(IAttributeSet attrs)
        {
            string value = attrs?.GetAttributeValue(AppNamespace, "pinLength");
            return int.TryParse(value, out int length) && length > 0 ? length : DefaultPinLength;
        }

        /// <summary>
        /// Keeps each field to one digit: a non-digit is removed, several characters are spread
        /// over this field and the ones after it. Focus then moves to the next field; at the last
        /// field the listener is told (fromUser true) when every field is filled.
        /// </summary>
        private void Field_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (updating)
            {
                return;
            }
            var field = (EditText)sender;
            int index = fields.IndexOf(field);
            string text = field.Text;
            if (index < 0 || text.Length == 0)
            {
                return;
            }

            var digits = text.Where(char.IsDigit).ToArray();
            int last = index;
            if (digits.Length != 1 || text.Length != 1)
            {
                updating = true;
                try
                {
                    field.Text = digits.Length > 0 ? digits[0].ToString() : "";
                    for (int i = 1; i < digits.Length && index + i < fields.Count; i++)
                    {
                        fields[index + i].Text = digits[i].ToString();
                        last = index + i;
                    }
                }
                finally
                {
                    updating = false;
                }
                if (digits.Length == 0)
                {
                    return;
                }
            }

            if (last + 1 < fields.Count)
            {
                fields[last + 1].RequestFocus();
            }
            else if (IsComplete)
            {
                // Entry ends at the last field: a digit changed further left while the others are
                // still full does not count as a new entry.
                listener?.OnDataEntered(this, true);
            }
        }

        /// <summary>Hears when every field of the view holds a digit.</summary>
        [Register("com/goodiebag/pinview/Pinview$PinViewEventListener", DoNotGenerateAcw = true)]
        public interface IPinViewEventListener : IJavaObject
        {
            /// <summary>p0 is the view; p1 is true when the user typed the last digit.</summary>
            void OnDataEntered(Pinview p0, bool p1);
        }
    }
}
