// Stand-in for Mono.Android's Android.Text (spans, Html, text change events); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Net;
using System.Text.RegularExpressions;
using Android.Runtime;

namespace Android.Text
{
    [Flags]
    public enum SpanTypes
    {
        InclusiveInclusive = 18,
    }

    [Register("android/text/Spanned", "", "Android.Text.ISpannedInvoker")]
    public interface ISpanned : Java.Lang.ICharSequence
    {
    }

    /// <summary>Text with spans (kept; nothing is drawn).</summary>
    public class SpannableString : Java.Lang.Object, ISpanned
    {
        private readonly string text;
        private readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        public SpannableString(string source)
        {
            text = source ?? "";
        }

        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            // This throws .NET's IndexOutOfRangeException. Through Mono.Android, Android's bounds
            // error arrives as Java.Lang.IndexOutOfBoundsException.
            if (start < 0 || end > text.Length || start > end)
            {
                throw new IndexOutOfRangeException($"setSpan ({start} ... {end}) ends beyond length {text.Length}");
            }
            spans.Add((what, start, end, flags));
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>Editable text with spans.</summary>
    public class SpannableStringBuilder : Java.Lang.Object, ISpanned
    {
        private readonly string text;
        private readonly List<(Java.Lang.Object What, int Start, int End, SpanTypes Flags)> spans = new List<(Java.Lang.Object, int, int, SpanTypes)>();

        private int Find(Java.Lang.Object what)
        {
            return spans.FindIndex(s => ReferenceEquals(s.What, what));
        }

        public int GetSpanStart(Java.Lang.Object what)
        {
            int i = Find(what);
            return i < 0 ? -1 : spans[i].Start;
        }

        public int GetSpanEnd(Java.Lang.Object what)
        {
            int i = Find(what);
            return i < 0 ? -1 : spans[i].End;
        }

        public SpanTypes GetSpanFlags(Java.Lang.Object what)
        {
            int i = Find(what);
            return i < 0 ? 0 : spans[i].Flags;
        }

        /// <summary>
        /// Unlike Android, which throws for a span outside the text, this does no range check.
        /// Setting a span that is already attached moves it, as on Android.
        /// </summary>
        public void SetSpan(Java.Lang.Object what, int start, int end, SpanTypes flags)
        {
            RemoveSpan(what);
            spans.Add((what, start, end, flags));
        }

        public void RemoveSpan(Java.Lang.Object what)
        {
            int i = Find(what);
            if (i >= 0)
            {
                spans.RemoveAt(i);
            }
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>Text made from HTML: the tags are dropped, links are kept.</summary>
    internal sealed class HtmlSpanned : Java.Lang.Object, ISpanned
    {
        private readonly string text;

        public HtmlSpanned(string text, List<(string Url, int Start, int End)> links)
        {
            this.text = text;
            Links = links;
        }

        public List<(string Url, int Start, int End)> Links { get; }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>Turns HTML into plain text with line breaks for &lt;br&gt; and &lt;p&gt;, as Html.fromHtml shows it.</summary>
    public static class Html
    {
        /// <summary>
        /// Only links survive as spans here, and each block tag gives at most one line break.
        /// Android's Html.fromHtml also keeps bold, italic and other styling as spans, and by
        /// default it separates paragraphs with a blank line.
        /// </summary>
        [Obsolete("deprecated")]
        public static ISpanned FromHtml(string source)
        {
            var links = new List<(string, int, int)>();
            var sb = new System.Text.StringBuilder();
            string pendingUrl = null;
            int linkStart = 0;
            foreach (Match m in Regex.Matches(source ?? "", "<[^>]*>|[^<]+"))
            {
                var token = m.Value;
                if (!token.StartsWith("<"))
                {
                    sb.Append(WebUtility.HtmlDecode(Regex.Replace(token, @"\s+", " ")));
                    continue;
                }
                var tag = Regex.Match(token, @"^</?\s*([a-zA-Z0-9]+)").Groups[1].Value.ToLowerInvariant();
                bool closing = token.StartsWith("</");
                if (tag == "br")
                {
                    sb.Append('\n');
                }
                else if ((tag == "p" || tag == "div" || tag == "li" || tag.Length == 2 && tag[0] == 'h' && char.IsDigit(tag[1])) && sb.Length > 0 && sb[sb.Length - 1] != '\n')
                {
                    sb.Append('\n');
                }
                else if (tag == "a" && !closing)
                {
                    pendingUrl = Regex.Match(token, "href\\s*=\\s*[\"']([^\"']*)[\"']").Groups[1].Value;
                    linkStart = sb.Length;
                }
                else if (tag == "a" && closing && pendingUrl != null)
                {
                    links.Add((WebUtility.HtmlDecode(pendingUrl), linkStart, sb.Length));
                    pendingUrl = null;
                }
            }
            return new HtmlSpanned(sb.ToString().Trim('\n'), links);
        }
    }

    /// <summary>Paint for text (the span methods take it).</summary>
    public class TextPaint : Android.Graphics.Paint
    {
    }

    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(string text, int start, int before, int after)
        {
            Text = text;
            Start = start;
            BeforeCount = before;
            AfterCount = after;
        }

        public string Text { get; }

        public int Start { get; }

        public int BeforeCount { get; }

        public int AfterCount { get; }
    }
}

namespace Android.Text.Method
{
    [Register("android/text/method/MovementMethod", "", "Android.Text.Method.IMovementMethodInvoker")]
    public interface IMovementMethod : IJavaObject
    {
    }

    /// <summary>Makes links in a text view follow taps.</summary>
    public class LinkMovementMethod : Java.Lang.Object, IMovementMethod
    {
        private static readonly LinkMovementMethod instance = new LinkMovementMethod();

        public static IMovementMethod Instance => instance;
    }
}

namespace Android.Text.Style
{
    public class AbsoluteSizeSpan : Java.Lang.Object
    {
        public AbsoluteSizeSpan(int size)
        {
            Size = size;
        }

        public int Size { get; }
    }

    public class ForegroundColorSpan : Java.Lang.Object
    {
        public ForegroundColorSpan(Android.Graphics.Color color)
        {
            ForegroundColor = color.Argb;
        }

        public int ForegroundColor { get; }
    }

    public abstract class ClickableSpan : Java.Lang.Object
    {
        public abstract void OnClick(Android.Views.View widget);
    }

    public class TypefaceSpan : Java.Lang.Object
    {
        public TypefaceSpan(string family)
        {
            Family = family;
        }

        public string Family { get; }

        public virtual void UpdateDrawState(TextPaint ds)
        {
            ds.SetTypeface(Android.Graphics.Typeface.Create(Family, ds.Typeface?.Style ?? 0));
        }

        public virtual void UpdateMeasureState(TextPaint paint)
        {
            UpdateDrawState(paint);
        }
    }

    public class URLSpan : Java.Lang.Object
    {
        /// <summary>
        /// This is always null in this stub, which has no constructor taking a URL. Android's
        /// URLSpan returns the URL it was created with.
        /// </summary>
        public string URL { get; }
    }
}
