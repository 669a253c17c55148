// Stand-in for Mono.Android's Android.Util (Log, Base64, DisplayMetrics, TypedValue, IAttributeSet); part of stubs/Android.
using System;
using Android.Runtime;

namespace Android.Util
{
    /// <summary>The XML attributes a view was declared with in a layout.</summary>
    [Register("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
    public interface IAttributeSet : IJavaObject
    {
        string GetAttributeValue(string namespaceUri, string name);
    }

    /// <summary>The log: lines go to standard error as "X/tag: message".</summary>
    public static class Log
    {
        /// <summary>
        /// This returns the message length in characters (0 for null). Android's Log returns the
        /// number of bytes written to the log.
        /// </summary>
        private static int Write(char level, string tag, string msg)
        {
            Console.Error.WriteLine($"{level}/{tag}: {msg}");
            return msg?.Length ?? 0;
        }

        public static int Debug(string tag, string msg) => Write('D', tag, msg);

        public static int Debug(string tag, string format, params object[] args) => Write('D', tag, string.Format(format, args));

        public static int Info(string tag, string msg) => Write('I', tag, msg);

        public static int Error(string tag, string format, params object[] args) => Write('E', tag, string.Format(format, args));
    }

    [Flags]
    public enum Base64Flags
    {
        NoPadding = 1,
        NoWrap = 2,
        UrlSafe = 8,
    }

    public static class Base64
    {
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            var s = Convert.ToBase64String(input);
            if ((flags & Base64Flags.NoPadding) != 0)
            {
                s = s.TrimEnd('=');
            }
            if ((flags & Base64Flags.UrlSafe) != 0)
            {
                s = s.Replace('+', '-').Replace('/', '_');
            }
            if ((flags & Base64Flags.NoWrap) == 0)
            {
                var sb = new System.Text.StringBuilder();
                for (int i = 0; i < s.Length; i += 76)
                {
                    sb.Append(s, i, Math.Min(76, s.Length - i)).Append('\n');
                }
                s = sb.ToString();
            }
            return s;
        }
    }

    public enum ComplexUnitType
    {
        Dip = 1,
        Sp = 2,
    }

    /// <summary>Screen size and density of the stand-in device.</summary>
    public class DisplayMetrics : Java.Lang.Object
    {
        internal const int ScreenWidth = 1080;
        internal const int ScreenHeight = 2160;
        internal const float ScreenDensity = 2.625f;

        public int HeightPixels { get; set; }

        public int WidthPixels { get; set; }

        public float Density { get; set; }

        public float ScaledDensity { get; set; }

        internal void SetFromScreen()
        {
            WidthPixels = ScreenWidth;
            HeightPixels = ScreenHeight;
            Density = ScreenDensity;
            ScaledDensity = ScreenDensity;
        }
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            switch (unit)
            {
                case ComplexUnitType.Dip:
                    return value * metrics.Density;
                case ComplexUnitType.Sp:
                    return value * metrics.ScaledDensity;
                // Any other unit returns the value unchanged. Android converts pixels, points,
                // inches and millimetres, and returns 0 for an unknown unit.
                default:
                    return value;
            }
        }
    }
}
