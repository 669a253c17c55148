// Stand-in for Android.Net.Wifi.WifiManager: the stand-in device's Wi-Fi radio, saved networks and app suggestions; part of stubs/Android.
using System.Collections.Generic;
using System.Linq;
using AndroidHost;

namespace Android.Net.Wifi
{
    /// <summary>
    /// The Wi-Fi service. The calls that Android reserves for system apps from API 29
    /// (SetWifiEnabled, AddNetwork, RemoveNetwork, EnableNetwork, Disconnect,
    /// Reconnect, SaveConfiguration, ConfiguredNetworks) do nothing there, as for an app that
    /// targets the device's API level; network suggestions exist from API 29.
    /// </summary>
    [Android.Runtime.Register("android/net/wifi/WifiManager")]
    public class WifiManager : Java.Lang.Object
    {
        private readonly object sync = new object();
        private readonly List<WifiConfiguration> saved = new List<WifiConfiguration>();
        private readonly List<WifiNetworkSuggestion> suggestions = new List<WifiNetworkSuggestion>();
        private int nextNetworkId;
        /// <summary>Ids of the networks the user saved (the settings screen), not the app.</summary>
        private readonly HashSet<int> userSaved = new HashSet<int>();

        internal WifiManager()
        {
        }

        private static bool Legacy => DeviceState.Sdk < 29;

        /// <summary>How many suggestions one app may have at a time.</summary>
        public int MaxNumberOfNetworkSuggestionsPerApp => 50;

        public bool IsWifiEnabled => DeviceState.WifiEnabled;

        public WifiInfo ConnectionInfo => new WifiInfo();

        public DhcpInfo DhcpInfo => new DhcpInfo(DeviceState.Connection == DeviceConnection.Wifi);

        /// <summary>The access points found by the last scan: the one in range while Wi-Fi is on.</summary>
        public IList<ScanResult> ScanResults
        {
            get
            {
                var results = new List<ScanResult>();
                if (DeviceState.WifiEnabled)
                {
                    results.Add(new ScanResult(DeviceState.Ssid, DeviceState.Bssid));
                }
                return results;
            }
        }

        /// <summary>The saved networks; empty from API 29.</summary>
        public IList<WifiConfiguration> ConfiguredNetworks
        {
            get
            {
                if (!Legacy)
                {
                    return new List<WifiConfiguration>();
                }
                return SavedNetworks();
            }
        }

        /// <summary>This app's network suggestions (API 30+).</summary>
        public IList<WifiNetworkSuggestion> NetworkSuggestions => NetworkSuggestionsSnapshot();

        public bool SetWifiEnabled(bool enabled)
        {
            if (!Legacy)
            {
                return false;
            }
            DeviceState.SetWifiRadio(enabled);
            return true;
        }

        /// <summary>Saves a new network; its id, or -1 on failure.</summary>
        public int AddNetwork(WifiConfiguration config)
        {
            if (!Legacy || config == null || string.IsNullOrEmpty(config.PlainSsid))
            {
                return -1;
            }
            lock (sync)
            {
                int id = nextNetworkId++;
                saved.Add(config.CopyWithId(id));
                return id;
            }
        }

        /// <summary>Removes a saved network; from API 23 only one the app itself added.</summary>
        public bool RemoveNetwork(int netId)
        {
            if (!Legacy)
            {
                return false;
            }
            WifiConfiguration removed;
            lock (sync)
            {
                removed = saved.FirstOrDefault(c => c.NetworkId == netId);
                if (removed == null || (DeviceState.Sdk >= 23 && userSaved.Contains(netId)))
                {
                    return false;
                }
                saved.Remove(removed);
            }
            if (DeviceState.Connection == DeviceConnection.Wifi && DeviceState.Ssid == removed.PlainSsid)
            {
                DeviceState.LeaveWifi();
            }
            return true;
        }

        /// <summary>Networks are saved as they are added; kept for older callers.</summary>
        public bool SaveConfiguration()
        {
            return Legacy;
        }

        public bool Disconnect()
        {
            if (!Legacy)
            {
                return false;
            }
            DeviceState.LeaveWifi();
            return true;
        }

        /// <summary>Enables a saved network and, with <paramref name="attemptConnect"/>, joins it
        /// (while Wi-Fi is on).</summary>
        public bool EnableNetwork(int netId, bool attemptConnect)
        {
            if (!Legacy)
            {
                return false;
            }
            WifiConfiguration config;
            lock (sync)
            {
                config = saved.FirstOrDefault(c => c.NetworkId == netId);
                if (config == null)
                {
                    return false;
                }
                config.StatusField = WifiStatus.Enabled;
                if (attemptConnect)
                {
                    foreach (var other in saved.Where(c => c != config && c.StatusField == WifiStatus.Enabled))
                    {
                        other.StatusField = WifiStatus.Disabled;
                    }
                }
            }
            if (attemptConnect)
            {
                DeviceState.JoinWifi(config.PlainSsid);
            }
            return true;
        }

        /// <summary>Joins the enabled saved network if Wi-Fi is on and not connected.</summary>
        public bool Reconnect()
        {
            if (!Legacy)
            {
                return false;
            }
            if (!DeviceState.WifiEnabled || DeviceState.Connection == DeviceConnection.Wifi)
            {
                return true;
            }
            WifiConfiguration config;
            lock (sync)
            {
                config = saved.LastOrDefault(c => c.StatusField == WifiStatus.Enabled);
            }
            if (config != null)
            {
                DeviceState.JoinWifi(config.PlainSsid);
            }
            return true;
        }

        /// <summary>
        /// Adds the app's suggestions. On API 29 a suggestion the app already made is an error;
        /// from API 30 it replaces the earlier one. More than
        /// <see cref="MaxNumberOfNetworkSuggestionsPerApp"/> in all is an error.
        /// </summary>
        public NetworkStatus AddNetworkSuggestions(IList<WifiNetworkSuggestion> networkSuggestions)
        {
            RequireSuggestionApi();
            if (networkSuggestions == null || networkSuggestions.Any(s => s == null))
            {
                return NetworkStatus.SuggestionsErrorAddInvalid;
            }
            lock (sync)
            {
                var replaced = new List<WifiNetworkSuggestion>();
                foreach (var suggestion in networkSuggestions)
                {
                    var existing = suggestions.FirstOrDefault(s => s.SameNetwork(suggestion));
                    if (existing != null)
                    {
                        if (DeviceState.Sdk < 30)
                        {
                            return NetworkStatus.SuggestionsErrorAddDuplicate;
                        }
                        replaced.Add(existing);
                    }
                }
                int distinctNew = networkSuggestions.Where((s, i) => !networkSuggestions.Take(i).Any(p => p.SameNetwork(s))).Count();
                if (suggestions.Count - replaced.Count + distinctNew > MaxNumberOfNetworkSuggestionsPerApp)
                {
                    return NetworkStatus.SuggestionsErrorAddExceedsMaxPerApp;
                }
                foreach (var suggestion in networkSuggestions)
                {
                    suggestions.RemoveAll(s => s.SameNetwork(suggestion));
                    suggestions.Add(suggestion);
                }
                return NetworkStatus.SuggestionsSuccess;
            }
        }

        /// <summary>Removes the given suggestions; an empty list removes all of the app's. A
        /// suggestion the app has not made is an error (nothing is removed then).</summary>
        public NetworkStatus RemoveNetworkSuggestions(IList<WifiNetworkSuggestion> networkSuggestions)
        {
            RequireSuggestionApi();
            if (networkSuggestions == null)
            {
                return NetworkStatus.SuggestionsErrorRemoveInvalid;
            }
            lock (sync)
            {
                if (networkSuggestions.Count == 0)
                {
                    suggestions.Clear();
                    return NetworkStatus.SuggestionsSuccess;
                }
                if (networkSuggestions.Any(s => s == null || !suggestions.Any(e => e.SameNetwork(s))))
                {
                    return NetworkStatus.SuggestionsErrorRemoveInvalid;
                }
                foreach (var suggestion in networkSuggestions)
                {
                    suggestions.RemoveAll(s => s.SameNetwork(suggestion));
                }
                return NetworkStatus.SuggestionsSuccess;
            }
        }

        /// <summary>The saved networks, whatever the API level (for the device's own screens).</summary>
        internal List<WifiConfiguration> SavedNetworks()
        {
            lock (sync)
            {
                return saved.Select(c => c.CopyWithId(c.NetworkId)).ToList();
            }
        }

        internal List<WifiNetworkSuggestion> NetworkSuggestionsSnapshot()
        {
            lock (sync)
            {
                return suggestions.ToList();
            }
        }

        /// <summary>The system "add Wi-Fi networks" screen saving one network for the user:
        /// 0 added, 1 failed, 2 already saved.</summary>
        internal int SaveFromSettings(WifiNetworkSuggestion network)
        {
            if (network == null)
            {
                return 1;
            }
            lock (sync)
            {
                string quoted = "\"" + network.Ssid + "\"";
                bool enterprise = network.EnterpriseConfig != null;
                if (saved.Any(c => c.Ssid == quoted && (c.EnterpriseConfig != null) == enterprise))
                {
                    return 2;
                }
                var config = new WifiConfiguration
                {
                    Ssid = quoted,
                    StatusField = WifiStatus.Enabled,
                    EnterpriseConfig = network.EnterpriseConfig,
                };
                if (enterprise)
                {
                    config.AllowedKeyManagement.Set((int)KeyManagementType.WpaEap);
                    config.AllowedKeyManagement.Set((int)KeyManagementType.Ieee8021x);
                }
                userSaved.Add(nextNetworkId);
                saved.Add(config.CopyWithId(nextNetworkId++));
                return 0;
            }
        }

        private static void RequireSuggestionApi()
        {
            if (DeviceState.Sdk < 29)
            {
                throw new System.MissingMethodException("Network suggestions need API 29; the device runs API " + DeviceState.Sdk);
            }
        }
    }
}
