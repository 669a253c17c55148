using System;
using Android.Runtime;
using MIRINOR.Common;

namespace MIRINOR.Droid.Common.Helper
{
    /// <summary>
    /// The messages the setup screens show when a Wi-Fi profile cannot be added, and the handler
    /// for errors nothing else caught.
    /// </summary>
    public static class ErrorManager
    {
        /// <summary>An existing profile could not be removed, so the new one could not replace it.</summary>
        public const string NETWORK_REMOVE_DUPLICATE = "A Wi-Fi profile with the same name already exists on this device and could not be replaced. Please remove it in your Wi-Fi settings and try again.";

        /// <summary>SIM-based setup is not available; Next leads to setup with a mobile number.</summary>
        public const string ANDROID11_EXCEPTION = "SIM-based setup is not supported on this Android version or security patch. Tap Next to set up the Wi-Fi profile with your mobile number instead.";

        /// <summary>Suggestion status 1 (internal error).</summary>
        public const string NETWORK_INTERNAL_ERROR = "An internal error occurred while adding the Wi-Fi profile. Please try again.";

        /// <summary>Suggestion status 3 (the same suggestion was already added).</summary>
        public const string NETWORK_ALREADY_EXISTS = "The Wi-Fi profile already exists on this device.";

        /// <summary>Suggestion status 4 (more suggestions than the device allows one app).</summary>
        public const string NETWORK_SUGGESTIONS_CROSS_MAX_THRESHOLD = "This app has reached the maximum number of Wi-Fi network suggestions your device allows. Please remove some and try again.";

        /// <summary>Suggestion status 5 (the profile to remove does not exist).</summary>
        public const string NETWORK_NOT_EXIST = "The Wi-Fi profile could not be found on this device.";

        /// <summary>Suggestion status 6 (the app may not add networks).</summary>
        public const string NETWORK_NOT_ALLOWED = "This app is not allowed to add Wi-Fi networks. Please allow it in your device settings and try again.";

        /// <summary>Suggestion status 7 (the profile is not valid).</summary>
        public const string NETWORK_INVALID = "The Wi-Fi profile is not valid and could not be added.";

        /// <summary>Any other status.</summary>
        public const string NETWORK_ADD_ERROR = "An error occurred while adding the Wi-Fi profile. Please try again.";

        /// <summary>
        /// Logs an exception that reached the application domain. The app does not end here; the
        /// runtime decides what follows.
        /// </summary>
        public static void unhandledError(object sender, UnhandledExceptionEventArgs e)
        {
            LogError(sender, e?.ExceptionObject as Exception, e == null ? null : e.ExceptionObject?.ToString(),
                e != null && e.IsTerminating);
        }

        /// <summary>
        /// Logs an exception that reached the Android layer. The caller marks it handled, so the
        /// app goes on.
        /// </summary>
        public static void unhandledError(object sender, RaiseThrowableEventArgs e)
        {
            LogError(sender, e?.Exception, null, false);
        }

        private static void LogError(object sender, Exception exception, string fallback, bool terminating)
        {
            string source = sender == null ? "unknown source" : sender.GetType().Name;
            string text = exception != null ? exception.ToString() : (fallback ?? "no exception details");
            DebugLog.Log($"Unhandled error from {source}{(terminating ? " (terminating)" : "")}: {text}", DebugLogLevel.Error);
        }
    }
}
