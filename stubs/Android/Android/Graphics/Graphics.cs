// Stand-in for Mono.Android's Android.Graphics (Bitmap, BitmapFactory, Color, Paint, PointF, Rect, Typeface); part of stubs/Android.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Graphics
{
    /// <summary>A decoded image: only its size is kept (nothing is drawn).</summary>
    public sealed class Bitmap : Java.Lang.Object
    {
        internal Bitmap(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }
    }

    /// <summary>A rectangle; only its top and bottom edges are kept.</summary>
    public sealed class Rect : Java.Lang.Object
    {
        public int Top { get; set; }

        public int Bottom { get; set; }
    }

    /// <summary>Reads the size of PNG, GIF and JPEG images; anything else does not decode (null).</summary>
    public static class BitmapFactory
    {
        public static Bitmap DecodeStream(Stream stream)
        {
            if (stream == null)
            {
                return null;
            }
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return Decode(ms.ToArray());
            }
        }

        public static Bitmap DecodeFile(string pathName)
        {
            return File.Exists(pathName) ? Decode(File.ReadAllBytes(pathName)) : null;
        }

        private static Bitmap Decode(byte[] b)
        {
            if (b.Length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
            {
                return new Bitmap(BigEndian(b, 16), BigEndian(b, 20));
            }
            if (b.Length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
            {
                return new Bitmap(b[6] | (b[7] << 8), b[8] | (b[9] << 8));
            }
            if (b.Length >= 4 && b[0] == 0xFF && b[1] == 0xD8)
            {
                int i = 2;
                while (i + 9 < b.Length)
                {
                    if (b[i] != 0xFF)
                    {
                        return null;
                    }
                    byte marker = b[i + 1];
                    int len = (b[i + 2] << 8) | b[i + 3];
                    if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
                    {
                        return new Bitmap((b[i + 7] << 8) | b[i + 8], (b[i + 5] << 8) | b[i + 6]);
                    }
                    i += 2 + len;
                }
            }
            return null;
        }

        private static int BigEndian(byte[] b, int at)
        {
            return (b[at] << 24) | (b[at + 1] << 16) | (b[at + 2] << 8) | b[at + 3];
        }
    }

    /// <summary>An ARGB colour.</summary>
    public struct Color
    {
        public Color(int argb)
        {
            Argb = argb;
        }

        public int Argb { get; }

        public static Color Blue => new Color(unchecked((int)0xFF0000FF));

        public static Color Gray => new Color(unchecked((int)0xFF888888));

        /// <summary>Parses "#RRGGBB" or "#AARRGGBB".</summary>
        public static Color ParseColor(string colorString)
        {
            // Only the hex forms parse in this stub. Android's ParseColor also accepts colour
            // names such as "red" or "gray", which throw here.
            if (colorString == null || !colorString.StartsWith("#") || (colorString.Length != 7 && colorString.Length != 9))
            {
                throw new Java.Lang.IllegalArgumentException("Unknown color");
            }
            uint v = Convert.ToUInt32(colorString.Substring(1), 16);
            if (colorString.Length == 7)
            {
                v |= 0xFF000000;
            }
            return new Color(unchecked((int)v));
        }

        public override string ToString()
        {
            return "#" + ((uint)Argb).ToString("X8");
        }
    }

    [Flags]
    public enum TypefaceStyle
    {
        Normal = 0,
    }

    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        public Typeface()
        {
        }

        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public TypefaceStyle Style { get; internal set; }

        /// <summary>
        /// This stub ignores the family name and gives a bare typeface carrying only the style,
        /// whereas Android looks the named family up.
        /// </summary>
        public static Typeface Create(string familyName, TypefaceStyle style)
        {
            return new Typeface { Style = style };
        }
    }

    [Register("android/graphics/PointF", DoNotGenerateAcw = true)]
    public class PointF : Java.Lang.Object
    {
        public PointF()
        {
        }

        public float X { get; set; }

        public float Y { get; set; }
    }

    /// <summary>Text drawing settings (kept, never drawn).</summary>
    public class Paint : Java.Lang.Object
    {
        public Typeface Typeface { get; private set; }

        public bool FakeBoldText { get; set; }

        public float TextSkewX { get; set; }

        public Color Color { get; set; }

        public float TextSize { get; set; }

        public Typeface SetTypeface(Typeface typeface)
        {
            Typeface = typeface;
            return typeface;
        }
    }
}

namespace Android.Graphics.Drawables
{
    /// <summary>Stand-in for android.graphics.drawable.Drawable (the namespace is imported).</summary>
    public abstract class Drawable : Java.Lang.Object
    {
    }
}
