/*
 * Collects an NRIC or FIN value, a mobile number typed twice, a chosen operator and acceptance of
 * that operator's terms, then asks ServiceLayer.GetOTPForUser for an OTP and opens the next setup
 * screen based on the reply. Tapping an operator logo sets provider and reveals the terms panel
 * with an operator-specific link. Each text field is checked inline when it loses focus, and the
 * Next handler re-runs full validation, a network check and a terms check before the request. The
 * reply's status code picks a terms screen or an OTP screen. The fromMoreMenu flag decides whether
 * that screen is pushed on this fragment's back stack or shown by the hosting SetupView activity.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Common.AMS;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Model;
using MIRINOR.Common.Service;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Helper;
using Fragment = AndroidX.Fragment.App.Fragment;
using FragmentTransaction = AndroidX.Fragment.App.FragmentTransaction;

namespace MIRINOR.Droid.Views
{
    public class SetupProviderFrag : Fragment
    {
        /// <summary>
        /// Assigned only by the three operator button handlers; passed both to
        /// ServiceLayer.validateRegistrationFields and to the OTP request, so Next can only succeed
        /// after a logo has been tapped.
        /// </summary>
        TelcoEnum provider;

        TextView nricLbl;
        EditText nrictxt;
        TextView nricError;

        TextView mobileLbl;
        EditText mobiletxt;
        TextView mobileError;

        TextView cmobileLbl;
        EditText cmobiletxt;
        TextView cmobileError;

        ImageView m1btn;
        ImageView singtelbtn;
        ImageView starhubbtn;
        LinearLayout termspanel;
        TextView toctxt;
        CheckBox chkterms;
        Button nextBtn;

        /// <summary>
        /// EnableNextBtn changes the Next button only while this is true; otherwise the checkbox
        /// click handler alone sets its enabled state.
        /// </summary>
        private bool enableNextBtnCheck = false;
        /// <summary>
        /// Chooses the navigation style in ShowOTPFragment and CancelBtn_Click: the fragment back
        /// stack when true, the SetupView activity otherwise.
        /// </summary>
        private bool fromMoreMenu = false;
        /// <summary>
        /// Created on the first request and reused on later taps of Next.
        /// </summary>
        private ProgressDialog progress;

        /// <summary>
        /// Android needs a public parameterless constructor to recreate a fragment; the flag is
        /// then restored from Arguments in OnCreate.
        /// </summary>
        public SetupProviderFrag()
        {
        }

        /// <summary>
        /// The flag is stored in the Arguments bundle as well as the field so it survives the
        /// fragment being destroyed and recreated by the system.
        /// </summary>
        public SetupProviderFrag(bool fromMoreMenu) : base()
        {
            this.fromMoreMenu = fromMoreMenu;
            Bundle args = new Bundle();
            args.PutBoolean("fromMoreMenu", fromMoreMenu);
            Arguments = args;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Arguments is null when the parameterless constructor is used directly, in which case
            // the field keeps its default of false.
            if (Arguments != null)
                fromMoreMenu = Arguments.GetBoolean("fromMoreMenu", fromMoreMenu);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.All, true);

            View view = inflater.Inflate(Resource.Layout.fragment_setup_provider, null);

            m1btn = view.FindViewById<ImageView>(Resource.Id.m1btn);
            singtelbtn = view.FindViewById<ImageView>(Resource.Id.singtelbtn);
            starhubbtn = view.FindViewById<ImageView>(Resource.Id.starhubbtn);
            m1btn.Click += M1btn_Click;
            singtelbtn.Click += Singtelbtn_Click;
            starhubbtn.Click += Starhubbtn_Click;

            nricLbl = view.FindViewById<TextView>(Resource.Id.nricLbl);
            nrictxt = view.FindViewById<EditText>(Resource.Id.nrictxt);
            nricError = view.FindViewById<TextView>(Resource.Id.nricError);
            nrictxt.RequestFocus();
            nrictxt.FocusChange += Nrictxt_FocusChange;

            mobileLbl = view.FindViewById<TextView>(Resource.Id.mobileLbl);
            mobiletxt = view.FindViewById<EditText>(Resource.Id.mobiletxt);
            mobileError = view.FindViewById<TextView>(Resource.Id.mobileError);
            mobiletxt.FocusChange += Mobiletxt_FocusChange;

            cmobileLbl = view.FindViewById<TextView>(Resource.Id.cmobileLbl);
            cmobiletxt = view.FindViewById<EditText>(Resource.Id.cmobiletxt);
            cmobileError = view.FindViewById<TextView>(Resource.Id.cmobileError);
            cmobiletxt.FocusChange += Cmobiletxt_FocusChange;

            toctxt = view.FindViewById<TextView>(Resource.Id.toctxt);
            toctxt.LinksClickable = true;
            toctxt.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;

            chkterms = view.FindViewById<CheckBox>(Resource.Id.chkterms);

            var cancelBtn = view.FindViewById<Button>(Resource.Id.btnCancel);
            cancelBtn.Click += CancelBtn_Click;

            nextBtn = view.FindViewById<Button>(Resource.Id.btnNext);
            nextBtn.Click += NextBtn_Click;
            // Next starts disabled; the terms checkbox handler below is what enables it.
            nextBtn.Enabled = false;

            // Enables Next and turns it blue only while the box is ticked. NextBtn_Click still
            // checks chkterms.Checked on its own before sending anything.
            chkterms.Click += delegate
            {
                if (chkterms.Checked)
                {
                    nextBtn.Enabled = true;
                    nextBtn.SetBackgroundResource(Resource.Drawable.button_blue);
                }
                else
                {
                    nextBtn.Enabled = false;
                    nextBtn.SetBackgroundResource(Resource.Drawable.button_grey);
                }
            };

            termspanel = view.FindViewById<LinearLayout>(Resource.Id.termspanel);

            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.All, true);

            return view;
        }

        /// <summary>
        /// Trims the text and removes one leading "+65", so " +6591234567 " becomes "91234567";
        /// used so both mobile fields compare in the same form.
        /// </summary>
        private string getSanitisedMobile(TextView txt)
        {
            string mobile = txt.Text.Trim();
            if (mobile.StartsWith("+65"))
            {
                mobile = mobile.Substring(3);
            }

            return mobile;
        }

        private void Cmobiletxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                // Moves the caret to the end of the existing text when the field is entered.
                cmobiletxt.SetSelection(cmobiletxt.Text.Length);
            }
            else
            {
                // On leaving, format errors are reported first; only a valid number is compared
                // with the first field, and both sides go through getSanitisedMobile, so
                // "+6591234567" and "91234567" count as matching.
                string cmobile = getSanitisedMobile(cmobiletxt);
                if (!Validator.IsMobileValid(cmobile))
                {
                    cmobileError.Visibility = ViewStates.Visible;
                    cmobileError.Text = "Please enter a valid mobile number";
                }
                else
                {
                    if (cmobile == getSanitisedMobile(mobiletxt))
                    {
                        cmobileError.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        cmobileError.Visibility = ViewStates.Visible;
                        cmobileError.Text = "Mobile number does not match";
                    }
                }
            }
        }

        private void Mobiletxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                mobiletxt.SetSelection(mobiletxt.Text.Length);
            }
            else
            {
                // Unlike getSanitisedMobile, the text is not trimmed here before the "+65" prefix
                // check.
                string mobile = mobiletxt.Text;
                if (mobile.StartsWith("+65"))
                    mobile = mobile.Substring(3);

                if (!Validator.IsMobileValid(mobile))
                {
                    // No text is assigned, so the error label shows whatever text it already
                    // holds.
                    mobileError.Visibility = ViewStates.Visible;
                }
                else
                {
                    mobileError.Visibility = ViewStates.Invisible;
                }
            }
        }

        private void Nrictxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (!e.HasFocus)
            {
                // The trimmed, upper-cased value is written back into the field, so the user sees
                // the normalised form.
                string nric = nrictxt.Text.Trim().ToUpper();
                nrictxt.Text = nric;

                // The error is hidden if the value passes either the NRIC or the FIN validator.
                if (!Validator.IsNricValid(nric) && !Validator.IsFinValid(nric))
                {
                    nricError.Visibility = ViewStates.Visible;
                }
                else
                {
                    nricError.Visibility = ViewStates.Invisible;
                }
            }
        }

        void NextBtn_Click(object sender, System.EventArgs e)
        {
            DebugLog.Log(true, this, "NextBtn_Click", DebugLogLevel.All, true);

            // An empty or null result means all fields passed; otherwise the returned message is
            // shown and compared with known status strings to move focus to the offending field.
            string rev = ServiceLayer.validateRegistrationFields(nrictxt.Text.Trim().ToUpper(), mobiletxt.Text.Trim(), cmobiletxt.Text.Trim(), provider);
            if (!string.IsNullOrEmpty(rev))
            {
                ToastHelper.ShowMessage(rev, true);

                if (AmsStatusCode.STR_MOBILES_DONT_MATCH == rev)
                    cmobiletxt.RequestFocus();
                if (AmsStatusCode.STR_INVALID_NRIC == rev)
                    nrictxt.RequestFocus();
                if (AmsStatusCode.STR_INVALID_MOBILE == rev)
                    mobiletxt.RequestFocus();

                return;
            }

            // Proceeds if either network flag reports a connection.
            if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
            {
                ToastHelper.ShowMessage(AmsStatusCode.STR_NO_NETWORK, true);
                return;
            }

            if (!chkterms.Checked)
            {
                ToastHelper.ShowMessage("Please agree to the terms and condition before proceeding.", true);
                return;
            }
            // Only the main mobile field is sent; it loses a leading "+65" and is then trimmed.
            string mobile = mobiletxt.Text;
            if (mobile.StartsWith("+65"))
                mobile = mobile.Substring(3).Trim();

            // When ZenraDorConfig.disableAMS is set, no request is made and a dialog closes the
            // setup activity instead.
            if (!ZenraDorConfig.disableAMS)
            {
                // Not cancelable, so the user cannot interact with the form while the request is
                // pending.
                if (progress == null)
                {
                    progress = new ProgressDialog(Context);
                    progress.SetTitle("Processing");
                    progress.SetMessage("Please wait as we fetch your user credentials");
                    progress.SetCancelable(false);
                }

                progress.Show();

                // Captured by both lambdas: the async lambda assigns it and the continuation reads
                // it.
                UserRegistrationModel model = null;

                // The outer Task is cold; once started, its result is the inner task produced by
                // the async lambda. Unwrap gives a task that completes only after GetOTPForUser's
                // await finishes, so the continuation sees model already assigned.
                var task = new Task<Task>(async () =>
                {
                    model = await ServiceLayer.GetOTPForUser(nrictxt.Text, mobile, provider, ZenraDorConfig.AutoRegisterUserToAms);
                });

                // The continuation is scheduled on the synchronization context captured here and
                // also posts its UI work through RunOnUiThread.
                task.Unwrap().ContinueWith(t =>
                {
                    progress.Dismiss();

                    Activity.RunOnUiThread(() =>
                    {

                        if (model != null)
                        {
                            // USER_NEW leads to the terms screen and USER_EXISTS to the OTP
                            // screen. Any other status shows the service's message and code, for
                            // example "An error has occurred. msg (code)".
                            if (model.revStatusCode == AmsStatusCode.USER_NEW)
                            {
                                ShowTNCFragment(model);
                            }
                            else if (model.revStatusCode == AmsStatusCode.USER_EXISTS)
                            {
                                ShowOTPFragment(Context, model);
                            }
                            else
                            {
                                ToastHelper.ShowMessage_Long(string.Format("An error has occurred. {0} ({1})", model.statusmessage, model.statuscode), true);
                            }
                        }
                        else
                        {
                            // A null model means the request returned nothing usable.
                            ToastHelper.ShowMessage("An error has occurred connecting to the service provider. Please contact the service provider for more information.", true);
                        }
                    });
                }, TaskScheduler.FromCurrentSynchronizationContext());

                // Nothing runs until Start, so the continuation above is already attached when the
                // work begins.
                task.Start();

            }
            else
            {
                // OK closes the setup activity, which expects ZenraDorApp.CurrentActivity to be a
                // SetupView.
                var builder = new AlertDialog.Builder(Context);
                builder.SetTitle("Bug Bounty");
                builder.SetMessage("The Wireless@SGx setup has been disabled for bug bounty programme. You will be redirected to the Hotspots page.");
                builder.SetPositiveButton("Ok", (senderAlert, args) =>
                {
                    ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
                });
                var bountyDialog = builder.Create();
                bountyDialog.Show();
            }

            DebugLog.Log(false, this, "NextBtn_Click", DebugLogLevel.All, true);
        }

        /// <summary>
        /// Delegates to the host activity; if the current activity is not a SetupView, nothing
        /// happens.
        /// </summary>
        void ShowTNCFragment(UserRegistrationModel model)
        {
            DebugLog.Log(true, this, "ShowTNCFragment", DebugLogLevel.All, true);

            var currAct = ZenraDorApp.CurrentActivity;
            if (currAct is SetupView)
                ((SetupView)currAct).ShowTNCFragment(model);

            DebugLog.Log(false, this, "ShowTNCFragment", DebugLogLevel.All, true);
        }

        void ShowOTPFragment(Context context, UserRegistrationModel model)
        {
            DebugLog.Log(true, this, "ShowOTPFragment", DebugLogLevel.All, true);
            // From the More menu, the OTP fragment replaces this one in fragmentContainer and is
            // added to the back stack, so Back returns to this form.
            if (fromMoreMenu)
            {
                DebugLog.Log("From More Menu");
                // The context must belong to a FragmentActivity to reach its
                // SupportFragmentManager.
                FragmentTransaction fragmentTransaction = ((FragmentActivity)context).SupportFragmentManager.BeginTransaction();
                Fragment frag = new SetupOTPFrag(model, fromMoreMenu);
                fragmentTransaction.Replace(Resource.Id.fragmentContainer, frag);
                fragmentTransaction.AddToBackStack(null);
                fragmentTransaction.Commit();
            }
            else
            {
                var currAct = ZenraDorApp.CurrentActivity;
                if (currAct is SetupView)
                    ((SetupView)currAct).ShowOTPFragment(model);
            }

            DebugLog.Log(false, this, "ShowOTPFragment", DebugLogLevel.All, true);
        }

        /// <summary>
        /// Same delegation pattern as ShowTNCFragment, for the welcome screen.
        /// </summary>
        private void ShowWelcomeFragment()
        {
            var currAct = ZenraDorApp.CurrentActivity;
            if (currAct is SetupView)
                ((SetupView)currAct).ShowWelcomeFragment();
        }


        void CancelBtn_Click(object sender, System.EventArgs e)
        {
            DebugLog.Log(true, this, "CancelBtn_Click", DebugLogLevel.All, true);

            // From the More menu, popping the back stack returns to the previous fragment;
            // otherwise the whole setup activity is closed.
            if (fromMoreMenu)
            {
                ((FragmentActivity)Context).SupportFragmentManager.PopBackStack();
            }
            else
            {
                ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
            }

            DebugLog.Log(false, this, "CancelBtn_Click", DebugLogLevel.All, true);
        }

        /// <summary>
        /// ClearTask with NewTask starts MainView as the only activity in a fresh task, so Back
        /// cannot return to setup.
        /// </summary>
        private void SkipSetup()
        {
            DebugLog.Log(true, this, "SkipSetup", DebugLogLevel.All, true);

            var intent = new Intent(Android.App.Application.Context, typeof(MainView));
            intent.AddFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            StartActivity(intent);

            DebugLog.Log(false, this, "SkipSetup", DebugLogLevel.All, true);
        }

        /// <summary>
        /// Each operator handler records its choice and lets SelectOperator refresh the logos and
        /// terms link.
        /// </summary>
        void Starhubbtn_Click(object sender, System.EventArgs e)
        {
            provider = TelcoEnum.Starhub;
            SelectOperator();
        }

        /// <summary>
        /// Builds an HTML sentence whose anchor points to the operator's terms URL; "&amp;amp;"
        /// renders as "&amp;" once parsed.
        /// </summary>
        public string MakeTermsText(TelcoEnum provider)
        {
            string url = ServiceLayer.GetOperatorTermsUrl(provider);
            return "I agree to the <a href=\"" + url + "\">terms &amp; conditions</a>";
        }

        /// <summary>
        /// Unticks the terms box so the terms of a newly chosen operator must be accepted again,
        /// then highlights the chosen logo in white and greys the other two.
        /// </summary>
        private void SelectOperator()
        {
            chkterms.Checked = false;

            termspanel.Visibility = ViewStates.Visible;

            // Html.FromHtml turns the anchor into a link span, which the LinkMovementMethod set in
            // OnCreateView makes tappable.
            toctxt.SetText(Android.Text.Html.FromHtml(MakeTermsText(provider)), Android.Widget.TextView.BufferType.Spannable);

            if (provider == TelcoEnum.M1)
                m1btn.SetImageResource(Resource.Drawable.op_m1_small_white);
            else
                m1btn.SetImageResource(Resource.Drawable.op_m1_small_grey);

            if (provider == TelcoEnum.Singtel)
                singtelbtn.SetImageResource(Resource.Drawable.op_singtel_small_white);
            else
                singtelbtn.SetImageResource(Resource.Drawable.op_singtel_small_grey);

            if (provider == TelcoEnum.Starhub)
                starhubbtn.SetImageResource(Resource.Drawable.op_starhub_small_white);
            else
                starhubbtn.SetImageResource(Resource.Drawable.op_starhub_small_grey);

            EnableNextBtn();
        }

        /// <summary>
        /// Requires an operator, non-empty NRIC and mobile fields, identical raw text in both
        /// mobile fields and a ticked terms box; the raw comparison means "+6591234567" and
        /// "91234567" do not count as equal here.
        /// </summary>
        private void EnableNextBtn()
        {
            if (enableNextBtnCheck)
            {
                if (provider != TelcoEnum.Unknown &&
                   nrictxt.Text != "" &&
                   mobiletxt.Text != "" &&
                   mobiletxt.Text == cmobiletxt.Text &
                   chkterms.Checked)
                {
                    nextBtn.Enabled = true;
                }
                else
                {
                    nextBtn.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Same pattern as Starhubbtn_Click for this operator.
        /// </summary>
        void Singtelbtn_Click(object sender, System.EventArgs e)
        {
            provider = TelcoEnum.Singtel;
            SelectOperator();
        }

        /// <summary>
        /// Same pattern as Starhubbtn_Click for this operator.
        /// </summary>
        void M1btn_Click(object sender, System.EventArgs e)
        {
            provider = TelcoEnum.M1;
            SelectOperator();
        }
    }
}
