/*
 * Finds the stored hotspot that matches the access point the device is connected to. The Wi-Fi
 * BSSID is compared with each hotspot's mac value, and the last BSSID and its match are kept in
 * static fields. Repeated calls on the same access point therefore skip the hotspot list.
 */
using Android.App;
using Android.Net.Wifi;
using System;
using System.Linq;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;

namespace MIRINOR.Droid.Helper
{
    public class LocationCache
    {
        public static double last_lat;
        public static double last_lng;
        public static string currentMac;
        public static string savedMac;
        public static HotspotItem savedHotspot;
        private static string GetCurrentMacAddress()
        {
            try
            {
                // A BSSID is returned only once the supplicant has reached the Completed state.
                // While the device is still connecting or is off Wi-Fi, the result is null.
                WifiManager wifiManager = (WifiManager)Application.Context.GetSystemService(Android.Content.Context.WifiService);
                WifiInfo wifiInfo = null;
                wifiInfo = wifiManager.ConnectionInfo;
                if (wifiInfo != null && wifiInfo.SupplicantState == SupplicantState.Completed)
                {
                    return wifiInfo.BSSID;
                }
                return null;
            }
            catch (Exception e)
            {
                DebugLog.Log("Exception occurred " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }

        public static HotspotItem GetCurrentLocation()
        {
            try
            {
                // The BSSID is read again on every call, as the device may have moved to another
                // access point or left Wi-Fi.
                currentMac = null;
                if (currentMac == null)
                {
                    currentMac = GetCurrentMacAddress();

                    if (currentMac == null)
                    {
                        return null;
                    }

                    // This is a case-sensitive ordinal comparison. A BSSID that previously had no
                    // match returns the cached null without searching the list again.
                    if (currentMac == savedMac)
                    {
                        return savedHotspot;
                    }

                    savedMac = currentMac;
                    var prayer = HotspotManager.GetHotspots();
                    // This match ignores case, so a hotspot mac that differs from the BSSID only
                    // in letter case still matches. A null hotspot list gives a null result.
                    savedHotspot = prayer?.FirstOrDefault(x => string.Equals(x.mac, currentMac, StringComparison.OrdinalIgnoreCase));
                    return savedHotspot;
                }

                return savedHotspot;
            }
            catch (Exception e)
            {
                DebugLog.Log("Exception occurred " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }
    }
}
