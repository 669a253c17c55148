using System.Runtime.CompilerServices;
using Android.App;
using Android.Views;
using Android.Widget;
using MIRINOR.Common;

namespace MIRINOR.Common.Utils
{
    /// <summary>
    /// The workaround for Android issue 5497: in a full-screen window, adjustResize does not
    /// shrink the content when the soft keyboard shows, so the workaround holds on to the view set
    /// as the activity's content and its layout parameters, whose height is what gets adjusted.
    /// Nothing is drawn on this host, so the view and parameters are only kept, once per activity.
    /// </summary>
    public static class AndroidBug5497Workaround
    {
        private static readonly ConditionalWeakTable<Activity, AssistedContent> Assisted = new ConditionalWeakTable<Activity, AssistedContent>();

        /// <summary>
        /// Attaches to the first child of the activity's content frame (the view given to
        /// SetContentView). An activity without content yet is left alone; calling this again
        /// attaches to the current content.
        /// </summary>
        public static void assistActivity(Activity activity, IWindowManager windowManager)
        {
            if (activity == null)
            {
                return;
            }
            var content = activity.FindViewById<FrameLayout>(Android.Resource.Id.Content);
            if (content == null || content.ChildCount == 0)
            {
                DebugLog.Log("AndroidBug5497Workaround: the activity has no content view yet", DebugLogLevel.WARNING);
                return;
            }
            var child = content.GetChildAt(0);
            Assisted.AddOrUpdate(activity, new AssistedContent(child, child.LayoutParameters));
        }

        private sealed class AssistedContent
        {
            public AssistedContent(View childOfContent, ViewGroup.LayoutParams layoutParams)
            {
                ChildOfContent = childOfContent;
                LayoutParams = layoutParams;
            }

            public View ChildOfContent { get; }

            public ViewGroup.LayoutParams LayoutParams { get; }
        }
    }
}
