/*
 * Reports whether Google Play Services can be used on this device and logs the outcome under the
 * tag "MainActivity".
 */
using Android.Content;
using Android.Gms.Common;
using Android.Util;

namespace MIRINOR.Droid.Helper
{
    public class GooglePlayHelper
    {
        public static bool IsGooglePlayServicesInstalled(Context ctx)
        {
            int queryResult = GoogleApiAvailability.Instance.IsGooglePlayServicesAvailable(ctx);
            if (queryResult == ConnectionResult.Success)
            {
                Log.Info("MainActivity", "Google Play Services is installed on this device.");
                return true;
            }

            // Only errors the user can resolve are logged with their description. Every
            // non-success result, logged or not, returns false.
            if (GoogleApiAvailability.Instance.IsUserResolvableError(queryResult))
            {
                string errorString = GoogleApiAvailability.Instance.GetErrorString(queryResult);
                Log.Error("MainActivity", "There is a problem with Google Play Services on this device: {0} - {1}", queryResult, errorString);
            }

            return false;
        }
    }
}
