using Android.App;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using MIRINOR.Common;

namespace MIRINOR.Common.Utils
{
    /// <summary>
    /// The workaround for Android issue 5497: in a full-screen window, adjustResize does not
    /// shrink the content when the soft keyboard shows. The workaround listens to the layout passes
    /// of the view set as the activity's content and, while the keyboard covers more than a quarter
    /// of the screen, gives that view the height that still shows (the full height again when the
    /// keyboard goes).
    /// </summary>
    public class AndroidBug5497Workaround
    {
        private readonly View mChildOfContent;
        private readonly ViewGroup.LayoutParams frameLayoutParams;
        private readonly IWindowManager windowManager;
        private int usableHeightPrevious;

        /// <summary>
        /// Attaches to the first child of the activity's content frame (the view given to
        /// SetContentView). An activity without content yet is left alone.
        /// </summary>
        public static void assistActivity(Activity activity, IWindowManager windowManager)
        {
            var content = activity.FindViewById<FrameLayout>(Android.Resource.Id.Content);
            if (content == null || content.ChildCount == 0)
            {
                DebugLog.Log("AndroidBug5497Workaround: the activity has no content view yet", DebugLogLevel.WARNING);
                return;
            }
            new AndroidBug5497Workaround(content.GetChildAt(0), windowManager);
        }

        private AndroidBug5497Workaround(View childOfContent, IWindowManager windowManager)
        {
            mChildOfContent = childOfContent;
            frameLayoutParams = childOfContent.LayoutParameters;
            this.windowManager = windowManager;
            mChildOfContent.ViewTreeObserver.GlobalLayout += (sender, e) => PossiblyResizeChildOfContent();
        }

        private void PossiblyResizeChildOfContent()
        {
            int usableHeightNow = ComputeUsableHeight();
            if (usableHeightNow != usableHeightPrevious)
            {
                var metrics = new DisplayMetrics();
                windowManager.DefaultDisplay.GetMetrics(metrics);
                int usableHeightSansKeyboard = metrics.HeightPixels;
                int heightDifference = usableHeightSansKeyboard - usableHeightNow;
                if (heightDifference > usableHeightSansKeyboard / 4)
                {
                    // The keyboard is probably showing.
                    frameLayoutParams.Height = usableHeightSansKeyboard - heightDifference;
                }
                else
                {
                    // The keyboard is probably hidden.
                    frameLayoutParams.Height = usableHeightSansKeyboard;
                }
                mChildOfContent.RequestLayout();
                usableHeightPrevious = usableHeightNow;
            }
        }

        private int ComputeUsableHeight()
        {
            var r = new Rect();
            mChildOfContent.GetWindowVisibleDisplayFrame(r);
            return r.Bottom - r.Top;
        }
    }
}
