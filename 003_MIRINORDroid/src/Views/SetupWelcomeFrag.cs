/*
 * Runs the permission step of setup. Proceed requests location permission; if the helper returns 1
 * straight away it runs InitiateBackgroundWorker, and otherwise
 * SetupView.OnRequestPermissionsResult calls that method later. InitiateBackgroundWorker records
 * the "permissions" preference. On API 30 or lower, with a SIM that is present and local, it asks
 * about the SIM and branches to SetupHelper's SIM terms dialog or to the provider screen. Every
 * other case goes straight to the provider screen. OnExitDialog sends the user to the main view.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Droid.Helper;
using MIRINOR.Common.Portable;
using AndroidX.Fragment.App;
using MIRINOR.Droid.Common.Helper;

namespace MIRINOR.Droid.Views
{
    public class SetupWelcomeFrag : AndroidX.Fragment.App.Fragment, IExitDialog
    {
        #region globalvariables
        private MIRINOR.Common.Enums.TelcoEnum provider;
        /// <summary>
        /// Blocks repeated Proceed taps while a request is pending; OnResume clears it.
        /// </summary>
        private bool permissionreqstarted;
        /// <summary>
        /// Anchor view for the permission prompt; filled in OnCreateView when no constructor
        /// supplied it.
        /// </summary>
        private View parentview;
        private TandCDialog customDialog;
        private Handler h;
        private System.Action myAction;
        private string successMessage = "Congratulations, we have configured your device to connect to Wireless@SGx.";
        private ProgressDialog progressDialog;
        private Button btnProceed;
        #endregion

        #region Constructor

        /// <summary>
        /// Used when Android recreates the fragment; parentview is then resolved in OnCreateView.
        /// </summary>
        public SetupWelcomeFrag()
        {
        }

        public SetupWelcomeFrag(View pview)
        {
            parentview = pview;
        }

        #region Override methods

        public override void OnCreate(Bundle savedInstanceState)//This function is similar to constructor//
        {

            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Device_Permission");

        }
        #endregion

        #endregion


        #region Override methods
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.UI, true);
            View myview = inflater.Inflate(Resource.Layout.setup_welcome, null);
            btnProceed = myview.FindViewById<Button>(Resource.Id.setup_proceedbtn);
            btnProceed.Click += BtnProceed_Click;
            // Falls back to the activity's content view, or to this fragment's own view when there
            // is no activity.
            if (parentview == null)
            {
                parentview = Activity?.FindViewById(Android.Resource.Id.Content) ?? myview;
            }
            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.UI, true);
            return myview;
        }

        private void BtnProceed_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "BtnProceed_Click", DebugLogLevel.UI, true);
            if (!permissionreqstarted)
            {
                permissionreqstarted = true;
                // A return of 1 continues at once; for any other value the flow waits for
                // SetupView's permission callback.
                if (PermissionHelper.RequestLocationPermission(ZenraDorApp.CurrentActivity, parentview) == 1)
                {
                    DebugLog.Log("Calling Initiate background worker");
                    InitiateBackgroundWorker();
                }
            }
            DebugLog.Log(false, this, "BtnProceed_Click", DebugLogLevel.UI, true);
        }

        public override void OnResume()
        {
            base.OnResume();
            // Reset when the screen comes back, e.g. after the permission dialog closes.
            permissionreqstarted = false;
        }

        /// <summary>
        /// Assumes the current activity is a SetupView; the cast throws if it is not.
        /// </summary>
        public void OnExitDialog()
        {
            ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
        }

        #region Methods

        public void InitiateBackgroundWorker()
        {
            DebugLog.Log(true, this, "InitiateBackgroundWorker", DebugLogLevel.UI, true);
            // Written before branching, so a later SetupView.OnCreate with firstrun false and
            // termsaccept true goes straight to ProviderWithDOB.
            PreferenceHelper.AddOrUpdateValue("permissions", true);

            //Do not perform if Android API Level is higher than 30, as SIM location isn't available anymore.
            if ((int)Android.OS.Build.VERSION.SdkInt <= 30)
            {
                // Both checks must pass; otherwise the SIM question is skipped and the provider
                // screen is shown.
                if (WifiHelper.isSimAvailable(Context) && WifiHelper.isSimLocal(Context))
                {
                    DebugLog.Log("Entered if(isSimAvailable)");
                    AlertDialog.Builder simAlert = new AlertDialog.Builder(Context);
                    simAlert.SetTitle("Setup SIM");
                    simAlert.SetMessage("Is this device installed with Singapore SIM Card?");
                    // Cannot be dismissed by tapping outside or pressing back, so the user must
                    // answer Yes or No.
                    simAlert.SetCancelable(false);
                    simAlert.SetPositiveButton("Yes", (senderAlert, args) =>
                    {
                        DebugLog.Log("Yes Pressed in sim Dialog");
                        SetupHelper.SimTandCDialog();

                    });

                    simAlert.SetNegativeButton("No", (senderAlert, args) =>
                    {
                        DebugLog.Log("No pressed in Sim Dialog");
                        SetupHelper.ShowProvider();

                    });

                    simAlert.Create().Show();
                }
                else
                {
                    SetupHelper.ShowProvider();
                }
            }
            else
            {
                SetupHelper.ShowProvider();
            }
            DebugLog.Log(false, this, "InitiateBackgroundWorker", DebugLogLevel.UI, true);
        }


        /// <summary>
        /// Removes pending posts of myAction from h so they cannot run after the fragment is
        /// destroyed; does nothing when either is null.
        /// </summary>
        public override void OnDestroy()
        {
            base.OnDestroy();
            if (h != null)
            {
                if (myAction != null)
                {
                    h.RemoveCallbacks(myAction);
                }
            }
        }
        #endregion
        #endregion
    }
}
