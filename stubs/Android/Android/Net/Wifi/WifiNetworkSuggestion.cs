// Stand-in for Android.Net.Wifi.WifiNetworkSuggestion and its Builder: a network an app suggests to the device; part of stubs/Android.
using System;
using System.Text;
using AndroidHost;

namespace Android.Net.Wifi
{
    /// <summary>A network the app suggests the device may join (API 29+).</summary>
    [Android.Runtime.Register("android/net/wifi/WifiNetworkSuggestion")]
    public sealed class WifiNetworkSuggestion : Java.Lang.Object, Android.OS.IParcelable
    {
        private WifiNetworkSuggestion(string ssid, WifiEnterpriseConfig enterpriseConfig, bool credentialShared)
        {
            Ssid = ssid;
            EnterpriseConfig = enterpriseConfig;
            IsCredentialSharedWithUser = credentialShared;
        }

        /// <summary>The network name (unquoted).</summary>
        public string Ssid { get; }

        /// <summary>The WPA2-Enterprise settings, or null for an open network.</summary>
        public WifiEnterpriseConfig EnterpriseConfig { get; }

        public bool IsCredentialSharedWithUser { get; }

        /// <summary>The security type, part of what makes two suggestions the same network.</summary>
        internal string Security => EnterpriseConfig != null ? "WPA2-EAP" : "OPEN";

        /// <summary>True when both name the same network (same SSID and security type).</summary>
        internal bool SameNetwork(WifiNetworkSuggestion other)
        {
            return other != null && string.Equals(Ssid, other.Ssid, StringComparison.Ordinal) && Security == other.Security;
        }

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("SSID: ").Append(Ssid).Append(' ').Append(Security);
            if (EnterpriseConfig != null)
            {
                sb.Append(' ').Append(EnterpriseConfig);
            }
            if (IsCredentialSharedWithUser)
            {
                sb.Append(" SharedWithUser");
            }
            return sb.ToString();
        }

        /// <summary>Builds a <see cref="WifiNetworkSuggestion"/>.</summary>
        [Android.Runtime.Register("android/net/wifi/WifiNetworkSuggestion$Builder")]
        public sealed class Builder : Java.Lang.Object
        {
            private string ssid;
            private WifiEnterpriseConfig enterpriseConfig;
            private bool credentialShared;

            public Builder()
            {
            }

            /// <summary>The network name: unquoted, at most 32 bytes of UTF-8.</summary>
            public Builder SetSsid(string ssid)
            {
                if (ssid == null || Encoding.UTF8.GetByteCount(ssid) > 32)
                {
                    throw new ArgumentException("Invalid SSID: " + ssid, nameof(ssid));
                }
                this.ssid = ssid;
                return this;
            }

            /// <summary>Makes the network WPA2-Enterprise with these EAP settings. From API 30 a
            /// server-certificate method (PEAP, TLS, TTLS) needs a CA certificate.</summary>
            public Builder SetWpa2EnterpriseConfig(WifiEnterpriseConfig enterpriseConfig)
            {
                if (enterpriseConfig == null)
                {
                    throw new ArgumentNullException(nameof(enterpriseConfig));
                }
                if (DeviceState.Sdk >= 30 && enterpriseConfig.IsInsecure)
                {
                    throw new ArgumentException("Enterprise configuration is insecure", nameof(enterpriseConfig));
                }
                this.enterpriseConfig = enterpriseConfig;
                return this;
            }

            /// <summary>Whether the user may share the network's credentials (API 30+).</summary>
            public Builder SetCredentialSharedWithUser(bool isShared)
            {
                credentialShared = isShared;
                return this;
            }

            public WifiNetworkSuggestion Build()
            {
                if (ssid == null)
                {
                    throw new InvalidOperationException("setSsid should be invoked for suggestion");
                }
                return new WifiNetworkSuggestion(ssid, enterpriseConfig, credentialShared);
            }
        }
    }
}
