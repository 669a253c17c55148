// Replacement of the Java classes com.elroren.jellytogglebutton.EaseTypes (EaseType enum, CubicBezier, Linear): easing curves, offset = curve(t) for t in [0, 1].
using System;
using AndroidHost;

namespace JavaLibraries.Jellytogglebutton
{
    /// <summary>An easing curve by its control points (x1, y1) and (x2, y2), as CSS cubic-bezier.</summary>
    [JavaClass("com/elroren/jellytogglebutton/EaseTypes/CubicBezier")]
    public class CubicBezier
    {
        readonly float x1;
        readonly float y1;
        readonly float x2;
        readonly float y2;

        public CubicBezier(float x1, float y1, float x2, float y2)
        {
            this.x1 = x1;
            this.y1 = y1;
            this.x2 = x2;
            this.y2 = y2;
        }

        static float Bezier(float p1, float p2, float s) => 3 * p1 * (1 - s) * (1 - s) * s + 3 * p2 * (1 - s) * s * s + s * s * s;

        /// <summary>The curve's y where its x is t (x found by bisection).</summary>
        public float GetOffset(float t)
        {
            t = Math.Clamp(t, 0f, 1f);
            float lo = 0, hi = 1, s = t;
            for (int i = 0; i < 40; i++)
            {
                s = (lo + hi) / 2;
                if (Bezier(x1, x2, s) < t)
                {
                    lo = s;
                }
                else
                {
                    hi = s;
                }
            }
            return Bezier(y1, y2, s);
        }
    }

    [JavaClass("com/elroren/jellytogglebutton/EaseTypes/Linear")]
    public class Linear : CubicBezier
    {
        public Linear()
            : base(0, 0, 1, 1)
        {
        }
    }

    [JavaClass("com/elroren/jellytogglebutton/EaseTypes/EaseType")]
    public sealed class EaseType : JavaEnum
    {
        const float C1 = 1.70158f;
        const float C2 = C1 * 1.525f;
        const float C3 = C1 + 1;
        const float C4 = (float)(2 * Math.PI / 3);
        const float C5 = (float)(2 * Math.PI / 4.5);

        static int count;
        readonly Func<float, float> curve;

        EaseType(string name, Func<float, float> curve)
            : base(name, count++)
        {
            this.curve = curve;
        }

        static float Pow(float x, float y) => (float)Math.Pow(x, y);

        static float OutBounce(float t)
        {
            const float n1 = 7.5625f, d1 = 2.75f;
            if (t < 1 / d1)
            {
                return n1 * t * t;
            }
            if (t < 2 / d1)
            {
                t -= 1.5f / d1;
                return n1 * t * t + 0.75f;
            }
            if (t < 2.5 / d1)
            {
                t -= 2.25f / d1;
                return n1 * t * t + 0.9375f;
            }
            t -= 2.625f / d1;
            return n1 * t * t + 0.984375f;
        }

        public static readonly EaseType EaseInBack = new EaseType("EaseInBack", t => C3 * t * t * t - C1 * t * t);
        public static readonly EaseType EaseInBounce = new EaseType("EaseInBounce", t => 1 - OutBounce(1 - t));
        public static readonly EaseType EaseInCirc = new EaseType("EaseInCirc", t => 1 - (float)Math.Sqrt(1 - t * t));
        public static readonly EaseType EaseInCubic = new EaseType("EaseInCubic", t => t * t * t);
        public static readonly EaseType EaseInElastic = new EaseType("EaseInElastic", t => t <= 0 ? 0 : t >= 1 ? 1 : -Pow(2, 10 * t - 10) * (float)Math.Sin((10 * t - 10.75) * C4));
        public static readonly EaseType EaseInExpo = new EaseType("EaseInExpo", t => t <= 0 ? 0 : Pow(2, 10 * t - 10));
        public static readonly EaseType EaseInOutBack = new EaseType("EaseInOutBack", t => t < 0.5f
            ? Pow(2 * t, 2) * ((C2 + 1) * 2 * t - C2) / 2
            : (Pow(2 * t - 2, 2) * ((C2 + 1) * (t * 2 - 2) + C2) + 2) / 2);
        public static readonly EaseType EaseInOutBounce = new EaseType("EaseInOutBounce", t => t < 0.5f ? (1 - OutBounce(1 - 2 * t)) / 2 : (1 + OutBounce(2 * t - 1)) / 2);
        public static readonly EaseType EaseInOutCirc = new EaseType("EaseInOutCirc", t => t < 0.5f
            ? (1 - (float)Math.Sqrt(1 - Pow(2 * t, 2))) / 2
            : ((float)Math.Sqrt(1 - Pow(-2 * t + 2, 2)) + 1) / 2);
        public static readonly EaseType EaseInOutCubic = new EaseType("EaseInOutCubic", t => t < 0.5f ? 4 * t * t * t : 1 - Pow(-2 * t + 2, 3) / 2);
        public static readonly EaseType EaseInOutElastic = new EaseType("EaseInOutElastic", t => t <= 0 ? 0 : t >= 1 ? 1 : t < 0.5f
            ? -(Pow(2, 20 * t - 10) * (float)Math.Sin((20 * t - 11.125) * C5)) / 2
            : Pow(2, -20 * t + 10) * (float)Math.Sin((20 * t - 11.125) * C5) / 2 + 1);
        public static readonly EaseType EaseInOutExpo = new EaseType("EaseInOutExpo", t => t <= 0 ? 0 : t >= 1 ? 1 : t < 0.5f ? Pow(2, 20 * t - 10) / 2 : (2 - Pow(2, -20 * t + 10)) / 2);
        public static readonly EaseType EaseInOutQuad = new EaseType("EaseInOutQuad", t => t < 0.5f ? 2 * t * t : 1 - Pow(-2 * t + 2, 2) / 2);
        public static readonly EaseType EaseInOutQuart = new EaseType("EaseInOutQuart", t => t < 0.5f ? 8 * Pow(t, 4) : 1 - Pow(-2 * t + 2, 4) / 2);
        public static readonly EaseType EaseInOutQuint = new EaseType("EaseInOutQuint", t => t < 0.5f ? 16 * Pow(t, 5) : 1 - Pow(-2 * t + 2, 5) / 2);
        public static readonly EaseType EaseInOutSine = new EaseType("EaseInOutSine", t => -((float)Math.Cos(Math.PI * t) - 1) / 2);
        public static readonly EaseType EaseInQuad = new EaseType("EaseInQuad", t => t * t);
        public static readonly EaseType EaseInQuart = new EaseType("EaseInQuart", t => Pow(t, 4));
        public static readonly EaseType EaseInQuint = new EaseType("EaseInQuint", t => Pow(t, 5));
        public static readonly EaseType EaseInSine = new EaseType("EaseInSine", t => 1 - (float)Math.Cos(t * Math.PI / 2));
        public static readonly EaseType EaseOutBack = new EaseType("EaseOutBack", t => 1 + C3 * Pow(t - 1, 3) + C1 * Pow(t - 1, 2));
        public static readonly EaseType EaseOutBounce = new EaseType("EaseOutBounce", OutBounce);
        public static readonly EaseType EaseOutCirc = new EaseType("EaseOutCirc", t => (float)Math.Sqrt(1 - Pow(t - 1, 2)));
        public static readonly EaseType EaseOutCubic = new EaseType("EaseOutCubic", t => 1 - Pow(1 - t, 3));
        public static readonly EaseType EaseOutElastic = new EaseType("EaseOutElastic", t => t <= 0 ? 0 : t >= 1 ? 1 : Pow(2, -10 * t) * (float)Math.Sin((10 * t - 0.75) * C4) + 1);
        public static readonly EaseType EaseOutExpo = new EaseType("EaseOutExpo", t => t >= 1 ? 1 : 1 - Pow(2, -10 * t));
        public static readonly EaseType EaseOutQuad = new EaseType("EaseOutQuad", t => 1 - (1 - t) * (1 - t));
        public static readonly EaseType EaseOutQuart = new EaseType("EaseOutQuart", t => 1 - Pow(1 - t, 4));
        public static readonly EaseType EaseOutQuint = new EaseType("EaseOutQuint", t => 1 - Pow(1 - t, 5));
        public static readonly EaseType EaseOutSine = new EaseType("EaseOutSine", t => (float)Math.Sin(t * Math.PI / 2));
        public static readonly EaseType Linear = new EaseType("Linear", new Linear().GetOffset);

        /// <summary>The curve's value at t (t is clamped to [0, 1]).</summary>
        public float GetOffset(float t) => curve(Math.Clamp(t, 0f, 1f));

        public static EaseType[] Values() => new[]
        {
            EaseInBack, EaseInBounce, EaseInCirc, EaseInCubic, EaseInElastic, EaseInExpo, EaseInOutBack, EaseInOutBounce,
            EaseInOutCirc, EaseInOutCubic, EaseInOutElastic, EaseInOutExpo, EaseInOutQuad, EaseInOutQuart, EaseInOutQuint,
            EaseInOutSine, EaseInQuad, EaseInQuart, EaseInQuint, EaseInSine, EaseOutBack, EaseOutBounce, EaseOutCirc,
            EaseOutCubic, EaseOutElastic, EaseOutExpo, EaseOutQuad, EaseOutQuart, EaseOutQuint, EaseOutSine, Linear,
        };

        public static EaseType ValueOf(string name) => JavaEnums.ValueOf(Values(), name);
    }

    [JavaClass("com/elroren/jellytogglebutton/ColorChangeTypes/ColorChangeType")]
    public sealed class ColorChangeType : JavaEnum
    {
        public static readonly ColorChangeType Rgb = new ColorChangeType("RGB", 0);
        public static readonly ColorChangeType Hsv = new ColorChangeType("HSV", 1);

        ColorChangeType(string name, int ordinal)
            : base(name, ordinal)
        {
        }

        public static ColorChangeType[] Values() => new[] { Rgb, Hsv };

        public static ColorChangeType ValueOf(string name) => JavaEnums.ValueOf(Values(), name);
    }
}
