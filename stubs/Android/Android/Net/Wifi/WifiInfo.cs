// Stand-in for Android.Net.Wifi.WifiInfo, SupplicantState and ScanResult: the stand-in device's Wi-Fi link and the access point in range; part of stubs/Android.
using AndroidHost;

namespace Android.Net.Wifi
{
    /// <summary>The state of the Wi-Fi supplicant; each state is one shared instance, so == works.</summary>
    [Android.Runtime.Register("android/net/wifi/SupplicantState")]
    public sealed class SupplicantState : Java.Lang.Object
    {
        private readonly string name;

        private SupplicantState(string name)
        {
            this.name = name;
        }

        public static SupplicantState Scanning { get; } = new SupplicantState("SCANNING");

        public static SupplicantState Completed { get; } = new SupplicantState("COMPLETED");

        public static SupplicantState Uninitialized { get; } = new SupplicantState("UNINITIALIZED");

        public override string ToString()
        {
            return name;
        }
    }

    /// <summary>The radio environment of the stand-in device: the one access point in range.</summary>
    internal static class AccessPoint
    {
        /// <summary>2.4 GHz channel 6.</summary>
        public const int FrequencyMhz = 2437;

        public const int Rssi = -55;

        public const int LinkSpeedMbps = 72;

        /// <summary>ScanResult.CHANNEL_WIDTH_20MHZ.</summary>
        public const int ChannelWidth = 0;

        public const string Capabilities = "[WPA2-PSK-CCMP][ESS]";

        /// <summary>What Android reports instead of the device's own MAC address.</summary>
        public const string HiddenMac = "02:00:00:00:00:00";
    }

    /// <summary>A snapshot of the current Wi-Fi link.</summary>
    [Android.Runtime.Register("android/net/wifi/WifiInfo")]
    public class WifiInfo : Java.Lang.Object
    {
        internal WifiInfo()
        {
            bool connected = DeviceState.Connection == DeviceConnection.Wifi;
            if (connected)
            {
                SupplicantState = SupplicantState.Completed;
                SSID = "\"" + DeviceState.Ssid + "\"";
                BSSID = DeviceState.Bssid;
                Frequency = AccessPoint.FrequencyMhz;
                Rssi = AccessPoint.Rssi;
                LinkSpeed = AccessPoint.LinkSpeedMbps;
                IpAddress = WifiAddresses.Loopback;
            }
            else
            {
                SupplicantState = DeviceState.WifiEnabled ? SupplicantState.Scanning : SupplicantState.Uninitialized;
                SSID = "<unknown ssid>";
                BSSID = null;
                Frequency = -1;
                Rssi = -127;
                LinkSpeed = -1;
                IpAddress = 0;
            }
            MacAddress = AccessPoint.HiddenMac;
        }

        public SupplicantState SupplicantState { get; }

        /// <summary>The network name in quotes, or "&lt;unknown ssid&gt;".</summary>
        public string SSID { get; }

        public string BSSID { get; }

        public int Frequency { get; }

        public int Rssi { get; }

        public int LinkSpeed { get; }

        public int IpAddress { get; }

        public string MacAddress { get; }

        public override string ToString()
        {
            return "SSID: " + SSID + ", BSSID: " + (BSSID ?? "<none>") + ", Supplicant state: " + SupplicantState
                + ", RSSI: " + Rssi + ", Link speed: " + LinkSpeed + "Mbps, Frequency: " + Frequency + "MHz";
        }
    }

    /// <summary>One access point found by the last Wi-Fi scan.</summary>
    [Android.Runtime.Register("android/net/wifi/ScanResult")]
    public class ScanResult : Java.Lang.Object
    {
        internal ScanResult(string ssid, string bssid)
        {
            Ssid = ssid;
            Bssid = bssid;
            Capabilities = AccessPoint.Capabilities;
            Frequency = AccessPoint.FrequencyMhz;
            ChannelWidth = AccessPoint.ChannelWidth;
        }

        /// <summary>The network name (unquoted).</summary>
        public string Ssid { get; }

        public string Bssid { get; }

        public string Capabilities { get; }

        public int Frequency { get; }

        public int ChannelWidth { get; }

        /// <summary>The Passpoint operator name; the access point in range is not a Passpoint one.</summary>
        public Java.Lang.ICharSequence OperatorFriendlyName => null;

        public override string ToString()
        {
            return "SSID: " + Ssid + ", BSSID: " + Bssid + ", capabilities: " + Capabilities + ", frequency: " + Frequency;
        }
    }
}
