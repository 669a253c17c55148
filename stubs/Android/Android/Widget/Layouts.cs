// Stand-in for Mono.Android's Android.Widget layouts and simple views (FrameLayout, LinearLayout, ImageView, ProgressBar, NumberPicker, DatePicker, SearchView, ...); part of stubs/Android.
using System;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/FrameLayout", DoNotGenerateAcw = true)]
    public class FrameLayout : ViewGroup
    {
        public FrameLayout(Context context)
            : base(context)
        {
        }

        public FrameLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("android/widget/LinearLayout", DoNotGenerateAcw = true)]
    public class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context)
            : base(context)
        {
        }

        public LinearLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public GravityFlags HorizontalGravity { get; private set; }

        /// <summary>
        /// Only stores the value; no children are measured or placed here, while Android's
        /// LinearLayout positions its children by this gravity.
        /// </summary>
        public void SetHorizontalGravity(GravityFlags horizontalGravity)
        {
            HorizontalGravity = horizontalGravity;
        }
    }

    [Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
    public class RelativeLayout : ViewGroup
    {
        public RelativeLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("android/widget/AbsoluteLayout", DoNotGenerateAcw = true)]
    public class AbsoluteLayout : ViewGroup
    {
        public AbsoluteLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    [Register("android/widget/ScrollView", DoNotGenerateAcw = true)]
    public class ScrollView : FrameLayout
    {
        public ScrollView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    /// <summary>An image view: keeps which image it shows.</summary>
    [Register("android/widget/ImageView", DoNotGenerateAcw = true)]
    public class ImageView : View
    {
        private string image;

        public ImageView(Context context)
            : base(context)
        {
        }

        public ImageView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public void SetImageBitmap(Android.Graphics.Bitmap bm)
        {
            // Keeps a text such as "bitmap 48x48" in place of the pixels, where Android draws the
            // bitmap; a null bitmap clears the image.
            image = bm == null ? null : "bitmap " + bm.Width + "x" + bm.Height;
        }

        public void SetImageResource(int resId)
        {
            image = resId == 0 ? null : "@" + (AndroidHost.AppResources.NameOf("Drawable", resId) ?? AndroidHost.AppResources.NameOf("Mipmap", resId) ?? resId.ToString("x"));
        }

        internal override void OnInflated(AndroidHost.XmlAttributeSet attrs)
        {
            var src = attrs.Get("android:src") ?? attrs.Get("app:srcCompat");
            if (src != null)
            {
                image = src.TrimStart('@');
                image = "@" + image.Substring(image.IndexOf('/') + 1);
            }
        }

        internal override void DescribeState(StringBuilder sb)
        {
            if (image != null)
            {
                sb.Append(" image=").Append(image);
            }
            base.DescribeState(sb);
        }
    }

    [Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
    public class ProgressBar : View
    {
        public ProgressBar(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }

    /// <summary>A number picker: a value between MinValue and MaxValue, optionally shown as texts.</summary>
    [Register("android/widget/NumberPicker", DoNotGenerateAcw = true)]
    public class NumberPicker : LinearLayout
    {
        private string[] displayed;
        private int value;

        public NumberPicker(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        /// <summary>
        /// A plain property here: setting it neither rejects a negative value nor moves Value into
        /// the new range, as Android's setMinValue does.
        /// </summary>
        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Value
        {
            get => value;
            set => this.value = Math.Max(MinValue, Math.Min(MaxValue, value));
        }

        public void SetDisplayedValues(string[] displayedValues)
        {
            displayed = displayedValues;
        }

        internal override bool TypeByUser(string typed)
        {
            if (displayed != null)
            {
                int at = Array.FindIndex(displayed, d => string.Equals(d, typed, StringComparison.OrdinalIgnoreCase));
                if (at >= 0)
                {
                    Value = MinValue + at;
                    return true;
                }
            }
            if (int.TryParse(typed, out var v))
            {
                Value = v;
                return true;
            }
            return false;
        }

        internal override void DescribeState(StringBuilder sb)
        {
            sb.Append(" value=").Append(Value);
            int at = Value - MinValue;
            if (displayed != null && at >= 0 && at < displayed.Length)
            {
                sb.Append(' ').Append(AndroidHost.Device.Quote(displayed[at]));
            }
            base.DescribeState(sb);
        }
    }

    /// <summary>A date picker: year, month (0-based) and day, within MinDate..MaxDate.</summary>
    [Register("android/widget/DatePicker", DoNotGenerateAcw = true)]
    public class DatePicker : FrameLayout
    {
        public DatePicker(Context context)
            : base(context)
        {
            var today = DateTime.Today;
            UpdateDate(today.Year, today.Month - 1, today.Day);
        }

        public bool CalendarViewShown { get; set; }

        public bool SpinnersShown { get; set; }

        /// <summary>
        /// Setting MinDate or MaxDate here does not move the current date into range, unlike
        /// Android, where setMinDate and setMaxDate adjust the shown date.
        /// </summary>
        public long MinDate { get; set; }

        public long MaxDate { get; set; }

        public int Year { get; private set; }

        public int Month { get; private set; }

        public int DayOfMonth { get; private set; }

        /// <summary>Sets the date, kept within MinDate..MaxDate (milliseconds since 1970, when set).</summary>
        public void UpdateDate(int year, int month, int dayOfMonth)
        {
            var date = new DateTime(year, 1, 1).AddMonths(month).AddDays(dayOfMonth - 1);
            long millis = (long)(date - DateTime.UnixEpoch).TotalMilliseconds;
            // A MinDate or MaxDate of 0 means no bound here, while Android's DatePicker starts
            // with its own default bounds.
            if (MinDate != 0 && millis < MinDate)
            {
                date = DateTime.UnixEpoch.AddMilliseconds(MinDate).Date;
            }
            else if (MaxDate != 0 && millis > MaxDate)
            {
                date = DateTime.UnixEpoch.AddMilliseconds(MaxDate).Date;
            }
            Year = date.Year;
            Month = date.Month - 1;
            DayOfMonth = date.Day;
        }

        /// <summary>The user sets the date as yyyy-MM-dd.</summary>
        internal override bool TypeByUser(string typed)
        {
            if (DateTime.TryParseExact(typed, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out var d))
            {
                UpdateDate(d.Year, d.Month - 1, d.Day);
                return true;
            }
            return false;
        }

        internal override void DescribeState(StringBuilder sb)
        {
            sb.Append(" date=").Append($"{Year:0000}-{Month + 1:00}-{DayOfMonth:00}");
            base.DescribeState(sb);
        }
    }

    /// <summary>The framework search view: typing raises QueryTextChange.</summary>
    [Register("android/widget/SearchView", DoNotGenerateAcw = true)]
    public class SearchView : LinearLayout
    {
        public SearchView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public event EventHandler<QueryTextChangeEventArgs> QueryTextChange;

        public bool Iconified { get; set; } = true;

        public string Query { get; private set; } = "";

        public string QueryHint { get; private set; }

        public void SetQueryHint(string hint)
        {
            QueryHint = hint;
        }

        internal override bool TakesTaps => true;

        internal override void TapByUser()
        {
            Iconified = false;
            base.TapByUser();
        }

        internal override bool TypeByUser(string typed)
        {
            Iconified = false;
            Query = typed;
            QueryTextChange?.Invoke(this, new QueryTextChangeEventArgs(true, typed));
            return true;
        }

        internal override void DescribeState(StringBuilder sb)
        {
            sb.Append(" query=").Append(AndroidHost.Device.Quote(Query));
            if (Query.Length == 0 && QueryHint != null)
            {
                sb.Append(" hint=").Append(AndroidHost.Device.Quote(QueryHint));
            }
            base.DescribeState(sb);
        }

        public class QueryTextChangeEventArgs : EventArgs
        {
            public QueryTextChangeEventArgs(bool handled, string newText)
            {
                Handled = handled;
                NewText = newText;
            }

            public bool Handled { get; set; }

            public string NewText { get; }
        }
    }

    public enum ToastLength
    {
        Short = 0,
        Long = 1,
    }

    /// <summary>A toast: the device records its text when it is shown.</summary>
    public class Toast : Java.Lang.Object
    {
        private string text;

        public Toast(Context context)
        {
        }

        public ToastLength Duration { get; set; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(context) { text = text, Duration = duration };
        }

        public void Show()
        {
            // Only hands the text to the device record; nothing is displayed, and the context and
            // Duration play no part, while Android shows the message for a short or long time.
            AndroidHost.Device.RecordToast(text);
        }
    }
}
