// Stand-in for Android.Gms.Location.LocationCallbackBase, LocationCallback, LocationResult and LocationAvailability: how the fused location provider reports; part of stubs/Android.
using System.Collections.Generic;

namespace Android.Gms.Location
{
    /// <summary>Receives fused location updates; both callbacks do nothing unless overridden.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/LocationCallback")]
    public class LocationCallbackBase : Java.Lang.Object
    {
        public LocationCallbackBase()
        {
        }

        /// <summary>A batch of new positions.</summary>
        public virtual void OnLocationResult(LocationResult result)
        {
        }

        /// <summary>Whether positions can currently be had.</summary>
        public virtual void OnLocationAvailability(LocationAvailability locationAvailability)
        {
        }
    }

    /// <summary>The callback the app subclasses.</summary>
    public class LocationCallback : LocationCallbackBase
    {
        public LocationCallback()
        {
        }
    }

    /// <summary>A batch of positions, oldest first.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/LocationResult")]
    public sealed class LocationResult : Java.Lang.Object
    {
        private LocationResult(IList<Android.Locations.Location> locations)
        {
            Locations = locations;
        }

        public IList<Android.Locations.Location> Locations { get; }

        public static LocationResult Create(IList<Android.Locations.Location> locations)
        {
            return new LocationResult(new List<Android.Locations.Location>(locations ?? new List<Android.Locations.Location>()));
        }
    }

    /// <summary>Whether the fused provider can currently give positions.</summary>
    [Android.Runtime.Register("com/google/android/gms/location/LocationAvailability")]
    public sealed class LocationAvailability : Java.Lang.Object
    {
        internal LocationAvailability(bool available)
        {
            IsLocationAvailable = available;
        }

        public bool IsLocationAvailable { get; }
    }
}
