using System;

namespace MIRINOR.Common.Portable
{
    /// <summary>
    /// The platform's view of the device's network, registered by RegisterPortableNatives (on
    /// Android read from the ConnectivityManager).
    /// </summary>
    public interface INetworkState
    {
        /// <summary>True when any network (Wi-Fi or mobile data) is connected or connecting.</summary>
        bool HasNetworkConnection { get; }

        /// <summary>True when the Wi-Fi network is connected or connecting.</summary>
        bool IsWiFiConnected { get; }
    }

    /// <summary>
    /// Network state for the shared code. HasNetworkConnection is true on Wi-Fi as well as on
    /// mobile data; IsWiFiConnected only on Wi-Fi. Each read asks the platform afresh, so polling
    /// sees changes.
    /// </summary>
    public static class NetInfo
    {
        static volatile INetworkState state;

        /// <summary>Registers the platform implementation; RegisterPortableNatives calls this.</summary>
        public static void Init(INetworkState networkState)
        {
            state = networkState;
        }

        static INetworkState State()
        {
            var s = state;
            if (s == null)
            {
                throw new InvalidOperationException("NetInfo is used before RegisterPortableNatives.Init registered the network state.");
            }
            return s;
        }

        public static bool HasNetworkConnection
        {
            get { return State().HasNetworkConnection; }
        }

        public static bool IsWiFiConnected
        {
            get { return State().IsWiFiConnected; }
        }
    }
}
