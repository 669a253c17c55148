/*
 * Listens for the system broadcast sent when location providers are switched on or off, and asks
 * OneMapViewFrag to recheck location availability.
 */
using Android.App;
using Android.Content;
using Android.Locations;
using Android.OS;
using System;
using System.Linq;
using MIRINOR.Droid.Views;

namespace MIRINOR.Droid.Helper
{
    [BroadcastReceiver(Enabled = true, Exported = false, Label = "SMS Receiver")]
    [IntentFilter(new[] { "android.location.PROVIDERS_CHANGED" })]
    public class LocationReceiver : BroadcastReceiver
    {
        public override void OnReceive(Android.Content.Context context, Android.Content.Intent intent)
        {
            // Contains checks for the providers-changed action name as a substring of the received
            // action.
            if (intent.Action.Contains(LocationManager.ProvidersChangedAction))
            {
                OneMapViewFrag.ToCheckLocationAvailability();
            }
        }
    }
}
