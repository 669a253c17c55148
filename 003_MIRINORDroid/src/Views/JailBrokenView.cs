/*
 * Shows a portrait-only activity that records a "Device_JailBroken" screen view and displays the
 * stored application ID and the installed app version. It also registers itself as the app's
 * current activity. The OnCreate work is bracketed by paired debug log calls.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Widget;
using AndroidX.AppCompat.App;
using MIRINOR.Common;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Common;

namespace MIRINOR.Droid.Views
{
    [Android.App.Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = global::Android.Views.SoftInput.AdjustResize)]
    public class JailBrokenView : AppCompatActivity
    {
        TextView applicationId;
        TextView version;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            MultieplatformApp.WogaaTracker.TrackScreenView("Device_JailBroken");

            DebugLog.Log(true, this, "OnCreate", DebugLogLevel.Info);
            ZenraDorApp.CurrentActivity = this;
            RequestedOrientation = ScreenOrientation.Portrait;

            SetContentView(Resource.Layout.JailBrokenView);

            applicationId = FindViewById<TextView>(Resource.Id.applicationId);
            version = FindViewById<TextView>(Resource.Id.version);

            string originalApplicationId = PreferenceHelper.GetValueOrDefault(ZenraDorConfig.application_id, "");
            // IDs of 19 characters or more are split after the 19th character. A 25-character ID
            // becomes 19 characters, a newline, then 6. An ID of exactly 19 ends with a bare
            // newline. Shorter IDs, including the empty default, are shown unchanged.
            string breakLineApplicationId = originalApplicationId != null && originalApplicationId.Length >= 19
                ? originalApplicationId.Substring(0, 19) + "\n" + originalApplicationId.Substring(19)
                : originalApplicationId;
            applicationId.Text = "Application ID: " + breakLineApplicationId;
            // The version name comes from the package manager's record for this app's own package.
            version.Text = "Version: " + Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;

            DebugLog.Log(false, this, "OnCreate", DebugLogLevel.Info);
        }

        protected override void OnResume()
        {
            base.OnResume();
        }

        protected override void OnPause()
        {
            base.OnPause();
        }
    }
}
