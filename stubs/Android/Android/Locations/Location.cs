// Stand-in for Android.Locations.Location: a position fix; part of stubs/Android.
using System.Globalization;

namespace Android.Locations
{
    /// <summary>A position fix from a location provider.</summary>
    [Android.Runtime.Register("android/location/Location")]
    public class Location : Java.Lang.Object
    {
        public Location(string provider)
        {
            Provider = provider;
        }

        public string Provider { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>When the fix was taken, in milliseconds since 1970 (UTC).</summary>
        public long Time { get; set; }

        public override string ToString()
        {
            return "Location[" + Provider + " " + Latitude.ToString("F6", CultureInfo.InvariantCulture) + ","
                + Longitude.ToString("F6", CultureInfo.InvariantCulture) + "]";
        }
    }
}
