using Android.App;
using Android.OS;
using Android.Widget;
using MIRINOR.Common;

namespace MIRINOR.Droid.Helper
{
    /// <summary>
    /// Shows short messages as toasts. A message meant for the user (userFacing true) is always
    /// shown; a developer diagnostic (userFacing false) is shown only in debug builds and is
    /// otherwise only logged.
    /// </summary>
    public static class ToastHelper
    {
        public static void ShowMessage(string message, bool userFacing)
        {
            Show(message, userFacing, ToastLength.Short);
        }

        public static void ShowMessage_Long(string message, bool userFacing)
        {
            Show(message, userFacing, ToastLength.Long);
        }

        private static void Show(string message, bool userFacing, ToastLength length)
        {
            if (string.IsNullOrEmpty(message))
            {
                return;
            }
            DebugLog.Log("Toast: " + message);
            if (!userFacing && !ZenraDorConfig.debugMode)
            {
                return;
            }
            // The toast is made on the UI thread of the current activity, or through the main
            // looper with the application context when no activity is in front.
            Activity activity = ZenraDorApp.CurrentActivity;
            if (activity != null)
            {
                activity.RunOnUiThread(() => Toast.MakeText(activity, message, length).Show());
            }
            else
            {
                new Handler(Looper.MainLooper).Post(() => Toast.MakeText(Application.Context, message, length).Show());
            }
        }
    }
}
