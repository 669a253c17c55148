/*
 * Implements a text span that draws text in a given typeface and colour, with an optional text
 * size. Android calls both the draw and measure overrides, and both apply the same settings. This
 * keeps measured text width consistent with the drawn text. A textSize of -1 means the paint's own
 * size is left unchanged.
 */
using Android.Graphics;
using Android.Text;
using Android.Text.Style;
using Java.Lang;

namespace MIRINOR.Droid.Util
{
    public class CustomTypefaceSpan : TypefaceSpan
    {
        readonly Color color;
        readonly Typeface newType;
        /// <summary>
        /// The value -1 marks that no size was given. It is set only by the four-argument
        /// constructor.
        /// </summary>
        int textSize = -1;

        public CustomTypefaceSpan
        (string s, Typeface typeface, Color i) : base(s)
        {
            newType = typeface;
            color = i;
        }

        public CustomTypefaceSpan(string s, Typeface typeface, int i, Color j) : base(s)
        {
            newType = typeface;
            textSize = i;
            color = j;
        }

        private static void applyCustomTypeFace
        (Paint paint, Typeface typeface, Color i)
        {
            // Style bits that the paint's current typeface has but the new typeface lacks are
            // simulated. For example, a bold-italic paint (3) given a bold typeface (1) leaves 3 &
            // ~1 = 2, so only the italic skew is applied. A paint with no typeface gives 0, so
            // nothing is simulated.
            TypefaceStyle style = paint.Typeface?.Style ?? 0;
            style &= ~typeface.Style;
            if (((int)style & 1) != 0)
            {
                paint.FakeBoldText = true;
            }
            if (((int)style & 2) != 0)
            {
                paint.TextSkewX = -0.25f;
            }
            paint.Color = i;
            paint.SetTypeface(typeface);
        }

        private static void applyCustomTypeFace(Paint paint, Typeface typeface, int i, Color c)
        {
            TypefaceStyle style = paint.Typeface?.Style ?? 0;
            style &= ~typeface.Style;
            if (((int)style & 1) != 0)
            {
                paint.FakeBoldText = true;
            }
            if (((int)style & 2) != 0)
            {
                paint.TextSkewX = -0.25f;
            }
            paint.Color = c;
            paint.SetTypeface(typeface);
            // The size is assigned after the typeface, and the value is in pixels, the unit
            // Paint.TextSize uses.
            paint.TextSize = i;
        }

        public void updateDrawState(TextPaint textpaint)
        {
            if (textSize == -1)
                applyCustomTypeFace(textpaint, newType, color);
            else
                applyCustomTypeFace(textpaint, newType, textSize, color);
        }

        public void updateMeasureState(TextPaint textpaint)
        {
            if (textSize == -1)
                applyCustomTypeFace(textpaint, newType, color);
            else
                applyCustomTypeFace(textpaint, newType, textSize, color);
        }

        public override void UpdateDrawState(TextPaint ds)
        {
            updateDrawState(ds);
        }

        public override void UpdateMeasureState(TextPaint paint)
        {
            updateMeasureState(paint);
        }
    }
}
