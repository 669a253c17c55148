/*
 * Shows the app-update screen with two buttons: Update opens the address returned by
 * AppUpdateManager.GetUpdateUrl through a view intent, and Skip starts MainView. OnCreate and each
 * click handler are wrapped in paired DebugLog.Log(true, this) and DebugLog.Log(false, this)
 * calls.
 */
using Android.App;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.AppCompat.App;
using Google.Android.Material.BottomNavigation;
using Google.Android.Material.Snackbar;
using System;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Droid.Adapter;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", ScreenOrientation = ScreenOrientation.Portrait, WindowSoftInputMode = SoftInput.AdjustPan)]    
    public class NewVersionView : AppCompatActivity
	{
		Android.Views.View layout;
		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The screen view is recorded as App_Update each time the activity is created, before
			// the layout is set.
			MultieplatformApp.WogaaTracker.TrackScreenView("App_Update");

			DebugLog.Log(true, this);
			// Records this activity as the current one so other code that reads
			// ZenraDorApp.CurrentActivity sees the update screen while it is shown.
			ZenraDorApp.CurrentActivity = this;
			RequestedOrientation = ScreenOrientation.Portrait; 
			SetContentView(Resource.Layout.newver_layout);

			Button SkipBtn = FindViewById<Button>(Resource.Id.skipUpdate_button);
			Button UpdateBtn = FindViewById<Button>(Resource.Id.updateUpdate_button);

			SkipBtn.Click += SkipBtn_Click;
			UpdateBtn.Click += UpdateBtn_Click;
			DebugLog.Log(false, this);
		}

		private void UpdateBtn_Click(object sender, EventArgs e)
		{
			DebugLog.Log(true, this);
			string updateurl = AppUpdateManager.GetUpdateUrl();
			// ActionView with a parsed URI hands the address to whichever installed app handles
			// it; this activity is not finished, so it stays beneath that app.
			var intent = new Android.Content.Intent(Android.Content.Intent.ActionView, Android.Net.Uri.Parse(updateurl));
			StartActivity(intent);
			DebugLog.Log(false, this);
		}
		private void SkipBtn_Click(object sender, EventArgs e)
		{
			DebugLog.Log(true, this);
			// MainView is started without finishing this activity, so this screen stays in the
			// back stack.
			StartActivity(new Android.Content.Intent(Application.Context, typeof(MainView)));
			DebugLog.Log(false, this);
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
