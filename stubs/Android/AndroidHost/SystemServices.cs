// Stand-in for Android's system-service registry (Context.GetSystemService) and Play services' location dispatch; part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.Gms.Location;
using Android.Locations;
using Android.Net;
using Android.Net.Wifi;
using Android.Telephony;

namespace AndroidHost
{
    /// <summary>
    /// The device's system services, one instance each until <see cref="Reset"/>, and the fused
    /// location provider's list of callbacks waiting for updates.
    /// </summary>
    public static class SystemServices
    {
        /// <summary>The action of the Play services dialog that offers to turn location services on
        /// (the resolution of a failed location settings check).</summary>
        public const string LocationSettingsAction = "com.google.android.gms.location.settings.CHECK_SETTINGS";

        private static readonly object Sync = new object();
        private static readonly List<LocationCallbackBase> locationCallbacks = new List<LocationCallbackBase>();
        private static WifiManager wifi;
        private static TelephonyManager phone;
        private static ConnectivityManager connectivity;
        private static LocationManager location;

        /// <summary>The service for a Context.*Service name ("wifi", "phone", "connectivity",
        /// "location"), or null for any other name.</summary>
        public static Java.Lang.Object Get(string name)
        {
            lock (Sync)
            {
                switch (name)
                {
                    case "wifi":
                        return wifi ??= new WifiManager();
                    case "phone":
                        return phone ??= new TelephonyManager();
                    case "connectivity":
                        return connectivity ??= new ConnectivityManager();
                    case "location":
                        return location ??= new LocationManager();
                    default:
                        return null;
                }
            }
        }

        /// <summary>The Wi-Fi service (its configured networks and suggestions).</summary>
        public static WifiManager Wifi => (WifiManager)Get("wifi");

        /// <summary>Drops the services (so the saved networks and suggestions go) and the pending
        /// location requests.</summary>
        public static void Reset()
        {
            lock (Sync)
            {
                wifi = null;
                phone = null;
                connectivity = null;
                location = null;
                locationCallbacks.Clear();
            }
        }

        /// <summary>
        /// What the system "add Wi-Fi networks" screen does once the user saves: each network
        /// (a <see cref="WifiNetworkSuggestion"/>) is added to the saved networks. Returns one code
        /// per network as that screen does: 0 added, 1 failed, 2 already saved.
        /// </summary>
        public static IList<int> AddNetworksFromSettings(IEnumerable<Java.Lang.Object> networks)
        {
            var codes = new List<int>();
            foreach (var network in networks ?? Enumerable.Empty<Java.Lang.Object>())
            {
                codes.Add(Wifi.SaveFromSettings(network as WifiNetworkSuggestion));
            }
            return codes;
        }

        /// <summary>
        /// The user's answer in the dialog opened for <see cref="LocationSettingsAction"/>: accepting
        /// turns location services on. Returns the activity result code the dialog gives back
        /// (-1 OK, 0 cancelled).
        /// </summary>
        public static int AnswerLocationSettings(bool accept)
        {
            if (accept)
            {
                DeviceState.Set("locationservice", "on");
                return -1;
            }
            return 0;
        }

        internal static void AddLocationCallback(LocationCallbackBase callback)
        {
            lock (Sync)
            {
                if (!locationCallbacks.Contains(callback))
                {
                    locationCallbacks.Add(callback);
                }
            }
        }

        internal static bool RemoveLocationCallback(LocationCallbackBase callback)
        {
            lock (Sync)
            {
                return locationCallbacks.Remove(callback);
            }
        }

        /// <summary>The device's current fix as a fused-provider location, or null without a fix
        /// or with location services off.</summary>
        internal static Location CurrentLocation()
        {
            if (!DeviceState.LocationServiceEnabled || !DeviceState.TryGetLocation(out double lat, out double lon))
            {
                return null;
            }
            return new Location("fused")
            {
                Latitude = lat,
                Longitude = lon,
                Time = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds(),
            };
        }

        /// <summary>Sends the current fix to every waiting callback on the UI thread; when the
        /// location services were switched, tells them the new availability first.</summary>
        internal static void DeliverLocation(bool availabilityChanged)
        {
            LocationCallbackBase[] callbacks;
            lock (Sync)
            {
                callbacks = locationCallbacks.ToArray();
            }
            foreach (var callback in callbacks)
            {
                DeliverTo(callback, availabilityChanged);
            }
        }

        /// <summary>Sends the current fix (if any) to one callback on the UI thread.</summary>
        internal static void DeliverTo(LocationCallbackBase callback, bool availabilityChanged)
        {
            if (!Device.IsRunning)
            {
                return;
            }
            bool available = DeviceState.LocationServiceEnabled;
            Location fix = CurrentLocation();
            Device.Post(() =>
            {
                lock (Sync)
                {
                    if (!locationCallbacks.Contains(callback))
                    {
                        return;
                    }
                }
                if (availabilityChanged)
                {
                    callback.OnLocationAvailability(new LocationAvailability(available && fix != null));
                }
                if (fix != null)
                {
                    callback.OnLocationResult(LocationResult.Create(new List<Location> { fix }));
                }
            });
        }

        internal static string DescribeNetworks()
        {
            var sb = new StringBuilder();
            WifiManager manager;
            int waiting;
            lock (Sync)
            {
                manager = wifi;
                waiting = locationCallbacks.Count;
            }
            if (manager != null)
            {
                foreach (var config in manager.SavedNetworks())
                {
                    sb.AppendLine("network: " + config);
                }
                foreach (var suggestion in manager.NetworkSuggestionsSnapshot())
                {
                    sb.AppendLine("suggestion: " + suggestion);
                }
            }
            if (waiting > 0)
            {
                sb.AppendLine("location updates: " + waiting + " callback(s)");
            }
            return sb.ToString();
        }
    }
}
