/*
 * Full-screen portrait activity telling the user that an app update is required. The update button
 * opens the URL from AppUpdateManager.GetUpdateUrl through a view intent, and the close button
 * finishes this activity.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustResize)]
	public class ForceUpdateView : AndroidX.AppCompat.App.AppCompatActivity
	{
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			DebugLog.Log(true, this, "OnCreate", DebugLogLevel.Normal, true);

            MultieplatformApp.WogaaTracker.TrackScreenView("Force_App_Update");  
            // Registers itself as the current activity so that shared code working through
            // ZenraDorApp.CurrentActivity targets this screen.
            ZenraDorApp.CurrentActivity = this;

			// Orientation is also fixed in the Activity attribute; setting it here as well keeps
			// this screen in portrait.
			this.RequestedOrientation = ScreenOrientation.Portrait;
			SetContentView(Resource.Layout.ForceUpdate);

			Button notNowBtn = FindViewById<Button>(Resource.Id.btn_close_update);
			Button updateBtn = FindViewById<Button>(Resource.Id.btn_update);

			notNowBtn.Click += CloseBtn_Click;
			updateBtn.Click += UpdateBtn_Click;

			DebugLog.Log(false, this, "OnCreate", DebugLogLevel.Normal, true);
		}

		void UpdateBtn_Click(object sender, System.EventArgs e)
		{
			DebugLog.Log(true, this, "UpdateBtn_Click", DebugLogLevel.Normal, true);
			// ActionView lets the system choose which app opens the update URL.
			Intent intent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(AppUpdateManager.GetUpdateUrl()));
			StartActivity(intent);
			DebugLog.Log(false, this, "UpdateBtn_Click", DebugLogLevel.Normal, true);
		}

		void CloseBtn_Click(object sender, System.EventArgs e)
		{
			DebugLog.Log(true, this, "CloseBtn_Click", DebugLogLevel.Normal, true);
			// Finish closes only this screen and returns to whatever activity is beneath it in the
			// back stack.
			this.Finish();
			DebugLog.Log(false, this, "CloseBtn_Click", DebugLogLevel.Normal, true);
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
