/*
 * Runs the SMS code step of a device setup flow: it shows the target mobile number, a six-box
 * Pinview and a 31-second countdown before a resend is offered. Next sends the entered code to
 * ServiceLayer.ValidateOTPAndGetWifiConfig, and a valid Wi-Fi config moves on to SetUpConfigFrag,
 * either through the home_frame back stack when fromMoreMenu is set or through SetupView. Resend
 * calls ServiceLayer.ResendOTP, clears the boxes and restarts the countdown. CountDown writes
 * straight into the fragment's public views, so the timer may only start once OnCreateView has
 * looked them up. fromMoreMenu, countdown and PINListener.OtpValue are static, so they are shared
 * by every instance, and the newest one wins.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Com.Goodiebag.Pinview;
using MIRINOR.Common;
using MIRINOR.Common.AMS;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Common.Service;
using MIRINOR.Droid.Helper;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentManager = AndroidX.Fragment.App.FragmentManager;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace MIRINOR.Droid.Views
{
    public class SetupOTPFrag : Fragment
    {

        public Button btnNext;
        public Button btnCancel;
        private UserRegistrationModel registration;
        /// <summary>
        /// Static, so constructing any SetupOTPFrag overwrites the flag for all instances,
        /// including ones already on screen.
        /// </summary>
        public static bool fromMoreMenu;
        public TextView resendbtn;
        public TextView timerText;
        public Button resendBtn2;
        private Pinview pinView;
        /// <summary>
        /// Set while a resend request is in flight, so repeated taps on the resend button are
        /// ignored until the response has been handled.
        /// </summary>
        private bool amsresend;
        /// <summary>
        /// Holds only the most recently started timer, so StopCountdown cancels that one and no
        /// earlier timer.
        /// </summary>
        public static CountDown countdown;
        private ProgressDialog progress;
        /// <summary>
        /// Counts down by one for each code actually sent for validation. A value below zero means
        /// the limit has been reached.
        /// </summary>
        private int retryCount = ZenraDorConfig.OtpRetries;
        private int waitTime = ZenraDorConfig.OtpResendWaitTime;
        /// <summary>
        /// Guards BtnNext_Click against a second validation starting while one is still running.
        /// Every exit path sets it back to false.
        /// </summary>
        private bool processing;
        private bool hasconfig;
        private WifiConfigModel wifi;
        public ImageView progressTrackerImage;

        public bool debugMode = true;

        /// <summary>
        /// The constructor stores the model and sets the shared static flag. Navigation code
        /// elsewhere in this class passes its own fromMoreMenu back in, so the flag carries over
        /// from one instance to the next.
        /// </summary>
        public SetupOTPFrag(UserRegistrationModel model, bool moreMenu)
        {
            registration = model;
            SetupOTPFrag.fromMoreMenu = moreMenu;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker. TrackScreenView("OTP");
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView");

            // Inflated with a null root, so layout parameters from the container are not applied
            // to the returned view.
            View view = inflater.Inflate(Resource.Layout.setupotp, null);

            //Pin Code
            pinView = view.FindViewById<Pinview>(Resource.Id.otpview);
            pinView.SetPinViewEventListener(new PINListener(this.Activity));

            //Description
            var description = view.FindViewById<TextView>(Resource.Id.setup_description);
            // Dashes in the stored number become spaces for display, so "12-345" is shown as "+12
            // 345".
            description.Text = "A verification SMS has been sent to your mobile number at +" + this.registration.mobile.Replace("-", " ");

            //Next Button
            btnNext = view.FindViewById<Button>(Resource.Id.setupotp_btnNext);
            btnNext.Click += BtnNext_Click;

            //Cancel Button
            btnCancel = view.FindViewById<Button>(Resource.Id.setupotp_btnCancel);
            btnCancel.Click += BtnCancel_Click;

            //Resend btn
            resendbtn = view.FindViewById<TextView>(Resource.Id.setupotp_resendbtn);
            resendBtn2 = view.FindViewById<Button>(Resource.Id.setupotp_resendbtntwo);
            timerText = view.FindViewById<TextView>(Resource.Id.setupotp_timerCount);
            resendBtn2.Click += ResendBtn2_Click;

            // Gives the first six digit boxes spoken labels for accessibility. Any child past
            // index 5 keeps its default description.
            for (int i = 0; i < pinView.ChildCount; i++)
            {
                var otpEditText = (EditText)pinView.GetChildAt(i);

                switch (i)
                {
                    case 0:
                        otpEditText.ContentDescription = "OTP first digit";
                        break;
                    case 1:
                        otpEditText.ContentDescription = "OTP second digit";
                        break;
                    case 2:
                        otpEditText.ContentDescription = "OTP third digit";
                        break;
                    case 3:
                        otpEditText.ContentDescription = "OTP fourth digit";
                        break;
                    case 4:
                        otpEditText.ContentDescription = "OTP fifth digit";
                        break;
                    case 5:
                        otpEditText.ContentDescription = "OTP sixth digit";
                        break;
                    default:
                        break;
                }
            }

            // Must come after the lookups above, because CountDown's OnTick and OnFinish write to
            // timerText, resendbtn, resendBtn2 and btnNext.
            StartTimer();
            DebugLog.Log(false, this, "OnCreateView");
            return view;
        }

        /// <summary>
        /// The Synchronized attribute locks on the instance, and the lock on pinView protects the
        /// check and set of amsresend. Together they let only one resend proceed at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void ResendBtn2_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "ResendBtn2_Click");
            resendbtn.Text = "Resend SMS OTP in";

            // The dialog appears only when both checks report no connection. Either one being true
            // lets the request go ahead.
            if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
            {
                WifiHelper.NoInternetDialog(this.Context);
                return;
            }

            lock (pinView)
            {
                if (amsresend) return;
                amsresend = true;
            }

            // progress is shared with BtnNext_Click and is nulled after each use, so the resend
            // title is applied only to a dialog created here.
            if (progress == null)
            {
                progress = new ProgressDialog(this.Context);
                progress.SetTitle("Resending OTP");
                progress.SetMessage("Please wait as we resend the OTP.");
                progress.SetCancelable(false);
            }

            progress.Show();
            btnNext.Enabled = true;
            btnNext.SetBackgroundResource(Resource.Drawable.btn_active_bg);
            UserRegistrationModel model = null;
            // The Task<Task> wraps an async lambda and is created cold. Unwrap makes the
            // continuation wait for the inner ResendOTP call to finish, so model is assigned
            // before the continuation reads it. The task starts only after the continuation is
            // attached.
            Task<Task> task = new Task<Task>(async () => model = await ServiceLayer.ResendOTP(registration));
            // The continuation is scheduled on the synchronization context captured when the click
            // ran. The view work below is still posted through RunOnUiThread.
            task.Unwrap().ContinueWith(
                t =>
                {
                    progress.Dismiss();
                    progress = null;
                    Activity.RunOnUiThread(() =>
                    {
                        clearPinViewChild();


                        // A null model counts as a failed resend. The timer is not restarted, so
                        // the resend button that OnFinish made visible stays on screen for another
                        // try.
                        if (model != null)
                        {
                            StartTimer();
                            // Keeps the registration's successcode in line with the latest resend
                            // response before the code is validated with this registration.
                            registration.successcode = model.successcode;
                        }

                        // Cleared whether the resend worked or not, so the button can be used
                        // again.
                        amsresend = false;
                    });
                }, TaskScheduler.FromCurrentSynchronizationContext());

            task.Start();
            DebugLog.Log(false, this, "ResendBtn2_Click");
        }

        /// <summary>
        /// Empties every digit box that holds text, so the user types the new code from scratch.
        /// </summary>
        private void clearPinViewChild()
        {
            for (int i = 0; i < pinView.ChildCount; i++)
            {
                var otpEditText = (EditText)pinView.GetChildAt(i);
                if (otpEditText.Text.Length > 0)
                {
                    otpEditText.Text = String.Empty;
                }
            }
        }

        public void EnableNextBtn()
        {
            btnNext.Enabled = true;
            btnNext.SetBackgroundResource(Resource.Drawable.btn_active_bg);
        }

        /// <summary>
        /// Counts down from 31000 ms with a tick every 1000 ms. Each call replaces the static
        /// countdown with a new timer.
        /// </summary>
        private void StartTimer()
        {
            // instantiate the timer
            countdown = new CountDown(this, 31000, 1000);

            // start the timer
            countdown.Start();
        }

        public static void StopCountdown()
        {
            countdown.Cancel();
        }

        /// <summary>
        /// Acts only when the current activity is a SetupView. It stops the timer before switching
        /// fragments so later ticks do not update this screen.
        /// </summary>
        public void ShowProviderFragment()
        {
            Activity activity = ZenraDorApp.CurrentActivity;

            if (activity is SetupView)
            {
                SetupOTPFrag.StopCountdown();
                ((SetupView)activity).ShowProviderWithDOBFragment();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            SetupOTPFrag.StopCountdown();

            // Popping twice removes this entry and the one before it from the back stack when the
            // flow was opened from the more menu. Otherwise the whole setup activity is closed.
            if (fromMoreMenu)
            {
                FragmentManager fm = ((FragmentActivity)this.Context).SupportFragmentManager;
                fm.PopBackStack();
                fm.PopBackStack();
            }
            else
            {
                ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
            }
        }

        /// <summary>
        /// Shows a fresh OTP fragment for the given model. From the more menu it replaces
        /// home_frame and adds to the back stack; otherwise it goes through SetupView, and only
        /// when that is the current activity.
        /// </summary>
        private void ShowOTPFragment(Context context, UserRegistrationModel model)
        {
            if (SetupOTPFrag.fromMoreMenu)
            {
                FragmentTransaction transaction = ((FragmentActivity)context).SupportFragmentManager.BeginTransaction();

                Fragment fragment = new SetupOTPFrag(model, fromMoreMenu);
                transaction.Replace(Resource.Id.home_frame, fragment);
                transaction.AddToBackStack(null);
                transaction.Commit();
            }
            else
            {
                Activity activityView = ZenraDorApp.CurrentActivity;
                if (activityView is SetupView)
                {
                    ((SetupView)(activityView)).ShowOTPFragment(model);
                }
            }
        }

        private void BtnNext_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "BtnNext_Click");
            // The button is disabled before the processing check, so a tap during a running
            // validation leaves it disabled until that validation's continuation re-enables it.
            btnNext.Enabled = false;
            btnNext.SetBackgroundResource(Resource.Drawable.btn_deactive_bg);

            if (processing) return;

            processing = true;

            // Reads the code directly from pinView, so the value used does not depend on whether
            // OnDataEntered fired.
            PINListener.OtpValue = pinView.Value;

            if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
            {
                processing = false;
                WifiHelper.NoInternetDialog(this.Context);
                EnableNextBtn();
                return;
            }

            // Only an exact length of six digits is accepted. A shorter code re-enables Next,
            // shows an error and uses up no try.
            if (PINListener.OtpValue.Length != 6)
            {
                processing = false;

                EnableNextBtn();

                AlertDialog.Builder builder1 = new AlertDialog.Builder(this.Activity);
                AlertDialog alert = builder1.Create();
                alert.SetCancelable(false);
                alert.SetTitle("Error");
                alert.SetMessage(AmsStatusCode.STR_OTP_SIX_DIGITS);
                alert.SetButton("Ok", (senderAlert, args) => { alert.Dismiss(); });
                alert.Show();
                return;
            }

            // A try is used up before the provider is called, so with OtpRetries at 3 three
            // codes are sent; the fourth click goes straight to the limit dialog. Clicks
            // rejected for no network or a wrong length use no try.
            retryCount = retryCount - 1;

            // Once the tries are used up, the error dialog is shown and MainView is started with
            // ClearTask and NewTask. That replaces the whole task, so the setup screens are no
            // longer in the back stack.
            if (retryCount < 0)
            {
                processing = false;

                AlertDialog.Builder builder1 = new AlertDialog.Builder(this.Activity);
                AlertDialog alert = builder1.Create();
                alert.SetCancelable(false);
                alert.SetTitle("Error");
                alert.SetMessage(AmsStatusCode.STR_EXCEED_MAX_TRIES);
                alert.SetButton("Ok", (senderAlert, args) => { alert.Dismiss(); });
                alert.Show();
                Intent i = new Intent(Application.Context, typeof(MainView));
                i.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                StartActivity(i);
                return;
            }

            // "Processing" is applied only when no dialog exists yet. Because both handlers null
            // progress after dismissing it, each request gets a newly built dialog.
            if (progress == null)
            {
                progress = new ProgressDialog(this.Context);
                progress.SetTitle("Processing");
                progress.SetMessage("Please wait as we confirm the OTP and configure your device");
            }

            progress.Show();

            // The result is stored in the wifi field, not a local, and the continuation below
            // reads it after Unwrap has waited for the call.
            Task<Task> task = new Task<Task>(async () => wifi = await ServiceLayer.ValidateOTPAndGetWifiConfig(registration, PINListener.OtpValue));
            task.Unwrap().ContinueWith(
                t =>
                {
                    progress.Dismiss();
                    progress = null;
                    Activity.RunOnUiThread(() =>
                    {
                        // A null result is treated as a failure to reach the provider, and the
                        // network error dialog is shown.
                        if (wifi!=null) 
                        { 
                            DebugLog.Log("The wifi status is " + wifi.status);
                            // Only WIFICONFIG_VALID moves on. SetUpConfigFrag receives both the
                            // registration and the Wi-Fi config.
                            if (wifi.status == AmsStatusCode.WIFICONFIG_VALID)
                            {
                                if (fromMoreMenu)
                                {
                                    FragmentTransaction transaction = ((FragmentActivity)this.Context).SupportFragmentManager.BeginTransaction();
                                    
                                    DebugLog.Log("Calling Config from More Menu");
                                    Fragment fragment = new SetUpConfigFrag(registration, wifi);
                                    transaction.Replace(Resource.Id.home_frame, fragment);
                                    transaction.AddToBackStack(null);
                                    transaction.Commit();
                                }
                                else
                                {
                                    DebugLog.Log("Calling Config");
                                    Activity activityView = ZenraDorApp.CurrentActivity;
                                    if (activityView is SetupView) {
                                        ((SetupView)(activityView)).ShowViewPublic(new SetUpConfigFrag(registration, wifi));
                                    }
                                }
                            }
                            else if (wifi.status == AmsStatusCode.OTP_VALIDATE_INVALID)
                            {
                                // A wrong code shows a fixed message. It has already used up one
                                // of the tries counted by retryCount.
                                DebugLog.Log("Invalid OTP error");
                                AlertDialog.Builder builder1 = new AlertDialog.Builder(this.Activity);
                                AlertDialog alert = builder1.Create();
                                alert.SetCancelable(false);
                                alert.SetTitle("Error");
                                alert.SetMessage(AmsStatusCode.STR_OTP_INVALID);
                                alert.SetButton("Ok", (senderAlert, args) => { alert.Dismiss(); });
                                alert.Show();
                                EnableNextBtn();
                            }
                            else
                            {
                                AlertDialog.Builder builder1 = new AlertDialog.Builder(this.Activity);
                                AlertDialog alert = builder1.Create();
                                alert.SetCancelable(false);
                                alert.SetTitle("Error");
                                // Any other status shows the server's message with its return
                                // code, for example "Timeout (Code : 12)".
                                alert.SetMessage(wifi.errormessage + " (Code : " + wifi.retcode + ")");
                                alert.SetButton("Ok", (senderAlert, args) => { alert.Dismiss(); });
                                alert.Show();
                                EnableNextBtn();
                            }
                      
                        }
                        else
                        {
                            DebugLog.Log("Network connectvity error");
                            AlertDialog.Builder builder1 = new AlertDialog.Builder(this.Activity);
                            AlertDialog alert = builder1.Create();
                            alert.SetCancelable(false);
                            alert.SetTitle("Error");
                            alert.SetMessage("We could not communicate with the service provider. Please check your network connectivity and contact the service provider.");
                            alert.SetButton("Ok", (senderAlert, args) => { alert.Dismiss(); });
                            alert.Show();
                            EnableNextBtn();
                        }
                        // Runs after every branch, including success, so Next is re-enabled and
                        // processing is cleared whatever the outcome.
                        EnableNextBtn();
                        processing = false;
                    });
                }, TaskScheduler.FromCurrentSynchronizationContext());

            task.Start();
            DebugLog.Log(false, this, "BtnNext_Click");
        }

        public void onSmsReceived(string message)
        {
        }
    }

    /// <summary>
    /// A CountDownTimer bound to one SetupOTPFrag. On each tick it shows the seconds left and hides
    /// the resend button, and on finish it offers a resend and enables Next.
    /// </summary>
    public class CountDown : CountDownTimer
    {
        private SetupOTPFrag frag;

        public CountDown(SetupOTPFrag frag, long totalTime, long interval) : base(totalTime, interval)
        {
            this.frag = frag;
        }

        /// <summary>
        /// Swaps the countdown text for the "Didn't receive OTP?" prompt and its button, and
        /// re-enables Next.
        /// </summary>
        public override void OnFinish()
        {
            frag.timerText.Visibility = ViewStates.Gone;
            frag.resendbtn.Text = "Didn't receive OTP?";
            frag.resendBtn2.Visibility = ViewStates.Visible;
            frag.btnNext.Enabled = true;
            frag.btnNext.SetBackgroundResource(Resource.Drawable.btn_active_bg);
        }

        public override void OnTick(long millisUntilFinished)
        {
            frag.timerText.Visibility = ViewStates.Visible;
            frag.resendBtn2.Visibility = ViewStates.Gone;
            // The cast truncates the seconds, so 30999 ms left is shown as "30s".
            int millis = (int)TimeSpan.FromMilliseconds(millisUntilFinished).TotalSeconds;
            frag.timerText.Text = millis.ToString() + "s";
        }
    }

    //Create PinViewEventListener class to listen to the event
    public class PINListener : Java.Lang.Object, Pinview.IPinViewEventListener
    {
        private Activity activity;

        public PINListener(Activity activity)
        {
            this.activity = activity;
        }

        /// <summary>
        /// Static and shared by every listener. It is overwritten by each OnDataEntered call and
        /// again by BtnNext_Click.
        /// </summary>
        public static string OtpValue { get; set; }

        /// <summary>
        /// Stores the current Pinview value and hides the keyboard. The boolean argument is not
        /// read.
        /// </summary>
        public void OnDataEntered(Pinview p0, bool p1)
        {
            OtpValue = p0.Value;
            hideKeyboard(activity);
        }

        public static void hideKeyboard(Activity activity)
        {
            Android.Views.InputMethods.InputMethodManager imm = (Android.Views.InputMethods.InputMethodManager)activity.GetSystemService(Android.Content.Context.InputMethodService);
            // Hides the soft keyboard using the window token of the activity's currently focused
            // view.
            imm.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, 0);
        }
    }
}
