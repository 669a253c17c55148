/*
 * Wraps Android runtime permission checks for storage, location and SMS. Each Request method
 * returns 1 when the permission is already held. It returns 0 when the system dialog is requested
 * directly. It returns -1 when an indefinite Snackbar is shown instead, and the request is then
 * sent only after the user taps OK. The grant itself arrives later in the activity's permission
 * callback with the request code used here. OnRequestPermissionsResult maps that code back, and
 * PermissionUtil.VerifyPermissions checks the grant results.
 */
using Android;
using Android.App;
using Android.Content.PM;
using Android.Views;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using Google.Android.Material.Snackbar;
using System;
using Android.Content;

namespace MIRINOR.Droid.Helper
{
    public class PermissionHelper
    {
        /// <summary>
        /// Request codes must stay distinct, because OnRequestPermissionsResult matches them in
        /// order and returns the first one that is equal.
        /// </summary>
        public static readonly int REQUEST_LOCATION = 0;
        public static readonly int REQUEST_SMS = 1;
        public static readonly int REQUEST_READ_EXTERNAL_STORAGE = 100;
        public static readonly int REQUEST_WRITE_EXTERNAL_STORAGE = 101;

        static string[] PERMISSIONS_SMS =
            { Manifest.Permission.ReadSms, Manifest.Permission.ReceiveSms };
        static string[] PERMISSIONS_LOCATION =
            { Manifest.Permission.AccessCoarseLocation, Manifest.Permission.AccessFineLocation };
        static string[] PERMISSIONS_READ =
            { Manifest.Permission.ReadExternalStorage };
        static string[] PERMISSIONS_WRITE =
            { Manifest.Permission.WriteExternalStorage };

        // Requests the read storage permission.
        public static int RequestReadPermission(Activity act, View layout)
        {
            if (ContextCompat.CheckSelfPermission(act, Manifest.Permission.ReadExternalStorage) == Permission.Granted)
            {
                return 1;
            }
            else
            {
                // ShouldShowRequestPermissionRationale is true when the system advises explaining
                // the request, typically after an earlier denial. That case takes the Snackbar
                // path and returns -1.
                if (ActivityCompat.ShouldShowRequestPermissionRationale(act, Manifest.Permission.ReadExternalStorage))
                {
                    Snackbar.Make(
                    layout,
                    Resource.String.msg_permissions_location,
                    Snackbar.LengthIndefinite).SetAction(Android.Resource.String.Ok,
                    new Action<View>((obj) => ActivityCompat.RequestPermissions(act, PERMISSIONS_READ, REQUEST_READ_EXTERNAL_STORAGE)
                )).Show();
                }
                else
                {
                    ActivityCompat.RequestPermissions(act, PERMISSIONS_READ, REQUEST_READ_EXTERNAL_STORAGE);
                    return 0;
                }
            }
            return -1;
        }

        // Requests the write storage permission.
        public static int RequestWritePermission(Activity act, View layout)
        {
            if (ContextCompat.CheckSelfPermission(act, Manifest.Permission.WriteExternalStorage) == Permission.Granted)
            {
                return 1;
            }
            else
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(act, Manifest.Permission.WriteExternalStorage))
                {
                    Snackbar.Make(
                    layout,
                    Resource.String.msg_permissions_location,
                    Snackbar.LengthIndefinite).SetAction(Android.Resource.String.Ok,
                    new Action<View>((obj) => ActivityCompat.RequestPermissions(act, PERMISSIONS_WRITE, REQUEST_WRITE_EXTERNAL_STORAGE)
                )).Show();
                }
                else
                {
                    ActivityCompat.RequestPermissions(act, PERMISSIONS_WRITE, REQUEST_WRITE_EXTERNAL_STORAGE);
                    return 0;
                }
            }
            return -1;
        }

        // Requests the location permissions.
        public static int RequestLocationPermission(Activity act, View layout)
        {
            // Only fine location is checked, but both coarse and fine location are requested. A
            // device holding only coarse location is therefore asked again.
            if (ContextCompat.CheckSelfPermission(act, Manifest.Permission.AccessFineLocation) == Permission.Granted)
            {
                return 1;
            }
            else
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(act, Manifest.Permission.AccessFineLocation))
                {
                    Snackbar.Make(
                    layout,
                    Resource.String.msg_permissions_location,
                    Snackbar.LengthIndefinite).SetAction(Android.Resource.String.Ok,
                    new Action<View>((obj) => ActivityCompat.RequestPermissions(act, PERMISSIONS_LOCATION, REQUEST_LOCATION)
                )).Show();
                }
                else
                {
                    ActivityCompat.RequestPermissions(act, PERMISSIONS_LOCATION, REQUEST_LOCATION);
                    return 0;
                }
            }
            return -1;
        }

        // Requests the SMS permissions.
        public static int RequestSMSPermission(Activity act, View layout)
        {
            // Holding any one of the three SMS permissions counts as granted. The rationale check
            // looks at ReadSms alone.
            if (ContextCompat.CheckSelfPermission(act, Manifest.Permission.ReadSms) == Permission.Granted
                || ContextCompat.CheckSelfPermission(act, Manifest.Permission.ReceiveSms) == Permission.Granted
                || ContextCompat.CheckSelfPermission(act, Manifest.Permission.SendSms) == Permission.Granted)
            {
                return 1;
            }
            else
            {
                if (ActivityCompat.ShouldShowRequestPermissionRationale(act, Manifest.Permission.ReadSms))
                {
                    Snackbar.Make(
                    layout,
                    Resource.String.msg_permissions_sms,
                    Snackbar.LengthIndefinite).SetAction(Android.Resource.String.Ok,
                    new Action<View>((obj) => ActivityCompat.RequestPermissions(act, PERMISSIONS_SMS, REQUEST_SMS)
                )).Show();
                }
                else
                {
                    ActivityCompat.RequestPermissions(act, PERMISSIONS_SMS, REQUEST_SMS);
                    return 0;
                }
            }
            return -1;
        }

        // Maps a permission request code to the matching known request.
        public static int OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            // Only the request code is examined, and permissions and grantResults are ignored. For
            // example, a code of 100 returns 100 and a code of 7 returns -1, whether or not
            // anything was granted.
            if (requestCode == REQUEST_SMS)
            {
                return REQUEST_SMS;
            }
            else if (requestCode == REQUEST_LOCATION)
            {
                return REQUEST_LOCATION;
            }
            else if (requestCode == REQUEST_READ_EXTERNAL_STORAGE)
            {
                return REQUEST_READ_EXTERNAL_STORAGE;
            }
            else if (requestCode == REQUEST_WRITE_EXTERNAL_STORAGE)
            {
                return REQUEST_WRITE_EXTERNAL_STORAGE;
            }
            else
            {
                return -1;
            }
        }
    }
}
