// Stand-in for AndroidX's AndroidX.CardView.Widget.CardView (a plain container); part of stubs/Android.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace AndroidX.CardView.Widget
{
    [Register("androidx/cardview/widget/CardView", DoNotGenerateAcw = true)]
    public class CardView : global::Android.Widget.FrameLayout
    {
        public CardView(Context context)
            : base(context)
        {
        }

        public CardView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
