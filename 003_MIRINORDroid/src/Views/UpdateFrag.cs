/*
 * Checks for and applies content updates. OnResume runs UpgradeManager.HasUpgrade on a worker task
 * and, back on the UI thread, enables the update button in one of two cases: a stored
 * version-mismatch time is more than 24 hours old, or no such time is stored and an upgrade was
 * found. Tapping the button shows a progress dialog and checks connectivity on a worker. With a
 * network it prompts before starting the update thread, with no connection it reports the error,
 * and otherwise it updates at once. UpdateProcess performs the upgrade and writes the
 * "versionmismatchupdatetime" preference that the next OnResume reads.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Helper;
using Android.Views;
using Android.Widget;
using Com.Elroren.Jellytogglebutton;

namespace MIRINOR.Droid.Views
{
	public class UpdateFrag : AndroidX.Fragment.App.Fragment
	{
		Button updateBtn;
		JellyToggleButton jellyToggleButton;
		TextView updateAvailableText;
		TextView lastUpdateTxt;
		/// <summary>
		/// Static, so the result of the last check is shared by all instances. It is written by the
		/// OnResume worker and read in its continuation.
		/// </summary>
		static bool hasUpgrade = false;
		/// <summary>
		/// Created anew on each update-button tap. UpdateProcess dismisses it, so it relies on
		/// UpdateBtn_Click having created it first.
		/// </summary>
		ProgressDialog updateProgress;
		ProgressDialog progress;
		public bool status;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			MultieplatformApp.WogaaTracker.TrackScreenView("Content_Update");
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			MIRINOR.Common.DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.Normal, true);

			View view = inflater.Inflate(Resource.Layout.frag_content_update_screen, null);

			updateBtn = view.FindViewById<Button>(Resource.Id.update_available_updateBtn);
			updateAvailableText = view.FindViewById<TextView>(Resource.Id.update_available_text);
			jellyToggleButton = view.FindViewById<JellyToggleButton>(Resource.Id.jelly_toggle_button);


			// The button starts disabled with the faded background, and only OnResume's check
			// enables it.
			updateBtn.Enabled = false;
			updateBtn.SetBackgroundResource(Resource.Drawable.small_green_round_rect_opaque);
			updateAvailableText.Text = "No New Content";

			updateBtn.Click += UpdateBtn_Click;

			lastUpdateTxt = view.FindViewById<TextView>(Resource.Id.update_available_last_update_txt);
			var lastUpdateStr = PreferenceHelper.GetValueOrDefault("LAST UPDATED", "Not Updated");
			lastUpdateTxt.Text = "Last Updated: " + lastUpdateStr;

			// Get auto-update settings from shared preferences
			if (PreferenceHelper.GetValueOrDefault("autoupdate", false))
				jellyToggleButton.SetCheckedImmediately(true, false);
			
			// The handler is attached after the saved state is applied, so restoring that state
			// does not reach the handler.
			jellyToggleButton.StateChange += JellyToggleButton_StateChange;
			MIRINOR.Common.DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.Normal, true);
			return view;
		}

		/// <summary>
		/// Only the left and right states write the preference. Any other state leaves it
		/// unchanged.
		/// </summary>
		private void JellyToggleButton_StateChange(object sender, JellyToggleButton.StateChangeEventArgs e)
		{
			MIRINOR.Common.DebugLog.Log(true, this, "JellyToggleButton_StateChange", DebugLogLevel.Normal, true);
			//if user checks to off
			if (e.P1.Equals(State.Left))
				PreferenceHelper.AddOrUpdateValue("autoupdate", false);
			//if user checks to on
			else if (e.P1.Equals(State.Right))
				PreferenceHelper.AddOrUpdateValue("autoupdate", true);
			MIRINOR.Common.DebugLog.Log(false, this, "JellyToggleButton_StateChange", DebugLogLevel.Normal, true);
		}

		public override void OnResume()
		{
			base.OnResume();
			MIRINOR.Common.DebugLog.Log(true, this, "OnResume", DebugLogLevel.Normal, true);
			// The checking dialog is built once per fragment instance and shown again on every
			// resume.
			if (progress == null)
			{
				progress = new ProgressDialog(Context);
				progress.SetTitle("Processing");
				progress.SetMessage("We are checking to see if there is any updates");
				progress.SetCancelable(false);
			}
			progress.Show();
			var t1 = new Task(() =>
			{
				// The check is passed true when either WiFi or another network is connected.
				hasUpgrade = MIRINOR.Common.Manager.UpgradeManager.HasUpgrade(NetInfo.IsWiFiConnected || NetInfo.HasNetworkConnection);
			});
			t1.ContinueWith((t) =>
			{
				if (Activity == null)
					return;
				Activity.RunOnUiThread(() =>
				{
					var lastUpdatedDate = PreferenceHelper.GetValueOrDefault("versionmismatchupdatetime", DateTime.MinValue);
					var currentDateTime = DateTime.Now;
					// A stored mismatch time takes precedence, and while it is set hasUpgrade is
					// ignored.
					if (lastUpdatedDate != DateTime.MinValue)
					{
						// Hours are rounded to the nearest whole number, with halves going to
						// even. So 24.4 and 24.5 become 24 and keep the button disabled, while
						// 24.6 becomes 25 and enables it.
						var hours = Math.Round((currentDateTime - lastUpdatedDate).TotalHours);
						if (hours > 24)
						{
							progress.Dismiss();
							RefreshCounters();
							updateBtn.Enabled = true;
							updateBtn.SetBackgroundResource(Resource.Drawable.small_green_round_rect);
							updateAvailableText.Text = "New Content Available!";
						}
						else
						{
							progress.Dismiss();
						}
					}
					else
					{
						// With no mismatch recorded, the button follows the result of HasUpgrade.
						if (hasUpgrade)
						{
							progress.Dismiss();
							RefreshCounters();
							updateBtn.Enabled = true;
							updateBtn.SetBackgroundResource(Resource.Drawable.small_green_round_rect);
							updateAvailableText.Text = "New Content Available!";
						}
						else
						{
							progress.Dismiss();
						}
					}
				});
			}, TaskScheduler.FromCurrentSynchronizationContext());
			t1.Start();
			MIRINOR.Common.DebugLog.Log(false, this, "OnResume", DebugLogLevel.Normal, true);
		}

		/// <summary>
		/// Every caller here runs it on a worker thread, and each UI change is routed through
		/// RunOnUiThread. If Upgrade(false) succeeds, the screen resets to no new content and the
		/// mismatch time is cleared. On failure, HasVersionMismatch(null) picks between a plain
		/// error and a Retry/Proceed choice.
		/// </summary>
		public void UpdateProcess()
		{
			if (MIRINOR.Common.Manager.UpgradeManager.Upgrade(false))
			{
				Activity.RunOnUiThread(() =>
				{
					updateProgress.Dismiss();
					updateBtn.Enabled = false;
					updateBtn.SetBackgroundResource(Resource.Drawable.small_green_round_rect_opaque);
					updateAvailableText.Text = "No New Content";
					// MinValue means no mismatch is recorded, so the next OnResume falls back to
					// HasUpgrade.
					PreferenceHelper.AddOrUpdateValue("versionmismatchupdatetime", DateTime.MinValue);
					var lastUpdateStr = PreferenceHelper.GetValueOrDefault("LAST UPDATED", "Not Updated");
					lastUpdateTxt.Text = "Last Updated: " + lastUpdateStr;
					ToastHelper.ShowMessage("Content Updated.",true);
				});
			}
			else
			{
				// If (UpgradeManager.Upgrade() == false), Check if there's no file in server
				if (MIRINOR.Common.Manager.UpgradeManager.HasVersionMismatch(null))
				{
					Activity.RunOnUiThread(() =>
					{
						updateProgress.Dismiss();
						// Stamping the current time keeps the button disabled on later resumes
						// until more than 24 rounded hours have passed.
						PreferenceHelper.AddOrUpdateValue("versionmismatchupdatetime", DateTime.Now);
						updateBtn.Enabled = false;
						updateBtn.SetBackgroundResource(Resource.Drawable.small_green_round_rect_opaque);
						RefreshCounters();
						updateAvailableText.Text = "No New Content";
						AlertDialog.Builder alert = new AlertDialog.Builder(Context);
						alert.SetTitle("Error Loading Data"); //error when the offline data does not exist
						alert.SetMessage("New content update error. Please try again later.");
						alert.SetPositiveButton("Ok", (senderAlert, args) => { });
						alert.Create().Show();
					});
				}
				else
				{
					Activity.RunOnUiThread(() =>
					{
						updateProgress.Dismiss();
						// Cleared here as well, so after this failure the next resume relies on
						// HasUpgrade again.
						PreferenceHelper.AddOrUpdateValue("versionmismatchupdatetime", DateTime.MinValue);
						var activity = ZenraDorApp.CurrentActivity;
						if (activity != null)
						{
							var alertDialog = new AlertDialog.Builder(activity);
							var alert = alertDialog.Create();
							alert.SetTitle("Error Loading Data");
							alert.SetMessage("There was an issue in fetching the latest data. Select Proceed to continue using the application with the current data.");
							alert.SetButton("Retry", (c, ev) =>
							{
								// Retry repeats the whole process on a new thread and re-shows the
								// same progress dialog. A further failure offers the same choice
								// again.
								var retryThread = new System.Threading.Thread(() =>
								{
									Activity.RunOnUiThread(() =>
									{
										updateProgress.Show();
									});
									UpdateProcess();
								});
								retryThread.Start();
							});
							alert.SetButton2("Proceed", (c, ev) =>
							{
								alert.Dismiss();
								// Proceed falls back to PrepareDefaultData(false) and does not
								// retry.
								MIRINOR.Common.Manager.UpgradeManager.PrepareDefaultData(false);
							});
							alert.Show();
						}
					});
				}
			}
		}

		void UpdateBtn_Click(Object sender, EventArgs e)
		{
			MIRINOR.Common.DebugLog.Log(true, this, "UpdateBtn_Click", DebugLogLevel.Normal, true);
			// Created here but started only from the prompt's Ok button, so no download begins
			// without confirmation.
			var t1 = new System.Threading.Thread(new System.Threading.ThreadStart(() =>
			{
				Activity.RunOnUiThread(() =>
				{
					updateProgress.Show();
				});

				UpdateProcess();
			}
										   ));
				// The click handler runs on the UI thread, where RunOnUiThread executes at once.
				// So updateProgress exists before the worker below refers to it.
				Activity.RunOnUiThread(() =>
				{
					updateProgress = null;
					if (updateProgress == null)
					{
						updateProgress = new ProgressDialog(Context);
						updateProgress.SetTitle("Processing");
						updateProgress.SetMessage("Please wait as we fetch and update the system");
						updateProgress.SetCancelable(false);
					}
					updateProgress.Show();
				});
			Task.Run(() =>
			{
				// Branches are checked in order. Any network goes to the prompt, and no network
				// and no WiFi shows the offline error. The last branch is reached only when
				// HasNetworkConnection is false but IsWiFiConnected is true.
				if (NetInfo.HasNetworkConnection)
				{
					AlertDialog.Builder alert1 = new AlertDialog.Builder(Context);
					alert1.SetTitle("Warning");
					var message = MIRINOR.Common.Manager.UpgradeManager.getDownloadPromptMessage();
					alert1.SetMessage(message);
					// Ok starts the thread, which re-shows the progress dialog dismissed just
					// before the prompt and then runs UpdateProcess.
					alert1.SetPositiveButton("Ok", (senderAlert, args) => { t1.Start(); });
					alert1.SetNegativeButton("Cancel", (senderAlert, args) => { });
					Activity.RunOnUiThread(() =>
					{
						updateProgress.Dismiss();
						alert1.Create().Show();
					});
					return;
				}
				else if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
				{
					Activity.RunOnUiThread(() =>
					{
						updateProgress.Dismiss();
						updateBtn.Enabled = false;
						updateBtn.SetBackgroundResource(Resource.Drawable.small_green_round_rect_opaque);
						// The mismatch time is cleared, so the next resume decides by HasUpgrade
						// alone.
						PreferenceHelper.AddOrUpdateValue("versionmismatchupdatetime", DateTime.MinValue);
						AlertDialog.Builder alert = new AlertDialog.Builder(Context);
						var alertDia = alert.Create();
						alertDia.SetTitle("No Internet Connection");
						alertDia.SetMessage(MIRINOR.Common.AMS.AmsStatusCode.STR_NO_NETWORK);
						alertDia.SetButton("OK", (c, ev) => { alertDia.Dismiss(); }); // Ok button
						alertDia.Show();
					});
				}
				else
				{
					DebugLog.Log("Updating via WiFi");
					// Encryption is turned off before updating on this path only. The prompted
					// path leaves the setting unchanged.
					MIRINOR.Common.Manager.UpgradeManager.SetEncrypted(false);
					UpdateProcess();
				}
			});
		}

		/// <summary>
		/// Forwards to MainView when it is the current activity. Otherwise only the log entries
		/// run.
		/// </summary>
		public void RefreshCounters()
		{
			DebugLog.Log(true, this, "RefreshCounters", DebugLogLevel.Normal, true);
			if (ZenraDorApp.CurrentActivity is MainView)
			{
				((MainView)ZenraDorApp.CurrentActivity).RefreshCounters();
			}
			DebugLog.Log(false, this, "RefreshCounters", DebugLogLevel.Normal, true);
		}
	}
}
