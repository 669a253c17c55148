// Stand-in for Mono.Android's Android.Manifest and Android.Resource (framework constants); part of stubs/Android.
namespace Android
{
    public sealed class Manifest
    {
        private Manifest()
        {
        }

        /// <summary>Permission names (nested, as in the binding).</summary>
        public static class Permission
        {
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
            public const string ReadSms = "android.permission.READ_SMS";
            public const string ReceiveSms = "android.permission.RECEIVE_SMS";
            public const string SendSms = "android.permission.SEND_SMS";
        }
    }

    /// <summary>The framework's own resources.</summary>
    public sealed class Resource
    {
        private Resource()
        {
        }

        public static class String
        {
            public const int Ok = 0x0104000a;
            public const int Cancel = 0x01040000;
        }

        public static class Id
        {
            public const int Content = 0x01020002;
        }
    }
}
