/*
 * Builds the side-menu screen: it inflates the menu layout, fills the header with the
 * configuration status kept in preferences, shows the stored application ID (a tap copies it to
 * the clipboard) and the package version name, and puts a badge on menu items that need attention.
 * A selected item first refreshes the badges and the host's counters, then asks the current
 * MainView to switch content or starts the setup flow. The static navview is shared by the static
 * RefreshMenu and AddNotificationVisual, so those need OnCreateView to have run first. OnResume
 * records the current activity in ZenraDorApp.CurrentActivity, which LoadFragment and
 * RefreshCounters read.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Core.View;
using AndroidX.Fragment.App;
using Google.Android.Material.Navigation;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Helper;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MIRINOR.Droid.Views
{
    public class MoreMenuFrag : Fragment, NavigationView.IOnNavigationItemSelectedListener
    {

        /// <summary>
        /// Static so the static badge methods can reach it; it is only assigned in OnCreateView,
        /// and a fragment created later replaces it.
        /// </summary>
        private static NavigationView navview;


        private TextView connecttxt;
        private TextView connectloctxt;
        private TextView versionTxt;
        /// <summary>
        /// Fetched again on every tap of the application ID label.
        /// </summary>
        public ClipboardManager clipboard;
        /// <summary>
        /// Set to true by ShowSetup before either setup path starts; nothing in this class resets
        /// it.
        /// </summary>
        public static bool setupFromMoreMenu = false;
        /// <summary>
        /// Supplied only by the second constructor; OnResume prefers it over the fragment's
        /// attached Activity.
        /// </summary>
        public Activity currentActivity;

        /// <summary>
        /// With this constructor currentActivity stays null, so OnResume falls back to the attached
        /// Activity.
        /// </summary>
        public MoreMenuFrag() {
        }

        public MoreMenuFrag(Activity activity) {
            currentActivity = activity;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView");
            View v = inflater.Inflate(Resource.Layout.MoreMenuLayout, null);
            
            navview = v.FindViewById<NavigationView>(Resource.Id.nvView);
            
            // Reuses a header declared in the layout and inflates NavigationViewHeader only when
            // none exists, so the header is never added twice.
            View headerLayout = navview.GetHeaderView(0);
            if (headerLayout == null)
                headerLayout = navview.InflateHeaderView(Resource.Layout.NavigationViewHeader);

            var configHead = headerLayout.FindViewById<TextView>(Resource.Id.nav_header_unconfig);
            var configText = headerLayout.FindViewById<TextView>(Resource.Id.nav_header_configused);
            var configDate = headerLayout.FindViewById<TextView>(Resource.Id.nav_header_configdate);

            var appidText = v.FindViewById<TextView>(Resource.Id.nav_appidtitle);

            // An empty or whitespace ID leaves the label with its layout text; the click handler
            // still works and re-reads the preference at tap time.
            string appid = PreferenceHelper.GetValueOrDefault<string>(ZenraDorConfig.application_id, "");
            if (!String.IsNullOrWhiteSpace(appid))
            {
                appidText.Text = appid;
            }
            appidText.Click += AppIdText_Click;
            versionTxt = v.FindViewById<TextView>(Resource.Id.tvappid);
            versionTxt.Text = "Version " + Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;


            connecttxt = headerLayout.FindViewById<TextView>(Resource.Id.nav_header_wifi);
            connectloctxt = headerLayout.FindViewById<TextView>(Resource.Id.nav_header_wifiloc);

            // Both Wi-Fi header lines stay hidden; nothing in this class makes them visible.
            connecttxt.Visibility = ViewStates.Gone;
            connectloctxt.Visibility = ViewStates.Gone;

            if (!PreferenceHelper.GetValueOrDefault<bool>("configured", false))
            {
                configHead.Text = "";
                configText.Text = "Not Configured";
                configDate.Text = "";
            }
            else {
                

                configHead.Text = "Configured for";
                bool sim = PreferenceHelper.GetValueOrDefault<bool>("simmode", false);
                // The operator name gets " SIM" appended when "simmode" is true, so an operator
                // "ABC" in SIM mode shows "ABC SIM".
                string configOperator = PreferenceHelper.GetValueOrDefault<string>("operator", "")+ (sim ?" SIM": "");
                configText.Text = configOperator;
                
                string configDateStr = PreferenceHelper.GetValueOrDefault<string>("configdate","");

                // An empty stored date blanks the line instead of showing "Last Configured on "
                // with nothing after it.
                if (configDateStr != "")
                {
                    configDate.Text = "Last Configured on " + configDateStr;
                }
                else {
                    configDate.Text = "";
                }

            }


            // Must run after navview is assigned above, because the badge code reads the menu
            // through it.
            RefreshMenu();


            navview.SetNavigationItemSelectedListener(this);

            DebugLog.Log(false, this, "OnCreateView");

            return v;
        }

        /// <summary>
        /// Only adds badges: an upgrade badge when UpgradeManager reports one for the current Wi-Fi
        /// state, and a setup badge while "configured" is false; nothing here clears a badge once
        /// set.
        /// </summary>
        public static void RefreshMenu()
        {
            if (UpgradeManager.HasUpgrade(NetInfo.IsWiFiConnected))
            {
                AddNotificationVisual(Resource.Id.nav_wifearnupdates);
            }
            
            if (!PreferenceHelper.GetValueOrDefault<bool>("configured", false))
            {
                AddNotificationVisual(Resource.Id.nav_configphone);
            }
        }

        private void AppIdText_Click(object sender, EventArgs e)
        {
            string appid = PreferenceHelper.GetValueOrDefault<string>(ZenraDorConfig.application_id, "");
            clipboard = (ClipboardManager)Context.GetSystemService(Context.ClipboardService);
            ClipData clip = ClipData.NewPlainText("label", appid);
            clipboard.PrimaryClip = clip;
            // The dialog appears only when the clipboard holds a clip after the assignment; its OK
            // button has no action beyond closing.
            if (clipboard.HasPrimaryClip) {
                AlertDialog.Builder alert = new AlertDialog.Builder(Context);
                alert.SetTitle("Clipboard");
                alert.SetMessage("Application ID copied to clipboard");
                alert.SetIcon(Resource.Mipmap.LogoLarge);
                alert.SetPositiveButton("Ok", (senderAlert, args) =>
                {

                });

                alert.Show();
            }

        }

        /// <summary>
        /// The item's action view is cast to TextView; when the item has none, the null check skips
        /// it, and otherwise the badge drawable replaces its text.
        /// </summary>
        private static void AddNotificationVisual(int resid)
        {           
            var anim = (TextView)MenuItemCompat.GetActionView(navview.Menu.FindItem(resid));
            if (anim != null)
            {
                anim.SetBackgroundResource(Resource.Drawable.newupdates);
                anim.Text = "";
            }
        }

        public void LoadFragment(MenuItemEnum item) {

            // Does nothing unless the current activity is a MainView, which owns the content
            // switching.
            if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
            {
                ((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(item);
            }

        }

        public void RefreshCounters() {
            if (ZenraDorApp.CurrentActivity is MainView)
            {
               ((MainView)ZenraDorApp.CurrentActivity).RefreshCounters();
            }
        }

        /// <summary>
        /// Badges and counters refresh for every selection, even ids the switch does not list;
        /// returning true tells NavigationView to show the item as selected.
        /// </summary>
        public bool OnNavigationItemSelected(IMenuItem item) {
            int id = item.ItemId;
            RefreshMenu();
            RefreshCounters();
            switch (id)
            {
                
                case Resource.Id.nav_wifearnupdates:
                    this.LoadFragment(MenuItemEnum.WiFiEarnUpdates);
                    break;
                case Resource.Id.nav_survey:
                    this.LoadFragment(MenuItemEnum.Surveys);
                    break;
                // Setup opens a separate flow instead of switching MainView content.
                case Resource.Id.nav_configphone:                  
                    ShowSetup(this.Context);
                    break;
                case Resource.Id.nav_news:
                    this.LoadFragment(MenuItemEnum.News);
                    break;
                case Resource.Id.nav_howitworks:
                    this.LoadFragment(MenuItemEnum.HowItWorks);
                    break;
                case Resource.Id.nav_settings:
                    this.LoadFragment(MenuItemEnum.Settings);
                    break;
            }

            return true;
        }

        public override void OnResume()
        {
            base.OnResume();
            // Publishes the activity that LoadFragment and RefreshCounters cast to MainView.
            ZenraDorApp.CurrentActivity = currentActivity ?? Activity;
        }


        /// <summary>
        /// The dialog and the SIM checks use the fragment's own Context, not the context argument.
        /// </summary>
        public void ShowSetup(Context context)
        {
            MoreMenuFrag.setupFromMoreMenu = true;

            // The SIM question is asked only when a SIM is both available and local; otherwise
            // SetupView opens directly.
            if (WifiHelper.isSimAvailable(this.Context) && WifiHelper.isSimLocal(this.Context))
            {
                DebugLog.Log("Is Sim available condition passed");
                AlertDialog.Builder alert = new AlertDialog.Builder(this.Context);
                alert.SetTitle("Setup SIM");
                alert.SetMessage("Is this device installed with Singapore SIM Card?");
                // Not cancelable, so the user must pick Yes (SIM terms dialog) or No (SetupView).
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
                var dialog = alert.Create();
                dialog.Show();
                // Without this return SetupView would start at once behind the question dialog.
                return;
            }

            ShowSetupView();
        }
        public void ShowSetupView()
        {
            Intent newIntent = new Intent(Android.App.Application.Context, typeof(SetupView));
            StartActivity(newIntent);
        }
    }
}
