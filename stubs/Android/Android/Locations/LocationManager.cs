// Stand-in for Android.Locations.LocationManager: whether the stand-in device's location providers are on; part of stubs/Android.
using System;
using AndroidHost;

namespace Android.Locations
{
    /// <summary>The location service.</summary>
    [Android.Runtime.Register("android/location/LocationManager")]
    public class LocationManager : Java.Lang.Object
    {
        /// <summary>The broadcast sent when a location provider is switched on or off.</summary>
        public const string ProvidersChangedAction = "android.location.PROVIDERS_CHANGED";

        public const string GpsProvider = "gps";

        public const string NetworkProvider = "network";

        public const string PassiveProvider = "passive";

        internal LocationManager()
        {
        }

        /// <summary>Whether the provider is on: gps and network follow the device's location
        /// services switch; the passive provider is always on.</summary>
        public bool IsProviderEnabled(string provider)
        {
            switch (provider)
            {
                case GpsProvider:
                case NetworkProvider:
                    return DeviceState.LocationServiceEnabled;
                case PassiveProvider:
                    return true;
                default:
                    throw new ArgumentException("unknown provider: " + provider, nameof(provider));
            }
        }
    }
}
