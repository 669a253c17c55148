/*
 * Hosts the app's screens as fragments in one container under a bottom navigation bar, and routes
 * menu choices, back presses and some activity results to them. OnNavigationItemSelected and
 * ChangeMenu both end in SwitchView, which replaces the container's fragment and pushes the change
 * on the back stack. The map tab falls back to the hotspot list when offline. OnBackPressed picks
 * its action from the current fragment's class name. OnActivityResult handles request 0, the
 * result of offering Wi-Fi networks to the system, using the static progressDialog, h and
 * myAction. It forwards request 102 to a visible map fragment.
 */
using System;
using System.Timers;
using AndroidX.AppCompat.App;
using Android.Content;
using Android.Net;
using Android.OS;
using AndroidX.Core.App;
using AndroidX.Fragment.App;
using Android.Views;
using MIRINOR.Common.Enums;
using Android.Widget;
using System.Collections.Generic;

using System.Linq;
using MIRINOR.Common.Model;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Helper;
using MIRINOR.Common;
using Android.App;
using Google.Android.Material.BottomNavigation;

namespace MIRINOR.Droid.Views
{
    /// <summary>
    /// Fragments reach this activity through ZenraDorApp.CurrentActivity to call ChangeMenu, so
    /// OnCreate registers it there first.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar")]
    public class MainView : AppCompatActivity, BottomNavigationView.IOnNavigationItemSelectedListener
    {
        private BottomNavigationView navigation;
        /// <summary>
        /// True when startup could show the map. OnBackPressed then pops back from the hotspot list
        /// instead of asking to exit.
        /// </summary>
        bool fromMap = false;

        /// <summary>
        /// Static so helper code can close it; a new dialog is created for each request-code-0
        /// result.
        /// </summary>
        public static ProgressDialog progressDialog;
        public static Handler h;
        /// <summary>
        /// Passed to SetupHelper.MethodToProceed for a status of 0; nothing in this class assigns
        /// it.
        /// </summary>
        public static Action myAction;

        LocationReceiver locationReceiver;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            DebugLog.Log(true, this, "OnCreate");
            // Set before any fragment is shown, since fragments navigate through it.
            ZenraDorApp.CurrentActivity = this;
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.activity_main);

            locationReceiver = new LocationReceiver();

            navigation = FindViewById<BottomNavigationView>(Resource.Id.bottom_navigation);
            BottomNavigationViewHelper.DisableShiftMode(navigation);

            BottomNavigationViewHelper.SetUpBottomNavigationCounter(Android.App.Application.Context, navigation);

            navigation.SetOnNavigationItemSelectedListener(this);
            // Selecting the map tab here runs the listener, which shows the map (online) or the
            // list (offline); the check below only records which.
            navigation.SelectedItemId = Resource.Id.navigation_map;

            if (NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected)
            {
                DebugLog.Log("Showing Map View");
                fromMap = true;
            }
            else {
                DebugLog.Log("Showing Hotspot List");
                fromMap = false;
            }
            DebugLog.Log(false, this, "OnCreate");
        }

        protected override void OnResume()
        {
            base.OnResume();

            if (locationReceiver != null)
            {
                // Listens for the system broadcast sent when location providers are switched on or
                // off.
                IntentFilter locationChangedFilter = new IntentFilter("android.location.PROVIDERS_CHANGED");
                RegisterReceiver(locationReceiver, locationChangedFilter);
            }
        }

        public bool OnNavigationItemSelected(IMenuItem item)
        {
            DebugLog.Log(true, this, "OnNavigationItemSelected");
            DebugLog.Log("The item is " + item);

            // The counters are redrawn on every tab selection.
            BottomNavigationViewHelper.SetUpBottomNavigationCounter(Android.App.Application.Context, navigation);

            switch (item.ItemId)
            {
                case Resource.Id.navigation_news:
                    ShowNewsView(this);
                    break;
                case Resource.Id.navigation_map:
                    // The tab opens the map with curLocationVisibility false, while the list
                    // screen's map button and row taps set it true.
                    OneMapViewFrag.curLocationVisibility = false;

                    if (NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected)
                    {
                        ShowMapView(this);
                    }
                    else {
                        ShowHotspotListView(this);
                    }
                    break;
                case Resource.Id.navigation_speedtest:
                    ShowSpeedTestView(this);
                    break;
                case Resource.Id.navigation_more:
                    ShowMoreView(this);
                    break;
            }
            // Returning true marks the tapped item as selected in the bar.
            return true;
        }

        /// <summary>
        /// Switches screens without changing the bar's selection. Map here opens the map even when
        /// offline, so callers such as HotspotListFrag check connectivity first. Values without a
        /// case do nothing.
        /// </summary>
        public void ChangeMenu(MenuItemEnum item)
        {
            DebugLog.Log(true, this, "ChangeMenu");
            DebugLog.Log("The item is " + item.ToString());

            switch (item) {
                case MenuItemEnum.News:
                    ShowNewsView(this);
                    break;
                case MenuItemEnum.Map:
                    ShowMapView(this);
                    break;
                case MenuItemEnum.Hotspot:
                    ShowHotspotListView(this);
                    break;
                case MenuItemEnum.HotspotDetail:
                    ShowHotspotMapDetailView(this);
                    break;
                case MenuItemEnum.SpeedTest:
                    ShowSpeedTestView(this);
                    break;
                case MenuItemEnum.More:
                    ShowMoreView(this);
                    break;
                case MenuItemEnum.Tutorial:
                    ShowTutorialView(this);
                    break;
                case MenuItemEnum.Notification:
                    ShowNotificationsView(this);
                    break;
                case MenuItemEnum.Update:
                    ShowUpdateContentView(this);
                    break;
                case MenuItemEnum.Diagnostics:
                    ShowDiagnosticsView(this);
                    break;
                case MenuItemEnum.Faq:
                    ShowFaqView(this);
                    break;
                case MenuItemEnum.ContactUs:
                    ShowContactUsView(this);
                    break;
                case MenuItemEnum.TermsOfUse:
                    ShowTermsOfUseView(this);
                    break;
                case MenuItemEnum.PrivacyPolicy:
                    ShowPolicyView(this);
                    break;
            }
        }

		public void RefreshCounters()
		{
			BottomNavigationViewHelper.SetUpBottomNavigationCounter(Android.App.Application.Context, navigation);
		}

		private void ShowHotspotMapDetailView(FragmentActivity view)
        {
            SwitchView(view, new HotspotDetailFrag());
        }

        private void ShowHotspotListView(FragmentActivity view)
        {
            SwitchView(view, new HotspotListFrag());
        }

        private void ShowTermsOfUseView(FragmentActivity view)
        {
            SwitchView(view, new TermsOfUseFrag());
        }

        private void ShowPolicyView(FragmentActivity view)
        {
            SwitchView(view, new PolicyFrag());
        }

        private void ShowDiagnosticsView(FragmentActivity view)
        {
            SwitchView(view, new DiagnosticsFrag());
        }

        private void ShowContactUsView(FragmentActivity view)
        {
            SwitchView(view, new ContactUsFrag());
        }

        private void ShowFaqView(FragmentActivity view)
        {
            SwitchView(view, new FaqFrag());
        }

        private void ShowUpdateContentView(FragmentActivity view)
        {
            SwitchView(view, new UpdateFrag());
        }

        private void ShowNotificationsView(FragmentActivity view)
        {
            SwitchView(view, new NotificationsFrag());
        }

        /// <summary>
        /// The tutorial starts SetupView in a new task and clears the existing one, so this
        /// activity and its fragment back stack are discarded.
        /// </summary>
        private void ShowTutorialView(FragmentActivity view)
        {
            Intent intent = new Intent(Application.Context, typeof(SetupView));
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent);
        }

        /// <summary>
        /// Each call commits a new fragment instance under one shared tag and adds it to the back
        /// stack, so popping returns to the previous screen.
        /// </summary>
        private static void SwitchView(FragmentActivity view, AndroidX.Fragment.App.Fragment fragment)
        {
            AndroidX.Fragment.App.FragmentTransaction ft = view.SupportFragmentManager.BeginTransaction();
            ft.Replace(Resource.Id.mainviewContainer, fragment, "OneMapFrag");
            ft.AddToBackStack(null);
            ft.Commit();
        }

        //Callback function after some action has been completed from an activity for result
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            DebugLog.Log(true, this, "OnActivityResult");
            base.OnActivityResult(requestCode, resultCode, data);

            // Request code 0 is the answer to a request to add network settings; the progress
            // dialog stays up until a helper closes it, or is dismissed when no code continues.
            if (requestCode == 0)
            {
                // The dialog cannot be cancelled by the user; each branch below either closes it
                // or hands it to SetupHelper.
                progressDialog = new ProgressDialog(ZenraDorApp.CurrentActivity);
                progressDialog.SetTitle("Loading");
                progressDialog.SetMessage("Please wait...");
                progressDialog.SetCancelable(false);
                progressDialog.Show();

                // Created on the calling UI thread and handed to MethodToProceed together with
                // myAction.
                h = new Handler();

                DebugLog.Log("data:" + data);
                if (resultCode == Result.Ok)
                {
                    if (data != null && data.HasExtra(Android.Provider.Settings.ExtraWifiNetworkResultList))
                    {
                        DebugLog.Log("if data != null");
                        // One status code per offered network: 0 continues with myAction, 1 and 2
                        // show errors, other codes only dismiss the dialog.
                        IList<Java.Lang.Integer> results = data.GetIntegerArrayListExtra(Android.Provider.Settings.ExtraWifiNetworkResultList);

                        // With several networks, each status runs its own branch in turn on the
                        // same dialog and handler.
                        foreach (var result in results)
                        {
                            // Each entry is a Java.Lang.Integer and is converted to a C# int
                            // before the switch.
                            var code = (int)result;
                            DebugLog.Log("code:" + code);
                            switch (code)
                            {
                                case 0:
                                    {
                                        SetupHelper.MethodToProceed(h, myAction, progressDialog);

                                        break;
                                    }
                                case 1:
                                    {
                                        SetupHelper.ShowErrorAlert(Common.Helper.ErrorManager.NETWORK_INTERNAL_ERROR, progressDialog);

                                        break;
                                    }
                                case 2:
                                    {
                                        SetupHelper.ShowErrorAlert(Common.Helper.ErrorManager.NETWORK_REMOVE_DUPLICATE, progressDialog);

                                        break;
                                    }
                                default:
                                    {
                                        progressDialog.Dismiss();
                                        break;
                                    }
                            }
                        }
                    }
                    else
                    {
                        progressDialog.Dismiss();
                    }
                }
                else
                {
                    // Any result other than Ok, such as the user backing out, closes the dialog.
                    progressDialog.Hide();
                    progressDialog.Dismiss();
                }

            }else if(requestCode == 102){

                // The tagged fragment may be another screen, because every
                // screen shares the tag.
                OneMapViewFrag oneMapViewFrag = SupportFragmentManager.FindFragmentByTag("OneMapFrag") as OneMapViewFrag;

                // Ok is forwarded unchanged and Canceled is forwarded as -2, only while that
                // fragment is visible; other result codes are dropped.
                if(requestCode == 102 && resultCode == Result.Ok && oneMapViewFrag != null  && oneMapViewFrag.IsVisible){
                    oneMapViewFrag.OnActivityResult(requestCode, (int)Result.Ok, data);
                }

                if (requestCode == 102 && resultCode == Result.Canceled && oneMapViewFrag != null && oneMapViewFrag.IsVisible)
                {
                    oneMapViewFrag.OnActivityResult(requestCode, -2, data);
                }
            }

            DebugLog.Log("--OnActivityResult");
        }

        private static void ShowMapView(FragmentActivity view)
        {
#pragma warning disable 612
            // The OneMapViewFrag constructor raises an obsolete-member warning, which is
            // suppressed only around this line.
            SwitchView(view, new OneMapViewFrag());
#pragma warning restore 612
        }

        private static void ShowNewsView(FragmentActivity view)
        {
            SwitchView(view, new NewsFrag());
        }

        private static void ShowSpeedTestView(FragmentActivity view)
        {
            SwitchView(view, new SpeedTestFrag());
        }

        private static void ShowMoreView(FragmentActivity view)
        {
            // Opening the More menu also clears the FAQ-child flag that OnBackPressed checks.
            SwitchView(view, new MoreMenuFragList());
            ZenraDorConfig.faqChild = false;
        }

        public void ShowFaqCategory(string faqCat)
        {

        }

        public override void OnBackPressed()
        {
            DebugLog.Log(true, this, "OnBackPressed");

            // Matches on the fragment's string form, which starts with its class name, so a
            // substring test identifies the screen.
            string s = this.SupportFragmentManager.FindFragmentById(Resource.Id.mainviewContainer).ToString();

            if(s.Contains("HotspotListFrag"))
            {
                // When the map was shown at startup, back from the list pops. Otherwise the list
                // was the first screen, so back asks to exit.
                if (fromMap)
                {
                    DebugLog.Log("Hotspot list frag from map");
                    goBack();
                }
                else
                {
                    DebugLog.Log("Hotspot list frag not from map");
                    doExit();
                }
            }else if(s.Contains("NewsDetailFrag"))
            {
                DebugLog.Log("News details frag");
                // Detail and diagnostics screens return to their parent by pushing a new instance,
                // not by popping.
                ShowNewsView(this);
            }
            else if(s.Contains("DiagnosticsFrag"))
            {
                DebugLog.Log("Diagnostics frag");
                ShowSpeedTestView(this);
            }else if(s.Contains("UpdateFrag") || s.Contains("FaqFrag") || s.Contains("ContactUsFrag") || s.Contains("TermsOfUseFrag") || s.Contains("PolicyFrag")){
                // Leaving a screen opened from the More menu first refreshes that menu and the bar
                // counters.
                MoreMenuFragList.RefreshMenu();
                RefreshCounters();

                // With a FAQ answer open, back returns to the FAQ list in place through FaqFrag's
                // static views instead of leaving the screen.
                if(ZenraDorConfig.faqChild){
                    ZenraDorConfig.faqChild = false;

                    FaqFrag.layoutdetail.Visibility = ViewStates.Gone;
					FaqFrag.layoutlist.Visibility = ViewStates.Visible;
					FaqFrag.backtxt.Visibility = ViewStates.Gone;
                }else
                {
                    goBack();
                }
			}
            else
            {
                // Any other screen, including the map, news and the More menu, asks before
                // exiting.
                doExit();
            }
        }
        private void goBack()
        {
            this.SupportFragmentManager.PopBackStack();
        }

        private void doExit()
        {
            new AndroidX.AppCompat.App.AlertDialog.Builder(this)
                .SetPositiveButton("Yes", (sender, args) =>
                    {
                        // FinishAffinity closes this activity and the activities below it in the
                        // same task.
                        FinishAffinity();
                    })
                .SetNegativeButton("No", (sender, args) =>
                    {
                    })
                    .SetMessage("Do you want to exit?" )
                    .SetTitle( ApplicationInfo.LoadLabel(PackageManager) )
                    .Show();
        }
    }
}
