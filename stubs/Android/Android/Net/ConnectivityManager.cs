// Stand-in for Android.Net.ConnectivityManager, NetworkInfo, ConnectivityType and DhcpInfo: report the stand-in device's connection; part of stubs/Android.
using AndroidHost;

namespace Android.Net
{
    /// <summary>The network types the app asks about.</summary>
    public enum ConnectivityType
    {
        Mobile = 0,
        Wifi = 1,
    }

    /// <summary>Reports the device's connection state (nothing is looked up on a real network).</summary>
    [Android.Runtime.Register("android/net/ConnectivityManager")]
    public class ConnectivityManager : Java.Lang.Object
    {
        internal ConnectivityManager()
        {
        }

        /// <summary>The state of the network of the given type.</summary>
        public NetworkInfo GetNetworkInfo(ConnectivityType networkType)
        {
            DeviceConnection wanted = networkType == ConnectivityType.Wifi ? DeviceConnection.Wifi : DeviceConnection.Mobile;
            return new NetworkInfo(networkType, DeviceState.Connection == wanted);
        }
    }

    /// <summary>A snapshot of one network's state.</summary>
    [Android.Runtime.Register("android/net/NetworkInfo")]
    public class NetworkInfo : Java.Lang.Object
    {
        internal NetworkInfo(ConnectivityType type, bool connected)
        {
            Type = type;
            IsConnected = connected;
        }

        public ConnectivityType Type { get; }

        public string TypeName => Type == ConnectivityType.Wifi ? "WIFI" : "MOBILE";

        public bool IsConnected { get; }

        public bool IsConnectedOrConnecting => IsConnected;

        public override string ToString()
        {
            return "[type: " + TypeName + ", state: " + (IsConnected ? "CONNECTED" : "DISCONNECTED") + "]";
        }
    }

    /// <summary>The addresses the DHCP server handed out on the current Wi-Fi network (all 0 when
    /// not on Wi-Fi). Addresses are IPv4 in network byte order read as a little-endian int, as on
    /// Android.</summary>
    [Android.Runtime.Register("android/net/DhcpInfo")]
    public class DhcpInfo : Java.Lang.Object
    {
        internal DhcpInfo(bool onWifi)
        {
            if (onWifi)
            {
                IpAddress = WifiAddresses.Loopback;
                Gateway = WifiAddresses.Loopback;
                Dns1 = WifiAddresses.Loopback;
                Dns2 = 0;
                Netmask = WifiAddresses.LoopbackMask;
                ServerAddress = WifiAddresses.Loopback;
                LeaseDuration = WifiAddresses.LeaseSeconds;
            }
        }

        public int IpAddress { get; }

        public int Gateway { get; }

        public int Netmask { get; }

        public int Dns1 { get; }

        public int Dns2 { get; }

        public int ServerAddress { get; }

        public int LeaseDuration { get; }
    }

    /// <summary>The stand-in Wi-Fi network's addressing: the device is given the loopback address.</summary>
    internal static class WifiAddresses
    {
        /// <summary>127.0.0.1.</summary>
        public const int Loopback = 0x0100007F;

        /// <summary>255.0.0.0.</summary>
        public const int LoopbackMask = 0x000000FF;

        /// <summary>The lease the stand-in DHCP server grants.</summary>
        public const int LeaseSeconds = 86400;
    }
}
