// Stand-in for AndroidX's AndroidX.Core.Content.ContextCompat; part of stubs/Android.
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        public static Permission CheckSelfPermission(Context context, string permission)
        {
            // The context is ignored, and the answer comes from the device-wide permission state.
            return AndroidHost.DeviceState.IsPermissionGranted(permission) ? Permission.Granted : Permission.Denied;
        }
    }
}
