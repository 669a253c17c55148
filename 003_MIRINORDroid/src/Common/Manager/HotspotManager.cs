using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using MIRINOR.Common.Model;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// Hotspots of the content package. A group is the access points of one operator at one place
    /// (location name and coordinates); its count is the number of access points.
    /// </summary>
    public static class HotspotManager
    {
        /// <summary>Groups farther than this from the point of a nearby search are left out.</summary>
        internal const double NearbyRadiusMeters = 3000;

        const double EarthRadiusMeters = 6371008.8;

        /// <summary>
        /// True when the ranges of the groups last handed out are distances from a point, i.e. the
        /// last list came from <see cref="GetNearbyHotspotGroups"/>.
        /// </summary>
        public static volatile bool hasRange;

        /// <summary>Every access point, with its BSSID in mac.</summary>
        public static List<HotspotItem> GetHotspots()
        {
            return ContentStore.Current().hotspots.ToList();
        }

        /// <summary>All groups, ordered by location name.</summary>
        public static List<HotspotGroupItem> GetHotspotGroups()
        {
            hasRange = false;
            return BuildGroups(ContentStore.Current().hotspots);
        }

        /// <summary>
        /// Groups whose location, type, address, description or operator contains
        /// <paramref name="text"/> (ignoring case), or equals it whole when
        /// <paramref name="wholeField"/> is true.
        /// </summary>
        public static List<HotspotGroupItem> GetHotspotGroupsBySearch(string text, bool wholeField)
        {
            hasRange = false;
            string query = (text ?? "").Trim();
            var groups = BuildGroups(ContentStore.Current().hotspots);
            if (query.Length == 0)
            {
                return groups;
            }
            return groups.Where(g => Matches(g.location, query, wholeField)
                || Matches(g.loctype, query, wholeField)
                || Matches(g.address, query, wholeField)
                || Matches(g.description, query, wholeField)
                || Matches(g.opname, query, wholeField)).ToList();
        }

        /// <summary>
        /// Groups within <see cref="NearbyRadiusMeters"/> of (<paramref name="lat"/>,
        /// <paramref name="lng"/>), nearest first, each with its distance in metres in range.
        /// </summary>
        public static List<HotspotGroupItem> GetNearbyHotspotGroups(double lat, double lng)
        {
            var groups = BuildGroups(ContentStore.Current().hotspots);
            foreach (var g in groups)
            {
                g.range = Haversine(lat, lng, (double)g.lat, (double)g.lon);
            }
            var nearby = groups.Where(g => g.range <= NearbyRadiusMeters).OrderBy(g => g.range).ToList();
            hasRange = true;
            return nearby;
        }

        /// <summary>The groups at exactly the point (<paramref name="lat"/>, <paramref name="lon"/>), e.g. one map marker.</summary>
        public static List<HotspotGroupItem> GetAdHocGroups(decimal lat, decimal lon)
        {
            hasRange = false;
            return BuildGroups(ContentStore.Current().hotspots.Where(h => h.lat == lat && h.lon == lon));
        }

        /// <summary>A distance in metres as text: "850 m" below a kilometre, else "1.2 km".</summary>
        public static string GetDistance(double meters)
        {
            if (double.IsNaN(meters) || meters < 0)
            {
                return "";
            }
            if (meters < 1000)
            {
                return Math.Round(meters).ToString("0", CultureInfo.InvariantCulture) + " m";
            }
            return (meters / 1000).ToString("0.0", CultureInfo.InvariantCulture) + " km";
        }

        static bool Matches(string field, string query, bool wholeField)
        {
            if (string.IsNullOrEmpty(field))
            {
                return false;
            }
            return wholeField
                ? string.Equals(field.Trim(), query, StringComparison.OrdinalIgnoreCase)
                : field.IndexOf(query, StringComparison.OrdinalIgnoreCase) >= 0;
        }

        static List<HotspotGroupItem> BuildGroups(IEnumerable<HotspotItem> hotspots)
        {
            return hotspots
                .GroupBy(h => new { h.location, h.lat, h.lon, op = (h.opname ?? "").ToLowerInvariant() })
                .Select(g =>
                {
                    var first = g.First();
                    return new HotspotGroupItem
                    {
                        location = first.location ?? "",
                        loctype = first.loctype,
                        address = first.address,
                        description = first.description,
                        opname = first.opname,
                        lat = first.lat,
                        lon = first.lon,
                        count = g.Count()
                    };
                })
                .OrderBy(g => g.location, StringComparer.OrdinalIgnoreCase)
                .ThenBy(g => g.opname, StringComparer.OrdinalIgnoreCase)
                .ToList();
        }

        /// <summary>Great-circle distance in metres between two points given in degrees.</summary>
        static double Haversine(double lat1, double lon1, double lat2, double lon2)
        {
            double dLat = ToRadians(lat2 - lat1);
            double dLon = ToRadians(lon2 - lon1);
            double a = Math.Sin(dLat / 2) * Math.Sin(dLat / 2)
                + Math.Cos(ToRadians(lat1)) * Math.Cos(ToRadians(lat2)) * Math.Sin(dLon / 2) * Math.Sin(dLon / 2);
            return EarthRadiusMeters * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }

        static double ToRadians(double degrees)
        {
            return degrees * Math.PI / 180;
        }
    }
}
