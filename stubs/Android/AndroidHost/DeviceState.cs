// Stand-in for the phone's own state (radio, SIM, location, permissions, API level); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace AndroidHost
{
    /// <summary>How the device reaches a network.</summary>
    public enum DeviceConnection
    {
        None,
        Wifi,
        Mobile,
    }

    /// <summary>
    /// The plain state of the stand-in device that the system services report and the device's
    /// <c>set KEY VALUE</c> command changes. Every member is safe to call from any thread.
    /// </summary>
    public static class DeviceState
    {
        /// <summary>The SSID the device is associated with after a reset.</summary>
        public const string DefaultSsid = "HomeWiFi";

        /// <summary>The BSSID (locally administered) of the access point in range after a reset.</summary>
        public const string DefaultBssid = "02:1a:2b:3c:4d:5e";

        // Runtime ("dangerous") permissions: an app holds them only once the user has granted them.
        // Every other permission is granted when the app is installed.
        private static readonly HashSet<string> RuntimePermissions = new HashSet<string>(StringComparer.Ordinal)
        {
            "android.permission.READ_CALENDAR",
            "android.permission.WRITE_CALENDAR",
            "android.permission.CAMERA",
            "android.permission.READ_CONTACTS",
            "android.permission.WRITE_CONTACTS",
            "android.permission.GET_ACCOUNTS",
            "android.permission.ACCESS_FINE_LOCATION",
            "android.permission.ACCESS_COARSE_LOCATION",
            "android.permission.ACCESS_BACKGROUND_LOCATION",
            "android.permission.RECORD_AUDIO",
            "android.permission.READ_PHONE_STATE",
            "android.permission.READ_PHONE_NUMBERS",
            "android.permission.CALL_PHONE",
            "android.permission.ANSWER_PHONE_CALLS",
            "android.permission.READ_CALL_LOG",
            "android.permission.WRITE_CALL_LOG",
            "android.permission.ADD_VOICEMAIL",
            "android.permission.USE_SIP",
            "android.permission.BODY_SENSORS",
            "android.permission.SEND_SMS",
            "android.permission.RECEIVE_SMS",
            "android.permission.READ_SMS",
            "android.permission.RECEIVE_WAP_PUSH",
            "android.permission.RECEIVE_MMS",
            "android.permission.READ_EXTERNAL_STORAGE",
            "android.permission.WRITE_EXTERNAL_STORAGE",
            "android.permission.ACTIVITY_RECOGNITION",
        };

        private static readonly object Sync = new object();
        private static readonly HashSet<string> granted = new HashSet<string>(StringComparer.Ordinal);

        private static int sdk;
        private static bool wifiEnabled;
        private static DeviceConnection connection;
        private static string ssid;
        private static string bssid;
        private static string simCountry;
        private static string simOperator;
        private static double[] location;
        private static bool locationService;
        private static bool grantAnswer;
        private static bool playServices;

        static DeviceState()
        {
            ResetFields();
        }

        /// <summary>The API level (Build.VERSION.SdkInt); also set by <c>set sdk N</c>.</summary>
        public static int Sdk
        {
            get { lock (Sync) { return sdk; } }
            set { Set("sdk", value.ToString(CultureInfo.InvariantCulture)); }
        }

        /// <summary>Whether the Wi-Fi radio is on.</summary>
        public static bool WifiEnabled
        {
            get { lock (Sync) { return wifiEnabled; } }
        }

        /// <summary>The current connection.</summary>
        public static DeviceConnection Connection
        {
            get { lock (Sync) { return connection; } }
        }

        /// <summary>The SSID (unquoted) of the Wi-Fi network the device is on, or would join.</summary>
        public static string Ssid
        {
            get { lock (Sync) { return ssid; } }
        }

        /// <summary>The BSSID of the access point in range.</summary>
        public static string Bssid
        {
            get { lock (Sync) { return bssid; } }
        }

        /// <summary>True when a SIM card is inserted.</summary>
        public static bool HasSim
        {
            get { lock (Sync) { return simCountry != null; } }
        }

        /// <summary>The SIM's country ISO code (lower case), or null when there is no SIM.</summary>
        public static string SimCountry
        {
            get { lock (Sync) { return simCountry; } }
        }

        /// <summary>The SIM operator's name ("" when not set).</summary>
        public static string Operator
        {
            get { lock (Sync) { return simOperator; } }
        }

        /// <summary>Whether location services (the GPS and network providers) are on.</summary>
        public static bool LocationServiceEnabled
        {
            get { lock (Sync) { return locationService; } }
        }

        /// <summary>Whether Google Play services are installed and usable.</summary>
        public static bool PlayServicesAvailable
        {
            get { lock (Sync) { return playServices; } }
        }

        /// <summary>The device's current position fix, or false when it has none.</summary>
        public static bool TryGetLocation(out double latitude, out double longitude)
        {
            lock (Sync)
            {
                if (location == null)
                {
                    latitude = 0;
                    longitude = 0;
                    return false;
                }
                latitude = location[0];
                longitude = location[1];
                return true;
            }
        }

        /// <summary>True when the app holds the permission: install-time permissions always, runtime
        /// permissions (from API 23) only after the user granted them.</summary>
        public static bool IsPermissionGranted(string permission)
        {
            lock (Sync)
            {
                return sdk < 23 || !RuntimePermissions.Contains(permission ?? "") || granted.Contains(permission);
            }
        }

        /// <summary>The user's answer to a request for the permission; a grant is recorded.</summary>
        public static bool AnswerPermissionRequest(string permission)
        {
            lock (Sync)
            {
                if (sdk < 23 || !RuntimePermissions.Contains(permission ?? "") || granted.Contains(permission))
                {
                    return true;
                }
                if (grantAnswer)
                {
                    granted.Add(permission);
                }
                return grantAnswer;
            }
        }

        /// <summary>
        /// Carries out the device command <c>set KEY VALUE</c>. Keys: wifi on|off,
        /// connected none|wifi|mobile, ssid NAME, bssid XX:XX:XX:XX:XX:XX, sim none|ISO,
        /// operator NAME, location LAT,LON|none, locationservice on|off,
        /// permission granted|denied (denied also revokes the runtime permissions granted so far),
        /// sdk N, root on|off, playservices on|off.
        /// </summary>
        public static void Set(string key, string value)
        {
            string k = (key ?? "").Trim().ToLowerInvariant();
            string v = (value ?? "").Trim();
            bool providersChanged = false;
            bool locationChanged = false;
            bool? rootFile = null;
            lock (Sync)
            {
                switch (k)
                {
                    case "wifi":
                        RadioLocked(OnOff(k, v));
                        break;
                    case "connected":
                        switch (v.ToLowerInvariant())
                        {
                            case "none":
                                connection = DeviceConnection.None;
                                break;
                            case "wifi":
                                wifiEnabled = true;
                                connection = DeviceConnection.Wifi;
                                break;
                            case "mobile":
                                if (simCountry == null)
                                {
                                    throw new ArgumentException("set connected mobile: the device has no SIM (set sim ISO first)");
                                }
                                connection = DeviceConnection.Mobile;
                                break;
                            default:
                                throw new ArgumentException("set connected: expected none, wifi or mobile, got '" + v + "'");
                        }
                        break;
                    case "ssid":
                        if (v.Length == 0 || v.Length > 32)
                        {
                            throw new ArgumentException("set ssid: expected a name of 1 to 32 characters");
                        }
                        ssid = v;
                        break;
                    case "bssid":
                        if (!IsMac(v))
                        {
                            throw new ArgumentException("set bssid: expected six hex pairs like 02:1a:2b:3c:4d:5e, got '" + v + "'");
                        }
                        bssid = v.ToLowerInvariant();
                        break;
                    case "sim":
                        if (v.Equals("none", StringComparison.OrdinalIgnoreCase))
                        {
                            simCountry = null;
                            if (connection == DeviceConnection.Mobile)
                            {
                                connection = DeviceConnection.None;
                            }
                        }
                        else if (v.Length >= 2 && v.Length <= 3 && v.All(char.IsLetter))
                        {
                            simCountry = v.ToLowerInvariant();
                        }
                        else
                        {
                            throw new ArgumentException("set sim: expected none or a country ISO code like sg, got '" + v + "'");
                        }
                        break;
                    case "operator":
                        if (v.Length == 0)
                        {
                            throw new ArgumentException("set operator: expected an operator name");
                        }
                        simOperator = v;
                        break;
                    case "location":
                        if (v.Equals("none", StringComparison.OrdinalIgnoreCase))
                        {
                            location = null;
                        }
                        else
                        {
                            location = ParseLocation(v);
                            locationChanged = true;
                        }
                        break;
                    case "locationservice":
                        bool on = OnOff(k, v);
                        providersChanged = on != locationService;
                        locationService = on;
                        locationChanged = on;
                        break;
                    case "permission":
                        if (v.Equals("granted", StringComparison.OrdinalIgnoreCase))
                        {
                            grantAnswer = true;
                        }
                        else if (v.Equals("denied", StringComparison.OrdinalIgnoreCase))
                        {
                            grantAnswer = false;
                            granted.Clear();
                        }
                        else
                        {
                            throw new ArgumentException("set permission: expected granted or denied, got '" + v + "'");
                        }
                        break;
                    case "sdk":
                        if (!int.TryParse(v, NumberStyles.None, CultureInfo.InvariantCulture, out int level) || level < 1 || level > 40)
                        {
                            throw new ArgumentException("set sdk: expected an API level between 1 and 40, got '" + v + "'");
                        }
                        sdk = level;
                        break;
                    case "root":
                        rootFile = OnOff(k, v);
                        break;
                    case "playservices":
                        playServices = OnOff(k, v);
                        break;
                    default:
                        throw new ArgumentException("set: unknown key '" + key + "' (known: wifi, connected, ssid, bssid, sim, operator, "
                            + "location, locationservice, permission, sdk, root, playservices)");
                }
            }

            if (rootFile.HasValue)
            {
                WriteSu(rootFile.Value);
            }
            if (providersChanged && Device.IsRunning)
            {
                Device.SendBroadcast(new Android.Content.Intent(Android.Locations.LocationManager.ProvidersChangedAction));
            }
            if (providersChanged || locationChanged)
            {
                SystemServices.DeliverLocation(providersChanged);
            }
        }

        /// <summary>Puts the device back to a fresh state: Wi-Fi on and connected to
        /// <see cref="DefaultSsid"/>, no SIM, no position fix, location services on, permission
        /// requests granted (none granted yet), API 30, not rooted. Also recreates the system services.</summary>
        public static void Reset()
        {
            lock (Sync)
            {
                ResetFields();
            }
            WriteSu(false);
            SystemServices.Reset();
        }

        /// <summary>One line per setting, for the device's dump.</summary>
        public static string Describe()
        {
            var sb = new StringBuilder();
            lock (Sync)
            {
                sb.AppendLine("sdk: " + sdk.ToString(CultureInfo.InvariantCulture));
                sb.AppendLine("wifi: " + (wifiEnabled ? "on" : "off"));
                sb.AppendLine("connected: " + connection.ToString().ToLowerInvariant()
                    + (connection == DeviceConnection.Wifi ? " (ssid " + ssid + ", bssid " + bssid + ")" : ""));
                sb.AppendLine("ssid: " + ssid);
                sb.AppendLine("bssid: " + bssid);
                sb.AppendLine("sim: " + (simCountry ?? "none"));
                sb.AppendLine("operator: " + simOperator);
                sb.AppendLine("location: " + (location == null
                    ? "none"
                    : location[0].ToString("R", CultureInfo.InvariantCulture) + "," + location[1].ToString("R", CultureInfo.InvariantCulture)));
                sb.AppendLine("locationservice: " + (locationService ? "on" : "off"));
                sb.AppendLine("permission: " + (grantAnswer ? "granted" : "denied")
                    + (granted.Count > 0 ? " (held: " + string.Join(", ", granted.OrderBy(p => p, StringComparer.Ordinal)) + ")" : ""));
                sb.AppendLine("root: " + (File.Exists(SuPath()) ? "on" : "off"));
                sb.AppendLine("playservices: " + (playServices ? "on" : "off"));
            }
            sb.Append(SystemServices.DescribeNetworks());
            return sb.ToString().TrimEnd('\r', '\n');
        }

        /// <summary>Joins the Wi-Fi network named <paramref name="networkSsid"/> (unquoted) at the
        /// access point in range; false when Wi-Fi is off.</summary>
        internal static bool JoinWifi(string networkSsid)
        {
            lock (Sync)
            {
                if (!wifiEnabled)
                {
                    return false;
                }
                if (!string.IsNullOrEmpty(networkSsid))
                {
                    ssid = networkSsid;
                }
                connection = DeviceConnection.Wifi;
                return true;
            }
        }

        /// <summary>Leaves the Wi-Fi network; false when the device was not on one.</summary>
        internal static bool LeaveWifi()
        {
            lock (Sync)
            {
                if (connection != DeviceConnection.Wifi)
                {
                    return false;
                }
                connection = DeviceConnection.None;
                return true;
            }
        }

        /// <summary>Turns the Wi-Fi radio on or off, as the Wi-Fi settings switch does.</summary>
        internal static void SetWifiRadio(bool enabled)
        {
            lock (Sync)
            {
                RadioLocked(enabled);
            }
        }

        // Switching the radio off drops the Wi-Fi connection; switching it on joins the network in
        // range again (Wi-Fi is preferred over mobile data), as a phone does with a saved network.
        private static void RadioLocked(bool enabled)
        {
            bool wasEnabled = wifiEnabled;
            wifiEnabled = enabled;
            if (!enabled && connection == DeviceConnection.Wifi)
            {
                connection = DeviceConnection.None;
            }
            else if (enabled && !wasEnabled)
            {
                connection = DeviceConnection.Wifi;
            }
        }

        private static void ResetFields()
        {
            sdk = 30;
            wifiEnabled = true;
            connection = DeviceConnection.Wifi;
            ssid = DefaultSsid;
            bssid = DefaultBssid;
            simCountry = null;
            simOperator = "";
            location = null;
            locationService = true;
            grantAnswer = true;
            granted.Clear();
            playServices = true;
        }

        private static bool OnOff(string key, string value)
        {
            if (value.Equals("on", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            if (value.Equals("off", StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            throw new ArgumentException("set " + key + ": expected on or off, got '" + value + "'");
        }

        private static bool IsMac(string value)
        {
            string[] parts = value.Split(':');
            return parts.Length == 6 && parts.All(p => p.Length == 2 && p.All(Uri.IsHexDigit));
        }

        private static double[] ParseLocation(string value)
        {
            string[] parts = value.Split(',');
            if (parts.Length == 2
                && double.TryParse(parts[0].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double lat)
                && double.TryParse(parts[1].Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out double lon)
                && lat >= -90 && lat <= 90 && lon >= -180 && lon <= 180)
            {
                return new[] { lat, lon };
            }
            throw new ArgumentException("set location: expected LAT,LON (like 1.3521,103.8198) or none, got '" + value + "'");
        }

        // Where "root on" puts the su binary in the device's file system (a path the root check
        // looks at); null before the device has a file system.
        private static string SuPath()
        {
            string fsRoot = Device.FileSystemRoot;
            return string.IsNullOrEmpty(fsRoot) ? null : Path.Combine(fsRoot, "system", "xbin", "su");
        }

        // "root on" puts an executable su binary where root checks look for it; "off" removes it.
        private static void WriteSu(bool present)
        {
            string su = SuPath();
            if (su == null)
            {
                if (present)
                {
                    throw new InvalidOperationException("set root: the device has no file system root yet");
                }
                return;
            }
            if (present)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(su));
                File.WriteAllText(su, "#!/system/bin/sh\n");
                if (!OperatingSystem.IsWindows())
                {
                    File.SetUnixFileMode(su, UnixFileMode.UserRead | UnixFileMode.UserWrite | UnixFileMode.UserExecute
                        | UnixFileMode.GroupRead | UnixFileMode.GroupExecute | UnixFileMode.OtherRead | UnixFileMode.OtherExecute);
                }
            }
            else if (File.Exists(su))
            {
                File.Delete(su);
            }
        }
    }
}
