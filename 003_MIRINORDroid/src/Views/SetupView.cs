/*
 * Hosts the setup flow as one activity that swaps fragments inside setup_layout. OnCreate picks
 * the first fragment from the "firstrun", "termsaccept" and "permissions" preferences, checked in
 * that order. Fragments navigate by calling its Show methods through ZenraDorApp.CurrentActivity,
 * which OnCreate points at this activity. Most Show methods clear registration and config, while
 * the TNC and OTP ones store the passed model for the new fragment. It also routes permission
 * results and back presses according to the current fragment, and handles the Wi-Fi network result
 * for request code 0.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Utils;
using MIRINOR.Droid.Helper;
using AndroidX.Core.App;
using AndroidX.AppCompat.App;
using MIRINOR.Common;
using MIRINOR.Common.Portable;
using Java.Lang;
using AndroidX.Fragment.App;
using AndroidX.Fragment.App;
using MIRINOR.Droid.Common.Helper;

namespace MIRINOR.Droid.Views
{
    /// <summary>
    /// Portrait only, and the window resizes when the soft keyboard opens.
    /// </summary>
    [Activity(Label = "@string/app_name", Theme = "@style/AppTheme.NoActionBar", WindowSoftInputMode = SoftInput.AdjustResize, ScreenOrientation = ScreenOrientation.Portrait)]
    public class SetupView : AppCompatActivity, ActivityCompat.IOnRequestPermissionsResultCallback
    {
        /// <summary>
        /// Updated on every SwitchView; onSmsReceived uses it to find the OTP screen.
        /// </summary>
        AndroidX.Fragment.App.Fragment currentFrag;
        Android.Views.View layout;
        /// <summary>
        /// Read by ShowFragment when it builds the OTP and TNC fragments, so it must be set before
        /// those are shown.
        /// </summary>
        public MIRINOR.Common.Model.UserRegistrationModel registration;
        public MIRINOR.Common.Model.WifiConfigModel config;
        /// <summary>
        /// Kept so OnRequestPermissionsResult can reach the screens. These are assigned only when
        /// Info or Welcome is shown and are not cleared when another fragment replaces them.
        /// </summary>
        public SetupInfoFrag infoFrag;
        public SetupWelcomeFrag welcomeFrag;
        private ProgressDialog progressDialog;
        private Handler h;
        /// <summary>
        /// Listens for location provider changes; registered only between OnResume and OnPause.
        /// </summary>
        private LocationReceiver locationReceiver = new LocationReceiver();

        /// <summary>
        /// Static action handed to SetupHelper.MethodToProceed when the Wi-Fi result list contains
        /// code 0.
        /// </summary>
        public static System.Action myAction;
        protected override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            DebugLog.Log(true, this, "OnCreate", DebugLogLevel.UI, true);
            // Set first so that fragments and helpers created below can reach this activity
            // through ZenraDorApp.CurrentActivity.
            ZenraDorApp.CurrentActivity = this;
            RequestedOrientation = Android.Content.PM.ScreenOrientation.Portrait;
            SetContentView(Resource.Layout.setup_view);
            layout = FindViewById(Resource.Id.setup_layout);
            // Checks run in order and the first match wins. Example: firstrun false, termsaccept
            // true, permissions false shows Welcome; all three settled shows ProviderWithDOB.
            if (isFirstRun())
            {
                DebugLog.Log("First Run");
                ShowFragment("Info");
            }
            else if (!PreferenceHelper.GetValueOrDefault("termsaccept", false))
            {
                DebugLog.Log("To show Terms");
                ShowFragment("Terms");
            }
            else if (!PreferenceHelper.GetValueOrDefault("permissions", false))
            {
                DebugLog.Log("To show permissions");
                ShowFragment("Welcome");
            }
            else
            {
                DebugLog.Log("To show provider");
                ShowFragment("ProviderWithDOB");

            }
            DebugLog.Log(false, this, "OnCreate", DebugLogLevel.UI, true);

        }

        bool isFirstRun()
        {
            // Defaults to true, so when the key has never been written the Info screen is shown.
            return PreferenceHelper.GetValueOrDefault("firstrun", true);
        }

        // 24-08-2017: Register Location Provider Changed Receiver to broadcast location off event to app
        protected override void OnResume()
        {
            base.OnResume();
            if (locationReceiver != null)
            {
                // Paired with the unregister in OnPause, so broadcasts are only received while
                // this activity is in the foreground.
                RegisterReceiver(locationReceiver, new IntentFilter(Android.Locations.LocationManager.ProvidersChangedAction));
            }
        }

        // 24-08-2017: Unregister Location Provider Changed Receiver 
        protected override void OnPause()
        {
            base.OnPause();
            if (locationReceiver != null)
            {
                // Must match the registration in OnResume; unregistering a receiver that was never
                // registered throws on Android.
                UnregisterReceiver(locationReceiver);
            }
        }


        /// <summary>
        /// Stores the model before ShowFragment because ShowFragment reads the field, not a
        /// parameter.
        /// </summary>
        public void ShowTNCFragment(MIRINOR.Common.Model.UserRegistrationModel registration)//show TnC
        {
            this.registration = registration;
            ShowFragment("TNC");
        }

        /// <summary>
        /// These Show methods clear registration and config so that no model carries over into the
        /// screen being shown.
        /// </summary>
        public void ShowWelcomeFragment()//show welcome page
        {
            registration = null;
            config = null;
            ShowFragment("Welcome");
        }

        public void ShowTermsFragment()
        {
            registration = null;
            config = null;
            ShowFragment("Terms");
        }

        public void ShowPolicyFragment()
        {
            registration = null;
            config = null;
            ShowFragment("Policy");
        }

        public void ShowInfoFragment()
        {
            registration = null;
            config = null;
            ShowFragment("Info");
        }

        public void ShowProviderFragment()
        {
            registration = null;
            config = null;
            ShowFragment("Provider");
        }

        public void ShowProviderWithDOBFragment()
        {
            registration = null;
            config = null;
            ShowFragment("ProviderWithDOB");
        }

        public void ShowOTPFragment(MIRINOR.Common.Model.UserRegistrationModel registration)
        {
            this.registration = registration;
            ShowFragment("OTP");
        }

        /// <summary>
        /// Each call builds a new fragment instance; an unrecognised name does nothing and leaves
        /// the current fragment in place.
        /// </summary>
        public void ShowFragment(string fragmentname)
        {
            DebugLog.Log(string.Concat("The fragment is " + fragmentname));
            if (fragmentname == "Info")
            {
                // The activity's setup_layout is given to the fragment as the anchor for its
                // permission prompts.
                infoFrag = new SetupInfoFrag(layout);
                SwitchView(this, infoFrag);
            }
            else if (fragmentname == "Welcome")
            {
                welcomeFrag = new SetupWelcomeFrag(layout);
                SwitchView(this, welcomeFrag);
            }
            else if (fragmentname == "Provider")
            {
                SwitchView(this, new SetupProviderFrag(false));
            }
            else if (fragmentname == "ProviderWithDOB")
            {
                SwitchView(this, new SetupProviderFragWithDOB(false));
            }
            else if (fragmentname == "OTP")
            {
                SwitchView(this, new SetupOTPFrag(registration, false));
            }
            else if (fragmentname == "TNC")
            {
                SwitchView(this, new SetupTNCFrag(registration));
            }
            else if (fragmentname == "Terms")
            {
                SwitchView(this, new SetupTermsFrag());
            }
            else if (fragmentname == "Policy")
            {
                SwitchView(this, new SetupPolicyFrag());
            }
        }
        public void ShowViewPublic(AndroidX.Fragment.App.Fragment fragment)
        {
            SwitchView(this, fragment);
        }
        /// <summary>
        /// Replace is not added to the back stack here. CommitAllowingStateLoss lets the switch go
        /// ahead even after the activity has saved its state, but the change may then be lost if
        /// the state is restored.
        /// </summary>
        private void SwitchView(AndroidX.Fragment.App.FragmentActivity view, AndroidX.Fragment.App.Fragment fragment)
        {
            currentFrag = fragment;
            AndroidX.Fragment.App.FragmentTransaction transaction = view.SupportFragmentManager.BeginTransaction();
            transaction.Replace(Resource.Id.setup_layout, fragment);
            transaction.CommitAllowingStateLoss();
        }

        /// <summary>
        /// The OTP is forwarded only while the current fragment is the OTP screen; otherwise it is
        /// dropped.
        /// </summary>
        public void onSmsReceived(string otp)//when the otp is received
        {
            if (currentFrag is SetupOTPFrag)
            {
                ((SetupOTPFrag)currentFrag).onSmsReceived(otp);
            }
        }

        /// <summary>
        /// NewTask with ClearTask clears the whole task, including this activity, so MainView
        /// becomes its only activity.
        /// </summary>
        public void CloseActivity()
        {
            Android.Content.Intent intent_mainview = new Android.Content.Intent(Android.App.Application.Context, typeof(MainView));
            intent_mainview.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent_mainview);
        }

        /// <summary>
        /// Forces AdjustResize at runtime and, on API 21 and above, also applies
        /// AndroidBug5497Workaround to this activity.
        /// </summary>
        public void ResizeActivity()
        {
            Window.SetSoftInputMode(SoftInput.AdjustResize);
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                AndroidBug5497Workaround.assistActivity(this, WindowManager);
            }
        }

        /// <summary>
        /// If infoFrag exists, the result goes through PermissionHelper. A REQUEST_LOCATION outcome
        /// runs the welcome worker and sets lastCalled so the second check skips it. Otherwise any
        /// existing welcomeFrag runs its worker whatever the code or grant. Example: infoFrag null,
        /// welcomeFrag set, location denied, and the worker still runs.
        /// </summary>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            bool lastCalled = false;
            if (infoFrag != null)
            {
                if (PermissionHelper.OnRequestPermissionsResult(requestCode, permissions, grantResults) == PermissionHelper.REQUEST_LOCATION)
                {
                    lastCalled = true;
                    welcomeFrag.InitiateBackgroundWorker();
                }
                else
                {
                    base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
                }
            }
            if (welcomeFrag != null&&!lastCalled)
            {
                welcomeFrag.InitiateBackgroundWorker();
            }
        }

        /// <summary>
        /// The current fragment is identified by its class name appearing in its string form.
        /// SetupProviderFragWithDOB is tested before the other names, and anything unmatched gets
        /// the exit prompt.
        /// </summary>
        public override void OnBackPressed()//activity backpress
        {
            DebugLog.Log("Back pressed");
            var fragstr = SupportFragmentManager.FindFragmentById(Resource.Id.setup_layout).ToString();
            DebugLog.Log(string.Concat("The current fragment is " + fragstr));
            if (fragstr.Contains("SetupProviderFragWithDOB"))
            {
                // When setup was opened from the more menu, the flag is reset and the user returns
                // to MainView instead of being asked to exit.
                if (MoreMenuFragList.setupFromMoreMenu == true)
                {
                    MoreMenuFragList.setupFromMoreMenu = false;
                    ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
                }
                else { doExit(); }
            }
            else if (fragstr.Contains("SetupOTPFrag"))
            {
                // The countdown is stopped on both branches before the OTP screen is left.
                SetupOTPFrag.StopCountdown();
                if (SetupOTPFrag.fromMoreMenu)
                {
                    //pop back to the provider fragment
                    SupportFragmentManager.PopBackStack();
                    SupportFragmentManager.PopBackStack();
                }
                else
                {
                    ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
                }
            }
            else if (fragstr.Contains("SetUpConfigFrag"))//if the fragment is config fragement close the activity
            {
                // Same navigation as CloseActivity: MainView replaces the whole task.
                Android.Content.Intent intent_mainview = new Android.Content.Intent(Android.App.Application.Context, typeof(MainView));
                intent_mainview.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                StartActivity(intent_mainview);
            }
            else
            {
                doExit();
            }
        }

        private void goBack()
        {
            this.Finish();
        }

        /// <summary>
        /// Handles the result for request code 0; other codes only reach the base implementation.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            DebugLog.Log(true, this, "OnActivityResult", DebugLogLevel.UI, true);
            base.OnActivityResult(requestCode, resultCode, data);
            if (requestCode == 0)
            {
                // The dialog is not cancelable, so each result path must dismiss it.
                progressDialog = new ProgressDialog(ZenraDorApp.CurrentActivity);
                progressDialog.SetTitle("Loading");
                progressDialog.SetMessage("Please wait...");
                progressDialog.SetCancelable(false);
                progressDialog.Show();
                // A Handler created here is bound to this thread's looper, and MethodToProceed
                // uses it together with myAction.
                h = new Handler();
                DebugLog.Log("data:" + data?.ToString());
                // Any result other than Ok closes the dialog and leaves setup for MainView,
                // provided a SetupView is current.
                if (resultCode == Result.Ok)
                { 
                    if (data != null && data.HasExtra(Android.Provider.Settings.ExtraWifiNetworkResultList))
                    {
                        DebugLog.Log("if data != null");
                        // Every code in the list is handled in turn against the same dialog.
                        // Example: a list holding only 0 calls MethodToProceed once.
                        foreach (var i in data.GetIntegerArrayListExtra(Android.Provider.Settings.ExtraWifiNetworkResultList))
                        {
                            var code = (int)i;
                            DebugLog.Log("code:" + code);
                            switch (code)
                            {
                                // Only code 0 runs myAction; codes 1 and 2 show an error, and any
                                // other code only dismisses the dialog.
                                case 0 /* PostConnect.NETWORK_CONNECTED*/:
                                    {
                                        SetupHelper.MethodToProceed(h, myAction, progressDialog);
                                        break;
                                    }
                                case 1 /*PostConnect.NETWORK_INTERNAL_ERROR*/:
                                    {
                                        SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_INTERNAL_ERROR, progressDialog);
                                        break;
                                    }
                                case 2 /* PostConnect.NETWORK_REMOVE_DUPLICATE*/:
                                    {
                                        SetupHelper.ShowErrorAlert(ErrorManager.NETWORK_REMOVE_DUPLICATE, progressDialog);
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
                        // An Ok result without the network result list only closes the dialog.
                        progressDialog.Dismiss();
                    }
                }
                else
                {
                    progressDialog.Hide();
                    progressDialog.Dismiss();
                    if (ZenraDorApp.CurrentActivity is SetupView)
                    {
                        ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
                    }
                }
            }
            DebugLog.Log("--OnActivityResult");
        }
        /// <summary>
        /// Yes calls FinishAffinity, which finishes this activity and the ones below it in the task
        /// that share its affinity; No just closes the prompt. The title is the application's
        /// label.
        /// </summary>
        private void doExit()
        {
            AndroidX.AppCompat.App.AlertDialog.Builder alert = new AndroidX.AppCompat.App.AlertDialog.Builder(this);
            alert.SetPositiveButton("Yes", (sender, args) => { FinishAffinity(); });
            alert.SetNegativeButton("No", (sender, args) => { });
            alert.SetMessage("Do you want to exit?");
            alert.SetTitle(this.ApplicationInfo.LoadLabel(PackageManager));
            alert.Show();
        }

    }
}
