// Stand-in for AndroidX's AndroidX.Core.App.ActivityCompat (runtime permission requests answered by the device); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.Runtime;

namespace AndroidX.Core.App
{
    public class ActivityCompat : Java.Lang.Object
    {
        private static readonly HashSet<string> deniedOnce = new HashSet<string>();

        internal static void Reset()
        {
            lock (deniedOnce)
            {
                deniedOnce.Clear();
            }
        }

        /// <summary>True when the user turned the permission down before and it is still not granted.</summary>
        public static bool ShouldShowRequestPermissionRationale(Activity activity, string permission)
        {
            lock (deniedOnce)
            {
                // This is true after any earlier denial while the permission is still not granted.
                // Android also returns false once the user has chosen not to be asked again, and
                // this stub does not track that choice.
                return !AndroidHost.DeviceState.IsPermissionGranted(permission) && deniedOnce.Contains(permission);
            }
        }

        public static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            AskUser(activity, permissions, results => activity.DeliverPermissionResult(requestCode, permissions, results));
        }

        /// <summary>Shows the system permission request: the activity pauses, the device answers each
        /// permission, the results are delivered, and the activity resumes.</summary>
        internal static void AskUser(Activity activity, string[] permissions, Action<Permission[]> deliver)
        {
            AndroidHost.Device.Post(() =>
            {
                bool wasResumed = activity.State == Activity.LifeState.Resumed;
                if (wasResumed)
                {
                    activity.PerformPause();
                }
                var results = permissions.Select(p =>
                {
                    bool granted = AndroidHost.DeviceState.AnswerPermissionRequest(p);
                    if (!granted)
                    {
                        lock (deniedOnce)
                        {
                            deniedOnce.Add(p);
                        }
                    }
                    return granted ? Permission.Granted : Permission.Denied;
                }).ToArray();
                deliver(results);
                if (wasResumed && activity.State == Activity.LifeState.Paused && !activity.IsFinishing)
                {
                    activity.PerformResume();
                }
            });
        }

        [Register("androidx/core/app/ActivityCompat$OnRequestPermissionsResultCallback", "", "AndroidX.Core.App.ActivityCompat/IOnRequestPermissionsResultCallbackInvoker")]
        public interface IOnRequestPermissionsResultCallback : IJavaObject
        {
            void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults);
        }
    }
}
