// Stand-in for AndroidX's AndroidX.ConstraintLayout.Widget.ConstraintLayout (a plain container); part of stubs/Android.
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace AndroidX.ConstraintLayout.Widget
{
    [Register("androidx/constraintlayout/widget/ConstraintLayout", DoNotGenerateAcw = true)]
    public class ConstraintLayout : global::Android.Views.ViewGroup
    {
        public ConstraintLayout(Context context)
            : base(context)
        {
        }

        public ConstraintLayout(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }
    }
}
