/*
 * Installs a Wi‑Fi profile from the supplied WifiConfigModel and then sends the user on to
 * MainView. OnResume picks a path once per fragment instance, based on the API level and the
 * stored setup_attepmted flag. Config runs SetupWifi at once, while Config11 first shows an
 * instruction screen whose Next button starts the same work through BtnNext_Click. SetupWifi runs
 * in a background Task, and its integer status comes back on the UI thread, where Config (API P
 * and below) or DisplayResult turns it into texts and button visibility. Retry re-enters the same
 * dispatch, and Proceed, whatever its label, waits briefly for connectivity and restarts MainView
 * as a new task.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Java.Interop;
using MultieplatformApp;
using MIRINOR.Common;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Common.Helper;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    public class SetUpConfigFrag : AndroidX.Fragment.App.Fragment
    {
        public TextView errorText;
        public TextView detailText;
        public TextView instText1;
        public TextView instText2;
        public TextView instText3;
        ProgressDialog progressDialog;
        ImageView popupImage;
        public Button btnProceed;
        public Button btnRetry;
        public Button btnNext;
        ProgressDialog progress;
        /// <summary>
        /// Static, so it is shared by every instance and read through GetTelcoOperator; it stays
        /// null until some instance has run OnResume.
        /// </summary>
        private static string operatorName;
        Handler h;
        UserRegistrationModel registration;
        bool processing;
        /// <summary>
        /// Set once the first Config result arrives; a later Config call then shows the "please
        /// wait while we retry" state before starting the task again.
        /// </summary>
        bool hasconfig = false;
        /// <summary>
        /// Set when a BtnNext_Click result comes back; a later Config11 call then skips the
        /// instruction screen and presses Next itself.
        /// </summary>
        bool hasconfig11 = false;
        WifiConfigModel wifi;
        ProgressBar spinner;
        Action myAction;
        int currentapiVersion;
        /// <summary>
        /// Set when Config11 shows the first-time instruction screen; with retry_after_no it makes
        /// a status of 0 on API above Q show the "Configuration" instructions instead of the
        /// success texts.
        /// </summary>
        bool first_attempt = false;
        bool retry_after_no = false;
        /// <summary>
        /// Keeps the setup from starting again on each OnResume, for example when the user comes
        /// back from another app or a system dialog; only the first resume of this instance starts
        /// it.
        /// </summary>
        bool startedconfig = false;

        public SetUpConfigFrag(UserRegistrationModel registration, WifiConfigModel wifi)
        {
            this.registration = registration;
            this.wifi = wifi;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);            
            WogaaTracker.TrackScreenView("Configuration");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.LIFECYCLE);

            // Views are looked up once here and kept in fields, so every later method assumes
            // OnCreateView has already run.
            View view = inflater.Inflate(Resource.Layout.setup_config, null);
            errorText = view.FindViewById<TextView>(Resource.Id.configErrorText);
            detailText = view.FindViewById<TextView>(Resource.Id.configDetailText);
            instText1 = view.FindViewById<TextView>(Resource.Id.instructionText1);
            instText2 = view.FindViewById<TextView>(Resource.Id.instructionText2);
            instText3 = view.FindViewById<TextView>(Resource.Id.instructionText3);
            btnProceed = view.FindViewById<Button>(Resource.Id.configProceedBtn);
            btnRetry = view.FindViewById<Button>(Resource.Id.configRetryBtn);
            btnNext = view.FindViewById<Button>(Resource.Id.configNextBtn);
            spinner = view.FindViewById<ProgressBar>(Resource.Id.configSpinner);
            popupImage = view.FindViewById<ImageView>(Resource.Id.popupImage);

            // Retry and Proceed stay hidden until a result arrives; Next keeps its layout
            // visibility until Config11 or DisplayResult sets it.
            btnProceed.Visibility = ViewStates.Gone;
            btnRetry.Visibility = ViewStates.Gone;
            // Each handler is attached once here; later code that must make Proceed visible
            // removes and adds its handler in pairs, so the count stays at one.
            btnRetry.Click += BtnRetry_Click;
            btnProceed.Click += BtnProceed_Click;
            btnNext.Click += BtnNext_Click;

            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.LIFECYCLE);
            return view;
        }

        public override void OnResume()
        {
            base.OnResume();
            DebugLog.Log(true, this, "OnResume", DebugLogLevel.LIFECYCLE);

            // currentapiVersion is read here and not in OnCreate, and SetupWifi and DisplayResult
            // depend on it having been set before any Config call.
            currentapiVersion = (int)Android.OS.Build.VERSION.SdkInt;
            operatorName = registration.provider.ToString();
            if (!startedconfig)
            {
                startedconfig = true;
                // BtnRetry_Click uses the same three-way choice: above Q with setup_attepmted true
                // goes straight to Config, above Q without it shows the Config11 instruction
                // screen, and Q or below always uses Config.
                if (currentapiVersion > (int)BuildVersionCodes.Q)
                {
                    if (PreferenceHelper.GetValueOrDefault<bool>("setup_attepmted", false) == true)
                    {
                        Config();
                    }
                    else
                    {
                        Config11();
                    }
                }
                else
                {
                    Config();
                }
            }
            DebugLog.Log(false, this, "OnResume", DebugLogLevel.LIFECYCLE);
        }

        /// <summary>
        /// Shows either the first-time instruction screen with the Next button or, after an earlier
        /// Next, a waiting state that restarts the setup by itself.
        /// </summary>
        private void Config11()
        {
            DebugLog.Log(true, this, "Config11", DebugLogLevel.LIFECYCLE);
            if (hasconfig11)
            {
                DebugLog.Log("hasconfig11 value is true");
                btnRetry.Visibility = ViewStates.Gone;
                btnProceed.Visibility = ViewStates.Gone;
                errorText.Text = "Please wait while we retry to configure the Wireless@SGx Profile";
                errorText.Visibility = ViewStates.Visible;
                detailText.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Visible;
                instText1.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                // PerformClick calls BtnNext_Click at once on this thread, so the background setup
                // restarts without the user tapping Next again.
                btnNext.PerformClick();
            }
            else
            {
                // Only this branch sets first_attempt; DisplayResult reads it to decide which
                // success screen to show.
                this.first_attempt = true;
                btnNext.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                detailText.Visibility = ViewStates.Gone;
                errorText.SetText(Resource.String.configText1);
                errorText.Visibility = ViewStates.Visible;
                instText1.Visibility = ViewStates.Visible;
                instText2.Visibility = ViewStates.Visible;
                instText3.Visibility = ViewStates.Visible;
                popupImage.Visibility = ViewStates.Visible;
            }
            DebugLog.Log(false, this, "Config11", DebugLogLevel.LIFECYCLE);
        }

        /// <summary>
        /// Starts SetupWifi in a background Task and shows its result on the UI thread. API P and
        /// below handle the result inline; newer levels hand it to DisplayResult.
        /// </summary>
        private void Config()
        {
            DebugLog.Log(true, this, "Config", DebugLogLevel.LIFECYCLE);

            // Only the retry state is drawn before the work starts; on the first call the screen
            // keeps its layout defaults until the result arrives.
            if (hasconfig)
            {
                DebugLog.Log("hasconfig value is true");
                btnRetry.Visibility = ViewStates.Gone;
                btnProceed.Visibility = ViewStates.Gone;
                errorText.Text = "Please wait while we retry to configure the Wireless@SGx Profile";
                errorText.Visibility = ViewStates.Visible;
                detailText.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Visible;
            }
            // The lambda below writes this local and the continuation reads it; ContinueWith makes
            // the read happen after the write. If wifi is null, or SetupWifi throws, the value
            // stays 0.
            int wifisetup = 0;
            Task task = new Task(() =>
            {
                if (wifi != null)
                    wifisetup = SetupWifi(wifi);
            });

            // FromCurrentSynchronizationContext is captured here, on the UI thread that called
            // Config, so the continuation is scheduled back onto that thread; RunOnUiThread then
            // posts through Activity, which must still be attached.
            task.ContinueWith((t) =>
            {
                Activity.RunOnUiThread(() =>
                {
                    this.hasconfig = true;
                    DebugLog.Log("The wifisetup value is " + wifisetup.ToString());
                    
                    // Here SetupWifi has already mapped success to 1, so 1 means created. The
                    // duplicate status gets its own texts, and any other value, including 0, shows
                    // the generic error.
                    if (currentapiVersion <= (int)BuildVersionCodes.P)
                    {
                        if (wifisetup == 1)
                        {
                            errorText.Text = "Congratulations";
                            detailText.Visibility = ViewStates.Visible;
                            detailText.Text = "Wireless@SGx Profile has been successfully created.";
                            btnRetry.Visibility = ViewStates.Gone;
                            btnProceed.Visibility = ViewStates.Visible;
                            btnProceed.Text = "Proceed";
                            // Detached first so the handler from OnCreateView is not added again.
                            // The proceed logic then runs once per tap.
                            btnProceed.Click -= BtnProceed_Click;
                            btnProceed.Click += BtnProceed_Click;
                            spinner.Visibility = ViewStates.Gone;
                        }
                        else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_NETWORK_DUPLICATE)
                        {
                            errorText.Visibility = ViewStates.Visible;
                            errorText.Text = "Duplicate Profile";
                            detailText.Visibility = ViewStates.Visible;
                            detailText.Text = "There already exists a Wireless@SGx Profile. Please remove it and try again.";
                            btnRetry.Visibility = ViewStates.Visible;
                            btnProceed.Visibility = ViewStates.Visible;
                            btnProceed.Text = "Cancel";
                            spinner.Visibility = ViewStates.Gone;
                        }
                        else
                        {
                            errorText.Visibility = ViewStates.Visible;
                            errorText.Text = "An error occurred while installing the Wireless@SGx Profile.";
                            detailText.Visibility = ViewStates.Gone;
                            btnRetry.Visibility = ViewStates.Visible;
                            btnProceed.Visibility = ViewStates.Visible;
                            btnProceed.Text = "Cancel";
                            spinner.Visibility = ViewStates.Gone;
                        }
                        // Returning here keeps API P and below from reaching DisplayResult, where
                        // 0 and not 1 means success.
                        return;
                    }
                    // A faulted task leaves wifisetup at 0, which DisplayResult would read as
                    // success, so a fault is turned into STATUS_ERROR_INTERNAL_ERROR. For example,
                    // an exception inside WifiHelper on API 30 shows the internal-error screen
                    // with Retry.
                    DisplayResult(t.IsFaulted ? (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_INTERNAL_ERROR : wifisetup);
                });
            }, TaskScheduler.FromCurrentSynchronizationContext());
            task.Start();
            DebugLog.Log(false, this, "Config", DebugLogLevel.LIFECYCLE);
        }

        /// <summary>
        /// Turns a status code from SetupWifi into one screen state for API Q and above. 0 is
        /// success; each known AddWifiNetworkStatusCode error shows its own message with Retry and
        /// a Proceed button labelled "Cancel"; unknown codes get the generic error.
        /// </summary>
        private void DisplayResult(int wifisetup)
        {
            if (wifisetup == 0)
            {
                // Preferences are written before any branch, so "configured" is stored even when
                // the screen only shows the follow-up instructions.
                StoreInPreferences();
                if (currentapiVersion > (int)BuildVersionCodes.Q)
                {
                    // Above Q, a success that came from the instruction flow (first_attempt) or
                    // that follows an outside-network result (retry_after_no) shows the
                    // "Configuration" instructions with Proceed instead of "Congratulations".
                    if (first_attempt || retry_after_no)
                    {
                        errorText.Text = "Configuration";
                        errorText.Visibility = ViewStates.Visible;
                        instText1.SetText(Resource.String.configText3);
                        instText1.Visibility = ViewStates.Visible;
                        btnProceed.Text = "Proceed";
                        btnProceed.Visibility = ViewStates.Visible;
                        btnProceed.Click -= BtnProceed_Click;
                        btnProceed.Click += BtnProceed_Click;
                        detailText.Visibility = ViewStates.Gone;
                        spinner.Visibility = ViewStates.Gone;
                        instText2.Visibility = ViewStates.Gone;
                        instText3.Visibility = ViewStates.Gone;
                        popupImage.Visibility = ViewStates.Gone;
                        btnNext.Visibility = ViewStates.Gone;
                        btnRetry.Visibility = ViewStates.Gone;
                        return;
                    }

                    // Reached when neither flag is set, which happens when OnResume or Retry went
                    // straight to Config because setup_attepmted was already true.
                    if (PreferenceHelper.GetValueOrDefault<bool>("setup_attepmted",false) == true)
                    {
                        errorText.Text = "Congratulations";
                        detailText.Visibility = ViewStates.Visible;
                        detailText.Text = "Wireless@SGx Profile has been successfully created.";
                        btnRetry.Visibility = ViewStates.Gone;
                        btnProceed.Text = "Proceed";
                        btnProceed.Visibility = ViewStates.Visible;
                        btnProceed.Click -= BtnProceed_Click;
                        btnProceed.Click += BtnProceed_Click;
                        instText1.Visibility = ViewStates.Gone;
                        spinner.Visibility = ViewStates.Gone;
                        instText2.Visibility = ViewStates.Gone;
                        instText3.Visibility = ViewStates.Gone;
                        popupImage.Visibility = ViewStates.Gone;
                        btnNext.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        errorText.Text = "Configuration";
                        errorText.Visibility = ViewStates.Visible;
                        instText1.SetText(Resource.String.configText3);
                        instText1.Visibility = ViewStates.Visible;
                        btnProceed.Text = "Proceed";
                        btnProceed.Visibility = ViewStates.Visible;
                        btnProceed.Click -= BtnProceed_Click;
                        btnProceed.Click += BtnProceed_Click;
                        detailText.Visibility = ViewStates.Gone;
                        spinner.Visibility = ViewStates.Gone;
                        instText2.Visibility = ViewStates.Gone;
                        instText3.Visibility = ViewStates.Gone;
                        popupImage.Visibility = ViewStates.Gone;
                        btnNext.Visibility = ViewStates.Gone;
                        btnRetry.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    // Only API level Q itself gets here, since P and below return early in Config.
                    // Example: Q, result 0 → StoreInPreferences → "Congratulations" with Proceed.
                    errorText.Text = "Congratulations";
                    detailText.Visibility = ViewStates.Visible;
                    detailText.Text = "Wireless@SGx Profile has been successfully created.";
                    btnRetry.Visibility = ViewStates.Gone;
                    btnProceed.Visibility = ViewStates.Visible;
                    btnProceed.Text = "Proceed";
                    btnProceed.Click -= BtnProceed_Click;
                    btnProceed.Click += BtnProceed_Click;
                    instText1.Visibility = ViewStates.Gone;
                    spinner.Visibility = ViewStates.Gone;
                    instText2.Visibility = ViewStates.Gone;
                    instText3.Visibility = ViewStates.Gone;
                    popupImage.Visibility = ViewStates.Gone;
                    btnNext.Visibility = ViewStates.Gone;
                }
                return;
            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_INTERNAL_ERROR)
            {
                // From here on, every branch hides Next and the instruction views and shows Retry.
                // Proceed is labelled "Cancel" but still runs BtnProceed_Click, which navigates to
                // MainView.
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = ErrorManager.NETWORK_INTERNAL_ERROR;
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_OUTSIDE_KIOSK_NETWORK)
            {
                // Setting this flag makes the next successful result show the "Configuration"
                // instructions rather than "Congratulations", even if first_attempt was never set.
                retry_after_no = true;
                errorText.Visibility = ViewStates.Visible;
                errorText.SetText(Resource.String.configText2);
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText3.SetText(Resource.String.configText4);
                instText3.Visibility = ViewStates.Visible;
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_ALREADY_EXISTS)
            {
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = ErrorManager.NETWORK_ALREADY_EXISTS;
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_MAX_THRESHOLD_REACH)
            {
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = ErrorManager.NETWORK_SUGGESTIONS_CROSS_MAX_THRESHOLD;
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_PROVISIONING_FAILED)
            {
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = ErrorManager.NETWORK_NOT_EXIST;
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;

            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_REJECTED_BY_USER)
            {
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = ErrorManager.NETWORK_NOT_ALLOWED;
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;

            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_HOTSPOT_2_0_NOT_ALLOWED)
            {
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = ErrorManager.NETWORK_INVALID;
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
            else if (wifisetup == (int)Enums.AddWifiNetworkStatusCode.STATUS_NETWORK_DUPLICATE)//Unable to add. Duplicate
            {
                // Unlike the P and below path in Config, which shows a "Duplicate Profile"
                // message, this path shows the generic error text for a duplicate.
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = "An error occurred while installing the Wireless@SGx Profile.";
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
            else
            {
                errorText.Visibility = ViewStates.Visible;
                errorText.Text = "An error occurred while installing the Wireless@SGx Profile.";
                detailText.Visibility = ViewStates.Gone;
                btnRetry.Visibility = ViewStates.Visible;
                btnProceed.Visibility = ViewStates.Visible;
                btnProceed.Text = "Cancel";
                instText1.Visibility = ViewStates.Gone;
                spinner.Visibility = ViewStates.Gone;
                instText2.Visibility = ViewStates.Gone;
                instText3.Visibility = ViewStates.Gone;
                popupImage.Visibility = ViewStates.Gone;
                btnNext.Visibility = ViewStates.Gone;
            }
        }

        /// <summary>
        /// Repeats the OnResume dispatch; startedconfig does not gate it, so every tap starts a new
        /// setup attempt.
        /// </summary>
        private void BtnRetry_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "BtnRetry_Click", DebugLogLevel.LIFECYCLE);
            if (currentapiVersion > (int)BuildVersionCodes.Q)
            {
                if (PreferenceHelper.GetValueOrDefault<bool>("setup_attepmted", false) == true)
                {
                    Config();
                }
                else
                {
                    Config11();
                }
            }
            else
            {
                Config();
            }
            DebugLog.Log(false, this, "BtnRetry_Click", DebugLogLevel.LIFECYCLE);
        }

        /// <summary>
        /// Runs SetupWifi in the background for the flow after the instruction screen and always
        /// sends the result to DisplayResult, at every API level where Config11 can run.
        /// </summary>
        private void BtnNext_Click(object sender, EventArgs e)
        {
            int wifisetup = 0;
            Task task = new Task(() =>
            {
                if (wifi != null)
                    wifisetup = SetupWifi(wifi);
            });

            task.ContinueWith((t) =>
            {
                // Set before the UI work so that a later Retry into Config11 takes the automatic
                // path that presses Next again.
                this.hasconfig11 = true;
                Activity.RunOnUiThread(() =>
                {
                    DebugLog.Log("The wifisetup value is " + wifisetup.ToString());
                    // As in Config, a faulted task is reported as STATUS_ERROR_INTERNAL_ERROR, so
                    // its leftover 0 is not read as success.
                    DisplayResult(t.IsFaulted ? (int)Enums.AddWifiNetworkStatusCode.STATUS_ERROR_INTERNAL_ERROR : wifisetup);
                });
            }, TaskScheduler.FromCurrentSynchronizationContext());
            task.Start();
        }

        /// <summary>
        /// Shows a blocking progress dialog and, after about two seconds, restarts MainView. The
        /// same handler serves both the "Proceed" and the "Cancel" labels.
        /// </summary>
        private void BtnProceed_Click(object sender, EventArgs e)
        {

            DebugLog.Log(true, this, "BtnProceed_Click", DebugLogLevel.LIFECYCLE);

            // Created once and reused across taps; SetCancelable(false) keeps Back from dismissing
            // it while navigation is pending.
            if (progressDialog == null)
            {
                progressDialog = new ProgressDialog(Context);
                progressDialog.SetTitle("Loading");
                progressDialog.SetMessage("Please wait...");
                progressDialog.SetCancelable(false);
            }
            progressDialog.Show();
            h = new Handler();
            // Polls every two seconds. When either connectivity check passes, it hides the dialog,
            // cancels its own pending post and starts MainView with ClearTask|NewTask, so the new
            // activity becomes the root of a fresh task and Back cannot return here.
            myAction = () =>
            {
                if (NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected)
                {
                    progressDialog.Hide();
                    h.RemoveCallbacks(myAction);
                    var intent = new Intent(Android.App.Application.Context, typeof(MainView));
                    intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    StartActivity(intent);
                }
                else
                {
                    h.PostDelayed(myAction, 2000);
                }
            };

            // myAction is posted before the fallback below, so at the two-second mark it runs
            // first and the fallback sees the same connection state.
            h.PostDelayed(myAction, 2000);

            // The fallback navigates when neither check passes, so navigation happens about two
            // seconds after the tap either way. The repost in myAction only matters if the state
            // changes between the two checks.
            new Handler().PostDelayed(() =>
            {
                if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
                {
                    progressDialog.Hide();
                    h.RemoveCallbacks(myAction);
                    var intent = new Intent(Android.App.Application.Context, typeof(MainView));
                    intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                    StartActivity(intent);
                }

            }, 2000);
            DebugLog.Log(false, this, "BtnProceed_Click", DebugLogLevel.LIFECYCLE);
        }

        /// <summary>
        /// Removes a pending poll so that myAction cannot call StartActivity after the fragment is
        /// gone.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if (h != null && myAction != null)
            {
                h.RemoveCallbacks(myAction);
            }
        }

        /// <summary>
        /// Calls WifiHelper.AddWifiNetwork with the stored credentials and returns a status for the
        /// caller. On API P and below, success becomes 1 and preferences are written here; above P
        /// the raw code is returned and DisplayResult writes preferences on 0.
        /// </summary>
        int SetupWifi(WifiConfigModel wifi)
        {
            DebugLog.Log(true, this, "SetupWifi", DebugLogLevel.LIFECYCLE);
            DebugLog.Log("Calling AddWifiNetwork");
            int result = WifiHelper.AddWifiNetwork(wifi.userid, wifi.password);
            DebugLog.Log("The result is " + result.ToString());            
            // currentapiVersion must already be set by OnResume; while the field is still 0, this
            // branch would be taken.
            if (currentapiVersion <= (int)BuildVersionCodes.P)
            {
                if (result == (int)SuggestionsStatus.STATUS_SUCCESS)
                {
                    StoreInPreferences();
                    return 1;
                }
            }
            else
            {
                return result;
            }
            // Reached only on API P and below when the result is not STATUS_SUCCESS; the raw code
            // then goes back to Config, which shows the duplicate or generic error.
            DebugLog.Log("The result value is " + result.ToString());
            DebugLog.Log(false, this, "SetupWifi", DebugLogLevel.LIFECYCLE);
            return result;
        }

        /// <summary>
        /// Writes the provider name, configured = true and simmode = false in one
        /// PreferenceHelper.Store call. It is called from SetupWifi or DisplayResult only after a
        /// successful result.
        /// </summary>
        public void StoreInPreferences()
        {
            var d = new Dictionary<string, object>();
            d.Add("operator", registration.provider.ToString());
            d.Add("configured", true);
            d.Add("simmode", false);
            // The "D" pattern gives the current culture's long date text, so the stored value
            // depends on the device locale.
            d.Add("configdate", DateTime.Today.ToString("D"));
            PreferenceHelper.Store(d);
        }

        /// <summary>
        /// Returns the provider string cached by the most recent OnResume of any instance, or null
        /// if none has run.
        /// </summary>
        public static string GetTelcoOperator()
        {
            return operatorName;
        }
    }
}
