/*
 * Builds the "More" tab, which shows a menu list, the configuration status, the app ID and
 * version, and the current hotspot location. OnCreateView refreshes UserData and binds its Users
 * list through MyCustomListAdapter. MyList_ItemClick1 maps each row position either to the setup
 * flow or to a screen that MainView swaps in via LoadFragment. OnResume looks up the location on a
 * worker task and shows the hidden connection labels only when it finds one. ShowSetup chooses
 * between a SIM prompt and SetupView, and the static SimSetup hands a SIM or AKA enterprise
 * network suggestion to the system's add-networks screen.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Net.Wifi;
using Android.OS;
using Android.Provider;
using AndroidX.Fragment.App;
using Java.Lang;
using Java.Util;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Helper;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Application = Android.App.Application;
using Environment = System.Environment;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MIRINOR.Droid.Views
{
	public class MoreMenuFragList : AndroidX.Fragment.App.Fragment
	{
		TextView connecttxt, connectloctxt;
		TextView versionTxt;
		public ClipboardManager clipboard;
		ListView myList;
		/// <summary>
		/// Static, so it outlives this fragment instance. This class only ever sets it to true, in
		/// ShowSetup, before any setup screen opens.
		/// </summary>
		public static bool setupFromMoreMenu = false;
		/// <summary>
		/// Written by the worker task in OnResume and read by its continuation on the UI thread.
		/// Null means no location was found.
		/// </summary>
		HotspotItem currentloc;
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			MultieplatformApp.WogaaTracker.TrackScreenView("More");
		}

		/// <summary>
		/// Static, so it can be called without a fragment instance. It only delegates to UserData,
		/// content first and configuration second.
		/// </summary>
		public static void RefreshMenu()
		{

			UserData.UpgradeContent();
			UserData.SetupConfigure();
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			MIRINOR.Common.DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.Normal,true);
			View view = inflater.Inflate(Resource.Layout.more_menu_list, null);

			// UpdateList runs before the adapter is built so the adapter receives the current
			// Users list. The adapter keeps that list reference rather than a copy.
			UserData.UpdateList();

			myList = view.FindViewById<ListView>(Resource.Id.setup_section_listview);
			myList.Adapter = new MyCustomListAdapter(UserData.Users);

			// Row taps are dispatched by position, so the order of UserData.Users must match the
			// cases in MyList_ItemClick1.
			myList.ItemClick += MyList_ItemClick1;

			TextView configureLabel = view.FindViewById<TextView>(Resource.Id.configurelabel);
			TextView configureServiceTxt = view.FindViewById<TextView>(Resource.Id.configureservicetxt);
			TextView configureDateTxt = view.FindViewById<TextView>(Resource.Id.configuredateTxt);
			TextView appIdTxt = view.FindViewById<TextView>(Resource.Id.appid);
			string appId = MIRINOR.Common.Portable.PreferenceHelper.GetValueOrDefault(ZenraDorConfig.application_id, "");
			// When no ID is stored, the label keeps the text the layout gives it. The click
			// handler is attached either way and copies the stored value.
			if (!(string.IsNullOrWhiteSpace(appId)))
			{
				appIdTxt.Text = appId;
			}
			appIdTxt.Click += AppIdText_Click;

			versionTxt = view.FindViewById<TextView>(Resource.Id.versionTxt);
			versionTxt.Text = "Version " + Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Application.Context.ApplicationContext.PackageName, 0).VersionName;

			connecttxt = view.FindViewById<TextView>(Resource.Id.connecttxt);
			connectloctxt = view.FindViewById<TextView>(Resource.Id.connectloctxt);
			// Both labels stay hidden until OnResume finds a current location.
			connecttxt.Visibility = ViewStates.Gone;
			connectloctxt.Visibility = ViewStates.Gone;

			// An unconfigured device shows only "Not Configured", with the label and date cleared.
			if (!MIRINOR.Common.Portable.PreferenceHelper.GetValueOrDefault("configured", false))
			{
				configureLabel.Text = "";
				configureServiceTxt.Text = "Not Configured";
				configureDateTxt.Text = "";
			}
			else
			{
				configureLabel.Text = "Configured for";
				bool simmode = MIRINOR.Common.Portable.PreferenceHelper.GetValueOrDefault("simmode", false);
				string op = MIRINOR.Common.Portable.PreferenceHelper.GetValueOrDefault("operator", "");
				// With SIM mode on, an operator value "A" is shown as "A SIM". An empty operator
				// shows just " SIM".
				if (simmode)
				{
					op += " SIM";
				}
				configureServiceTxt.Text = op;

				string configDate = MIRINOR.Common.Portable.PreferenceHelper.GetValueOrDefault("configdate", "");
				// An empty stored date clears the line instead of showing the prefix on its own.
				if (configDate != "")
				{
					configureDateTxt.Text = "Last Configured on " + configDate;
				}
				else
				{
					configureDateTxt.Text = "";
				}
			}
            
			MIRINOR.Common.DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.Normal,true);
			return view;
		}

		/// <summary>
		/// Positions 0 to 5 follow the adapter's row order, and any other position, such as a
		/// seventh row, does nothing. Row 0 starts the setup flow and the rest go through
		/// LoadFragment.
		/// </summary>
		private void MyList_ItemClick1(object sender, AdapterView.ItemClickEventArgs e)
		{
			switch (e.Position)
			{
				case 0: //Configure
					ShowSetup(Context);
					break;

				case 1: // Update Content
					LoadFragment(MenuItemEnum.Update);
					break;

				case 2: // FAQs
					LoadFragment(MenuItemEnum.Faq);
					break;

				case 3: // Contact Us
					LoadFragment(MenuItemEnum.ContactUs);
					break;

				case 4: // Terms and Conditions
					LoadFragment(MenuItemEnum.TermsOfUse);
					break;

				case 5: // Privacy Policy
					LoadFragment(MenuItemEnum.PrivacyPolicy);
					break;

				default:break;
			}
		}

		void AppIdText_Click(object sender, System.EventArgs e)
		{

			// Reads the ID from preferences again rather than from the label, so the copied value
			// is the stored one even when the label shows layout text.
			string appId = MIRINOR.Common.Portable.PreferenceHelper.GetValueOrDefault(ZenraDorConfig.application_id, "");
			clipboard = (ClipboardManager)Activity.GetSystemService(Context.ClipboardService);
			var clip = ClipData.NewPlainText("label", appId);
			clipboard.PrimaryClip = clip;
			// The confirmation dialog appears only when the clipboard reports a primary clip after
			// the assignment.
			if (clipboard.HasPrimaryClip)
			{
				Android.App.AlertDialog.Builder builder = new Android.App.AlertDialog.Builder(Activity);
				builder.SetTitle("Clipboard");
				builder.SetMessage("Application ID copied to clipboard");
				builder.SetIcon(Resource.Drawable.mirinor_icon);
				builder.SetPositiveButton("Ok", (senderAlert, args) => { });
				builder.Show();
			}

		}

		/// <summary>
		/// Menu changes are delegated to the current MainView. When the current activity is null or
		/// of another type, the call does nothing.
		/// </summary>
		public void LoadFragment(MenuItemEnum item)
		{
			if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
			{
				((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(item);
			}
		}

		public override void OnResume()
		{
			base.OnResume();

			// The location lookup runs off the UI thread. The continuation is scheduled on the
			// synchronization context captured here, and the label update is also routed through
			// RunOnUiThread.
			var task = new Task(() =>
			{
				currentloc = MIRINOR.Droid.Helper.LocationCache.GetCurrentLocation();
			});
			task.ContinueWith((t) =>
			{
				var activity = Activity;
				// The fragment may have been detached before the lookup finished, and with no
				// Activity there are no views to update.
				if (activity == null)
					return;
				activity.RunOnUiThread(() =>
				{

					// A null result leaves both labels hidden, as OnCreateView set them.
					if ((currentloc != null))
					{
						connecttxt.Visibility = ViewStates.Visible;
						connectloctxt.Visibility = ViewStates.Visible;
						connectloctxt.Text = currentloc.location;
					}
				});
			}, TaskScheduler.FromCurrentSynchronizationContext());
			task.Start();
		}

		/// <summary>
		/// SimSetup 
		/// Setup the SIM profile through the system screen for adding Wi-Fi networks
		/// </summary>
		/// <param name="activity">Activity that opens the system screen</param>
		/// <param name="ssid">SSID that app uses to connect</param>
		/// <param name="simType">SIM type to be setup</param>
		/// <returns>8 once the request has been started, -1 on failure</returns>
		public static int SimSetup(Activity activity, string ssid, string simType)
		{
			try
			{
				WifiEnterpriseConfig eapConfig = new WifiEnterpriseConfig();

				// Only the exact, case-sensitive string "AKA" selects EAP-AKA. Every other value,
				// including null, selects EAP-SIM.
				if (simType == "AKA")
					eapConfig.EapMethod = WifiEapMethod.Aka;
				else
					eapConfig.EapMethod = WifiEapMethod.Sim;

				var intent = new Intent("android.settings.WIFI_ADD_NETWORKS");
				var bundle = new Bundle();

				// The system screen takes a list, and here it holds exactly one WPA2-Enterprise
				// suggestion for the given SSID.
				var suggestionList = new List<IParcelable>
				{
					new WifiNetworkSuggestion.Builder()
						.SetSsid(ssid)
						.SetWpa2EnterpriseConfig(eapConfig)
						.Build()
				};

				bundle.PutParcelableArrayList(Android.Provider.Settings.ExtraWifiNetworkList, suggestionList);

				intent.PutExtras(bundle);
				activity.StartActivityForResult(intent, 0);

				return 8;
			}
			catch (System.Exception exc)
			{
				// Any exception from building the config or starting the activity is logged and
				// turned into -1. Nothing is rethrown.
				DebugLog.Log("Exception:" + exc.Message);
				return -1;
			}
		}

		public void ShowSetup(Context context)
		{
			// Set before branching, so the flag is true whichever path below opens.
			setupFromMoreMenu = true;
			// The SIM question is asked only on API level 30 or lower, and only when WifiHelper
			// reports a SIM that is both available and local. Every other case goes straight to
			// SetupView. The checks and the dialog use the fragment's Context property, not the
			// context parameter.
			if ((int)Build.VERSION.SdkInt <= 30)
			{
				if (WifiHelper.isSimAvailable(Context) && WifiHelper.isSimLocal(Context))
				{
					DebugLog.Log("Is Sim available condition passed");
					AlertDialog.Builder alert = new AlertDialog.Builder(Context);
					alert.SetTitle("Setup SIM");
					alert.SetMessage("Is this device installed with Singapore SIM Card?");
					// Not cancelable, so the user must choose Yes (the SIM terms dialog) or No
					// (the regular setup screen).
					alert.SetCancelable(false);
					alert.SetPositiveButton("Yes", (senderAlert, args) =>
					{
						DebugLog.Log("Yes button clicked");
						SetupHelper.SimTandCDialog();
					});
					alert.SetNegativeButton("No", (senderAlert, args) =>
					{
						DebugLog.Log("No Button Clicked");
						ShowSetupView();
					});
					alert.Create().Show();
				}
				else
				{
					ShowSetupView();
				}
			}
			else
			{
				ShowSetupView();
			}
		}

		public void ShowSetupView()
		{
			Intent setupView = new Intent(Application.Context, typeof(SetupView));
			StartActivity(setupView);
		}
	}

	public class User
    {
        public string Name { get; set; }
        public int iconImageID { get; set; } //display icon
        public int updateImageID { get; set; } //display update or next button
        public string Details { get; set; }
    }

    /// <summary>
    /// Adapter over a caller-owned List&lt;User&gt;. Count and the indexer read the list live, so
    /// changes to the list are seen by the next Count or GetView call.
    /// </summary>
    public class MyCustomListAdapter : BaseAdapter<User>
    {
        private List<User> users;

        public MyCustomListAdapter(List<User> users)
        {
            this.users = users;
        }

        public override User this[int position]
        {
            get { return users[position]; }
        }

        public override int Count
        {
            get { return users.Count; }
        }

        public override long GetItemId(int position)
        {
            // The row position doubles as the item ID, since the items carry no ID of their own.
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View row = convertView;

            // A new row is inflated only when no recycled view is offered. The ViewHolder is
            // attached to its Tag once, so later binds skip FindViewById.
            if (row == null)
            {
                row = LayoutInflater.From(parent.Context).
                    Inflate(Resource.Layout.more_menu_list_item, parent, false);

                var imageViewPhoto = row.FindViewById<ImageView>(Resource.Id.list_item_thumbnail);
                var textViewName = row.FindViewById<TextView>(Resource.Id.list_item_text);
                var updateImage = row.FindViewById<ImageView>(Resource.Id.list_item_Status_image);

                row.Tag = new ViewHolder { Photo = imageViewPhoto, Name = textViewName, updateImage = updateImage };
            }

            // Every call rebinds all three views, because a recycled row still shows the previous
            // item's text and images.
            var holder = (ViewHolder)row.Tag;
            holder.Name.Text = users[position].Name;
            holder.Photo.SetImageResource(users[position].iconImageID); //setimage
            holder.updateImage.SetImageResource(users[position].updateImageID);
            
            return row;
        }
    }
}
