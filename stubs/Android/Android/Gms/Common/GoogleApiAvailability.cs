// Stand-in for Android.Gms.Common.GoogleApiAvailability and ConnectionResult: whether Google Play services are usable on the stand-in device; part of stubs/Android.
using AndroidHost;

namespace Android.Gms.Common
{
    /// <summary>Play services status codes.</summary>
    public class ConnectionResult : Java.Lang.Object
    {
        public const int Success = 0;

        public const int ServiceMissing = 1;

        public const int ServiceVersionUpdateRequired = 2;

        public const int ServiceDisabled = 3;

        public const int ServiceInvalid = 9;

        private ConnectionResult()
        {
        }
    }

    /// <summary>Checks that Google Play services are installed and usable.</summary>
    [Android.Runtime.Register("com/google/android/gms/common/GoogleApiAvailability")]
    public class GoogleApiAvailability : Java.Lang.Object
    {
        private GoogleApiAvailability()
        {
        }

        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary><see cref="ConnectionResult.Success"/> when the device has Play services,
        /// otherwise <see cref="ConnectionResult.ServiceMissing"/>.</summary>
        public int IsGooglePlayServicesAvailable(Android.Content.Context context)
        {
            return DeviceState.PlayServicesAvailable ? ConnectionResult.Success : ConnectionResult.ServiceMissing;
        }

        /// <summary>True for the problems the user can fix (install, update or enable Play services).</summary>
        public bool IsUserResolvableError(int errorCode)
        {
            return errorCode == ConnectionResult.ServiceMissing
                || errorCode == ConnectionResult.ServiceVersionUpdateRequired
                || errorCode == ConnectionResult.ServiceDisabled
                || errorCode == ConnectionResult.ServiceInvalid;
        }

        /// <summary>The name of a status code.</summary>
        public string GetErrorString(int errorCode)
        {
            switch (errorCode)
            {
                case ConnectionResult.Success:
                    return "SUCCESS";
                case ConnectionResult.ServiceMissing:
                    return "SERVICE_MISSING";
                case ConnectionResult.ServiceVersionUpdateRequired:
                    return "SERVICE_VERSION_UPDATE_REQUIRED";
                case ConnectionResult.ServiceDisabled:
                    return "SERVICE_DISABLED";
                case ConnectionResult.ServiceInvalid:
                    return "SERVICE_INVALID";
                default:
                    return "UNKNOWN_ERROR_CODE(" + errorCode + ")";
            }
        }
    }
}
