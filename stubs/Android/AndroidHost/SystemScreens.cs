// Stand-in for the system screens an app opens for a result (add Wi-Fi networks, location settings); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;

namespace AndroidHost
{
    /// <summary>A system screen opened for a result, shown as a dialog whose buttons give the result.</summary>
    internal sealed class SystemScreen : Dialog
    {
        private readonly Func<DialogButton, (Result Code, Intent Data)> answer;
        private readonly Activity caller;
        private readonly int requestCode;

        public SystemScreen(Activity caller, int requestCode, string title, string message, string positive, string negative, Func<DialogButton, (Result, Intent)> answer)
            : base(caller)
        {
            this.caller = caller;
            this.requestCode = requestCode;
            this.answer = answer;
            DialogTitle = title;
            DialogMessage = message;
            SetButton(ButtonPositive, positive, null);
            if (negative != null)
            {
                SetButton(ButtonNegative, negative, null);
            }
        }

        /// <summary>Back closes the screen with "cancelled".</summary>
        internal override void OnCancelled()
        {
            Finish(Result.Canceled, null);
        }

        internal override void Press(DialogButton button)
        {
            Dismiss();
            var result = answer(button);
            Finish(result.Code, result.Data);
        }

        private void Finish(Result code, Intent data)
        {
            Device.Post(() =>
            {
                bool resumed = caller.State == Activity.LifeState.Resumed;
                if (resumed)
                {
                    caller.PerformPause();
                }
                caller.DeliverResult(requestCode, code, data);
                if (resumed && caller.State == Activity.LifeState.Paused)
                {
                    caller.PerformResume();
                }
            });
        }
    }

    /// <summary>Opens the system screen for an intent started for a result.</summary>
    internal static class SystemScreens
    {
        private const string AddWifiNetworks = "android.settings.WIFI_ADD_NETWORKS";
        private const string NetworkList = "android.provider.extra.WIFI_NETWORK_LIST";
        private const string NetworkResultList = "android.provider.extra.WIFI_NETWORK_RESULT_LIST";

        public static void Open(Activity caller, Intent intent, int requestCode)
        {
            SystemScreen screen;
            if (intent.Action == AddWifiNetworks)
            {
                var networks = intent.Extras?.GetParcelableArrayList(NetworkList) ?? new List<Android.OS.IParcelable>();
                screen = new SystemScreen(caller, requestCode, "Save networks?", $"{networks.Count} network(s) suggested by the app", "Save", "Don't save", button =>
                {
                    if (button.Text != "Save")
                    {
                        return (Result.Canceled, null);
                    }
                    var codes = SystemServices.AddNetworksFromSettings(networks.OfType<Java.Lang.Object>());
                    var data = new Intent();
                    data.PutIntegerArrayListExtra(NetworkResultList, codes.Select(c => new Java.Lang.Integer(c)).ToList());
                    return (Result.Ok, data);
                });
            }
            else if (intent.Action == SystemServices.LocationSettingsAction)
            {
                screen = new SystemScreen(caller, requestCode, "Turn on location?", "For a better experience, turn on device location.", "OK", "No thanks", button =>
                    ((Result)SystemServices.AnswerLocationSettings(button.Text == "OK"), null));
            }
            else
            {
                // An action with no screen here opens a generic dialog whose only button answers
                // cancelled, whereas Android throws ActivityNotFoundException when no activity
                // handles the intent.
                screen = new SystemScreen(caller, requestCode, intent.Action, intent.Describe(), "Back", null, button => (Result.Canceled, null));
            }
            Device.Post(screen.Show);
        }
    }
}
