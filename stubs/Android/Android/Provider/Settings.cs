// Stand-in for Android.Provider.Settings: the settings screens' intent extras the app uses; part of stubs/Android.
namespace Android.Provider
{
    /// <summary>Names of the system settings screens' extras.</summary>
    public sealed class Settings
    {
        /// <summary>The networks handed to the "add Wi-Fi networks" screen.</summary>
        public const string ExtraWifiNetworkList = "android.provider.extra.WIFI_NETWORK_LIST";

        /// <summary>The per-network result codes that screen returns.</summary>
        public const string ExtraWifiNetworkResultList = "android.provider.extra.WIFI_NETWORK_RESULT_LIST";

        private Settings()
        {
        }
    }
}
