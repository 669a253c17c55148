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
        private readonly View content;
        private readonly IWindowManager windowManager;
        private int lastVisibleHeight;

        /// <summary>
        /// Attaches to the first child of the activity's content frame (the view given to
        /// SetContentView). An activity without content yet is left alone.
        /// </summary>
        public static void assistActivity(Activity activity, IWindowManager windowManager)
        {
            var frame = activity.FindViewById<FrameLayout>(Android.Resource.Id.Content);
            if (frame == null || frame.ChildCount == 0)
            {
                DebugLog.Log("AndroidBug5497Workaround: the activity has no content view yet", DebugLogLevel.WARNING);
                return;
            }
            new AndroidBug5497Workaround(frame.GetChildAt(0), windowManager);
        }

        private AndroidBug5497Workaround(View content, IWindowManager windowManager)
        {
            this.content = content;
            this.windowManager = windowManager;
            content.ViewTreeObserver.GlobalLayout += (sender, e) => FitToVisibleFrame();
        }

        /// <summary>
        /// Runs after each layout pass; does nothing until the window's visible height changes.
        /// </summary>
        private void FitToVisibleFrame()
        {
            var frame = new Rect();
            content.GetWindowVisibleDisplayFrame(frame);
            int visibleHeight = frame.Bottom - frame.Top;
            if (visibleHeight == lastVisibleHeight)
            {
                return;
            }
            lastVisibleHeight = visibleHeight;

            var display = new DisplayMetrics();
            windowManager.DefaultDisplay.GetMetrics(display);
            int screenHeight = display.HeightPixels;
            bool keyboardCoversScreen = screenHeight - visibleHeight > screenHeight / 4;
            content.LayoutParameters.Height = keyboardCoversScreen ? visibleHeight : screenHeight;
            content.RequestLayout();
        }
    }
}
