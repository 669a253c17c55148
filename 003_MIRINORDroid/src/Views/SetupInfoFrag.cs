/*
 * Runs the first setup screen: tapping Next starts a background task that keeps trying to prepare
 * the app's data, then hands control to the terms screen. Each pass calls TryPrepareSystem. On a
 * failure it posts a Retry/Proceed alert to the UI thread and blocks on a ManualResetEventSlim
 * until that alert is dismissed. Success or Proceed writes the "preparedsystem" and "firstrun"
 * preferences, which SetupView.OnCreate reads so this screen is skipped later. A continuation on
 * the UI synchronization context then closes the progress dialog and asks the hosting SetupView to
 * show the terms fragment.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Droid.Helper;
using AndroidX.Fragment.App;
using MIRINOR.Common.Portable;

namespace MIRINOR.Droid.Views
{
    public class SetupInfoFrag : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Passed to PermissionHelper as the anchor view for the SMS permission prompt; stays null
        /// when the parameterless constructor is used.
        /// </summary>
        View parentview;
        bool permissionreqstarted = false;
        /// <summary>
        /// Created on the first InitiateBackgroundWorker call and reused after that; it is not
        /// cancelable, so only the task continuation closes it.
        /// </summary>
        ProgressDialog progress;

        /// <summary>
        /// Android recreates fragments through a public parameterless constructor; that path leaves
        /// parentview null.
        /// </summary>
        public SetupInfoFrag()
        {
        }

        public SetupInfoFrag(View pview)//constructor
        {
            parentview = pview;
        }

        public override void OnCreate(Bundle savedInstanceState) //on create function
        {
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Welcome");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) //This functions set up the view with the respective xml
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.UI, true);

            // Inflated with a null root, so the XML root's layout parameters are not resolved
            // against the container.
            View myview = inflater.Inflate(Resource.Layout.setup_info, null);
            ImageView imgterms = myview.FindViewById<ImageView>(Resource.Id.imgterms);
            myview.FindViewById<Button>(Resource.Id.info_nextbtn).Click += BtnNext_Click;
            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.UI, true);
            return myview;
        }

        void BtnNext_Click(object sender, EventArgs e)
        {
            // Next starts data preparation directly; no permission is requested on this path.
            InitiateBackgroundWorker();
        }
        /// <summary>
        /// Only a return value of 1 from PermissionHelper starts preparation here; any other value
        /// ends this method without further action.
        /// </summary>
        public void RequestSMSPermission()
        {
            int smsPermission = PermissionHelper.RequestSMSPermission(ZenraDorApp.CurrentActivity, parentview);
            if (smsPermission == 1)
            {
                InitiateBackgroundWorker();
            }
        }
        public void InitiateBackgroundWorker()
        {
            DebugLog.Log(true, this, "InitiateBackgroundWorker", DebugLogLevel.UI, true);
            // Building the dialog only once lets repeated calls reuse the same non-cancelable
            // instance.
            if (progress == null)
            {
                progress = new ProgressDialog(Context);
                progress.SetTitle("Setting Up");
                progress.SetMessage("Please wait as we prepare the data for the application");
                progress.SetCancelable(false);
            }
            progress.Show();

            //Launch background task for populating default data
            var task = new Task(() =>
            {
                // Loops until preparation succeeds or the user picks Proceed. The flags are shared
                // with dialog callbacks on the UI thread, and the loop waits while the dialog is
                // open.
                bool stopPrepare = false;
                bool showDialog = true;
                // Starts signaled, so Wait falls straight through unless a dialog has just called
                // Reset.
                var choice = new System.Threading.ManualResetEventSlim(true);
                do
                {
                    try
                    {
                        // Called at the start of every pass, before each preparation attempt.
                        UpgradeManager.SetEncrypted(false);
                        bool successprep = false;
                        DebugLog.Log("The successprep value is " + successprep.ToString());
                        DebugLog.Log("Show Dialog value is " + showDialog.ToString());
                        // TryPrepareSystem turns exceptions into false, so a throwing attempt
                        // takes the same failure branch as an unsuccessful one.
                        if (TryPrepareSystem())
                        {
                            PreferenceHelper.AddOrUpdateValue("preparedsystem", true);
                            PreferenceHelper.AddOrUpdateValue("firstrun", false);
                            stopPrepare = true;
                            successprep = true;
                        }
                        else
                        {
                            // showDialog is true on the first failure and after Retry. It is
                            // cleared right after posting, so each run of failures shows at most
                            // one alert until Retry sets it again.
                            if ((!successprep) && showDialog)
                            {
                                // With no current activity no alert is built and choice stays set,
                                // so Wait returns at once and the loop tries again.
                                var activity = ZenraDorApp.CurrentActivity;
                                if (activity != null)
                                {
                                    var dialog = new AlertDialog.Builder(activity);
                                    // Reset comes before the post so that the Wait below blocks
                                    // until this alert's DismissEvent fires.
                                    choice.Reset();
                                    // The dialog must be created and shown on the UI thread; this
                                    // background thread only waits for it.
                                    activity.RunOnUiThread(() =>
                                    {
                                        AlertDialog alert = dialog.Create();
                                        alert.SetTitle("Error Loading Data");
                                        alert.SetMessage("There was an issue in fetching the latest data. Select Proceed to continue using the application with the current data.");
                                        // Retry keeps the loop running and allows a new alert on
                                        // the next failure. The AlertDialog button closes the
                                        // dialog, which releases the wait.
                                        alert.SetButton("Retry", (c, ev) =>
                                        {
                                            stopPrepare = false;
                                            showDialog = true;
                                        });
                                        // Proceed runs on the UI thread. It loads default data,
                                        // marks setup as prepared the same way a success does, and
                                        // ends the loop.
                                        alert.SetButton2("Proceed", (c, ev) =>
                                        {
                                            alert.Dismiss();
                                            UpgradeManager.PrepareDefaultData(false);
                                            PreferenceHelper.AddOrUpdateValue("preparedsystem", true);
                                            PreferenceHelper.AddOrUpdateValue("firstrun", false);
                                            stopPrepare = true;
                                            showDialog = false;

                                        });
                                        // Both buttons end in a dismissal, so this is the single
                                        // point that wakes the waiting background task.
                                        alert.DismissEvent += (s, a) => choice.Set();
                                        alert.Show();
                                    });
                                }

                            }
                            showDialog = false;
                            // Blocks the background thread while the alert is open; the flags read
                            // by the while condition are written by the button handlers.
                            choice.Wait();
                        }
                    }
                    catch (Exception e)
                    {
                        // The exception is only logged; stopPrepare keeps its value, so the loop
                        // normally runs again.
                        DebugLog.Log("Exception Occurred" + e.Message, DebugLogLevel.Error);
                    }

                } while (!stopPrepare);
            });



            //Continue task after the data is prepared
            task.ContinueWith((t) =>
            {
                // FromCurrentSynchronizationContext captures the caller's context, so
                // InitiateBackgroundWorker must be called on the UI thread for this dialog and
                // fragment work to run there.
                progress.Dismiss();
                ShowTerms();
            }, TaskScheduler.FromCurrentSynchronizationContext());

            //Start background task
            task.Start();
            DebugLog.Log(false, this, "InitiateBackgroundWorker", DebugLogLevel.UI, true);
        }

        /// <summary>
        /// Passes the "autoupdate" preference, defaulting to false, to PrepareSystem and turns any
        /// exception into false, which counts as a failed attempt.
        /// </summary>
        private bool TryPrepareSystem()
        {
            try
            {
                return UpgradeManager.PrepareSystem(PreferenceHelper.GetValueOrDefault("autoupdate", false));
            }
            catch (Exception e)
            {
                DebugLog.Log("Exception Occurred" + e.Message, DebugLogLevel.Error);
                return false;
            }
        }

        /// <summary>
        /// Does nothing unless the current activity is a SetupView.
        /// </summary>
        void ShowTerms()//show terms fragment
        {
            DebugLog.Log(true, this, "ShowTerms", DebugLogLevel.UI, true);
            Android.App.Activity activity = ZenraDorApp.CurrentActivity;
            if (activity is SetupView)
            {
                ((SetupView)activity).ShowTermsFragment();
            }
            DebugLog.Log(false, this, "ShowTerms", DebugLogLevel.UI, true);

        }
    }
}
