/*
 * Receives fused location updates and hands them to a OneMapViewFrag. The first location in each
 * result is passed to UpdateLocation, and an empty result passes null instead. Both paths do
 * nothing when no fragment was given.
 */
using System.Linq;

using Android.Gms.Location;
using Android.OS;
using Android.Locations;
using MIRINOR.Droid.Views;

namespace MIRINOR.Droid.Callback
{
    public class FusedLocationProviderCallback : LocationCallback
    {

        readonly OneMapViewFrag fragone;

        public FusedLocationProviderCallback(OneMapViewFrag frag)
        {
            fragone = frag;
        }

        /// <summary>
        /// Availability changes are only logged, not forwarded to the fragment.
        /// </summary>
        public override void OnLocationAvailability(LocationAvailability locationAvailability)
        {
            Android.Util.Log.Debug("FusedLocationProviderSample", "IsLocationAvailable: {0}", locationAvailability.IsLocationAvailable);
        }

        public override void OnLocationResult(LocationResult result)
        {
            if (result.Locations.Any())
            {

                var location = result.Locations.First();
                if (fragone != null)
                {
                    fragone.UpdateLocation(location);
                }

            }
            else
            {
                if (fragone != null)
                {
                    fragone.UpdateLocation(null);
                }
            }

        }
    }
}
