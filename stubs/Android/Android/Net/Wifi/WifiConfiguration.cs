// Stand-in for Android.Net.Wifi.WifiConfiguration: a saved Wi-Fi network's settings; part of stubs/Android.
using System.Collections.Generic;
using System.Text;

namespace Android.Net.Wifi
{
    /// <summary>A Wi-Fi network as the app configures it and the device saves it.</summary>
    [Android.Runtime.Register("android/net/wifi/WifiConfiguration")]
    public class WifiConfiguration : Java.Lang.Object
    {
        public WifiConfiguration()
        {
            NetworkId = -1;
            StatusField = WifiStatus.Disabled;
            AllowedKeyManagement = new Java.Util.BitSet();
            AllowedGroupCiphers = new Java.Util.BitSet();
            AllowedPairwiseCiphers = new Java.Util.BitSet();
            AllowedProtocols = new Java.Util.BitSet();
        }

        /// <summary>The network name, quoted ("\"name\"") for a plain-text SSID.</summary>
        public string Ssid { get; set; }

        /// <summary>The id the device gave the network; -1 until it is saved.</summary>
        public int NetworkId { get; set; }

        public WifiStatus StatusField { get; set; }

        public bool HiddenSSID { get; set; }

        public Java.Util.BitSet AllowedKeyManagement { get; private set; }

        public Java.Util.BitSet AllowedGroupCiphers { get; private set; }

        public Java.Util.BitSet AllowedPairwiseCiphers { get; private set; }

        public Java.Util.BitSet AllowedProtocols { get; private set; }

        public WifiEnterpriseConfig EnterpriseConfig { get; set; }

        /// <summary>The SSID without the quotes.</summary>
        internal string PlainSsid => Unquote(Ssid);

        internal static string Unquote(string ssid)
        {
            if (ssid != null && ssid.Length >= 2 && ssid[0] == '"' && ssid[ssid.Length - 1] == '"')
            {
                return ssid.Substring(1, ssid.Length - 2);
            }
            return ssid;
        }

        /// <summary>The copy the device keeps when the network is saved (the bit sets and the
        /// enterprise settings are shared, as nothing changes them afterwards).</summary>
        internal WifiConfiguration CopyWithId(int networkId)
        {
            return new WifiConfiguration
            {
                Ssid = Ssid,
                NetworkId = networkId,
                StatusField = StatusField,
                HiddenSSID = HiddenSSID,
                AllowedKeyManagement = AllowedKeyManagement,
                AllowedGroupCiphers = AllowedGroupCiphers,
                AllowedPairwiseCiphers = AllowedPairwiseCiphers,
                AllowedProtocols = AllowedProtocols,
                EnterpriseConfig = EnterpriseConfig,
            };
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("ID: ").Append(NetworkId).Append(" SSID: ").Append(Ssid ?? "null");
            sb.Append(" Status: ").Append(StatusField.ToString().ToUpperInvariant());
            if (HiddenSSID)
            {
                sb.Append(" Hidden");
            }
            if (EnterpriseConfig != null)
            {
                sb.Append(' ').Append(EnterpriseConfig);
            }
            return sb.ToString();
        }
    }
}
