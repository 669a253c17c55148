using System.Collections.Generic;
using System.Text;

namespace MIRINOR.Common.Model
{
    /// <summary>
    /// One run of the network diagnostics: the device, its connection (Wi-Fi or mobile), the
    /// networks around it and the results of the tests against the servers. It is shown as a list
    /// of header and value pairs and submitted to the server as JSON.
    /// </summary>
    public class DiagnosticsItem
    {
        public const string MODE_FULL = "FULL";

        public const string WIFI_NETWORK = "WIFI";
        public const string MOBILE_NETWORK = "MOBILE";
        public const string NO_NETWORK = "NONE";

        /// <summary>Channel widths as the platform's scan results give them.</summary>
        public const int CHANNEL_WIDTH_20MHZ = 0;
        public const int CHANNEL_WIDTH_40MHZ = 1;
        public const int CHANNEL_WIDTH_80MHZ = 2;
        public const int CHANNEL_WIDTH_80MHZ_PLUS_MHZ = 4;

        public string exception;
        public string diagnostic_mode;
        public string device_model;
        public string device_make;
        public string os;
        public string os_version;
        public string device_serial;
        public string application_id;
        public string application_version;
        public string connect_mode;

        public string ssid;
        public string bssid;
        public string ch_freq;
        public string lan_ip;
        public string link_speed;
        public string mac_address;
        public string rssi;
        public string dhcp_ip;
        public string dns_ip;
        public string gateway_ip;
        public string dhcp_lease;
        public string net_mask;
        public string ch_bandwidth;
        public string network_type;

        public string carrier_name;
        public string carrier_data_network;
        public string carrier_network;

        public string wan_ip;
        public string download_speed;
        /// <summary>Round-trip result of the internet reachability test, e.g. "avg 4 ms (min 1, max 7; 4/4 replies)".</summary>
        public string ping_google;
        /// <summary>Round-trip result of the AMS reachability test.</summary>
        public string ping_ams;

        /// <summary>The Wi-Fi networks seen in the last scan.</summary>
        public List<DiagnosticsWifiItem> wifi_list = new List<DiagnosticsWifiItem>();

        /// <summary>Adds one network of the Wi-Fi scan.</summary>
        public void AddWifi(string ssid, string bssid, string capabilities, string chBandwidth, string frequency, string operatorFriendlyName, string venueName, string centerFreq0, string centerFreq1)
        {
            wifi_list.Add(new DiagnosticsWifiItem
            {
                ssid = ssid,
                bssid = bssid,
                capabilities = capabilities,
                ch_bandwidth = chBandwidth,
                frequency = frequency,
                operator_friendly_name = operatorFriendlyName,
                venue_name = venueName,
                center_freq0 = centerFreq0,
                center_freq1 = centerFreq1,
            });
        }

        /// <summary>
        /// The results for display: one unique header per value, in the order they are shown.
        /// Wi-Fi rows appear for a Wi-Fi connection, carrier rows for a mobile one, and the server
        /// tests whenever there is a connection.
        /// </summary>
        public Dictionary<string, string> GetInfoDictNew()
        {
            var dict = new Dictionary<string, string>();
            Add(dict, "Diagnostic Mode", diagnostic_mode);
            Add(dict, "Device Model", device_model);
            Add(dict, "Device Make", device_make);
            Add(dict, "OS", os);
            Add(dict, "OS Version", os_version);
            Add(dict, "Device Serial", device_serial);
            Add(dict, "Application ID", application_id);
            Add(dict, "Application Version", application_version);
            Add(dict, "Connection", ConnectModeText());

            if (connect_mode == WIFI_NETWORK)
            {
                Add(dict, "SSID", ssid);
                Add(dict, "BSSID", bssid);
                Add(dict, "Channel Frequency", ch_freq);
                Add(dict, "Channel Bandwidth", ch_bandwidth);
                Add(dict, "Network Type", network_type);
                Add(dict, "LAN IP", lan_ip);
                Add(dict, "Link Speed", link_speed);
                Add(dict, "MAC Address", mac_address);
                Add(dict, "RSSI", rssi);
                Add(dict, "DHCP Server", dhcp_ip);
                Add(dict, "DNS Servers", dns_ip);
                Add(dict, "Gateway", gateway_ip);
                Add(dict, "DHCP Lease", dhcp_lease);
                Add(dict, "Netmask", net_mask);
                Add(dict, "Nearby Wi-Fi Networks", WifiListText());
            }
            else if (connect_mode == MOBILE_NETWORK)
            {
                Add(dict, "Carrier", carrier_name);
                Add(dict, "Carrier Data Network", carrier_data_network);
                Add(dict, "Carrier Network", carrier_network);
            }

            if (connect_mode != NO_NETWORK)
            {
                Add(dict, "WAN IP", wan_ip);
                Add(dict, "Download Speed", download_speed);
                if (ping_google != null || ping_ams != null)
                {
                    Add(dict, "Ping (Internet)", ping_google);
                    Add(dict, "Ping (AMS)", ping_ams);
                }
            }

            if (!string.IsNullOrEmpty(exception))
            {
                Add(dict, "Error", exception);
            }
            return dict;
        }

        static void Add(Dictionary<string, string> dict, string header, string value)
        {
            dict[header] = string.IsNullOrEmpty(value) ? "-" : value;
        }

        string ConnectModeText()
        {
            switch (connect_mode)
            {
                case WIFI_NETWORK:
                    return "Wi-Fi";
                case MOBILE_NETWORK:
                    return "Mobile data";
                case NO_NETWORK:
                    return "No network";
                default:
                    return connect_mode;
            }
        }

        /// <summary>One line per network: "SSID (BSSID) 2437 MHz 20 MHZ [WPA2-EAP-CCMP]".</summary>
        string WifiListText()
        {
            var text = new StringBuilder();
            foreach (DiagnosticsWifiItem w in wifi_list)
            {
                if (text.Length > 0)
                {
                    text.Append('\n');
                }
                text.Append(string.IsNullOrEmpty(w.ssid) ? "(hidden)" : w.ssid);
                text.Append(" (").Append(w.bssid).Append(')');
                if (!string.IsNullOrEmpty(w.frequency))
                {
                    text.Append(' ').Append(w.frequency).Append(" MHz");
                }
                if (!string.IsNullOrEmpty(w.ch_bandwidth))
                {
                    text.Append(' ').Append(w.ch_bandwidth);
                }
                if (!string.IsNullOrEmpty(w.capabilities))
                {
                    text.Append(' ').Append(w.capabilities);
                }
            }
            return text.ToString();
        }
    }

    /// <summary>One network of a diagnostics Wi-Fi scan.</summary>
    public class DiagnosticsWifiItem
    {
        public string ssid;
        public string bssid;
        public string capabilities;
        public string ch_bandwidth;
        public string frequency;
        public string operator_friendly_name;
        public string venue_name;
        public string center_freq0;
        public string center_freq1;
    }
}
