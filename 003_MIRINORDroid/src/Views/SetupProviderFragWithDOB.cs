/*
 * Drives a registration screen that collects a date of birth in three digit fields, a mobile
 * number with a country-code prefix plus its confirmation, and agreement to an operator's terms,
 * then requests an OTP for that user. OnCreateView wires the views and handlers. Focus changes,
 * the terms checkbox and the Next button run dateValidation and MobileNoValidation, which report
 * results by toggling error labels' visibility; NextBtn_Click later reads that visibility. The
 * chosen operator lives in the static provider field and the terms views in static fields, so
 * SelectProvider works only after a view has been created. KeyListener moves focus across the date
 * fields as digits fill them, and back again on delete.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using Academy.Droid;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Method;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using AndroidX.Fragment.App;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.AMS;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Common.Service;
using MIRINOR.Droid.Adapter;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    /// <summary>
    /// Hosted either by SetupView or, when fromMoreMenu is true, inside another activity's
    /// siteFragment container; Cancel and the existing-user OTP path branch on that flag.
    /// </summary>
    public class SetupProviderFragWithDOB : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Shared across instances and read by the static SelectProvider and MakeTermsText; reset
        /// to EMPTY each time the view is created, so an operator has to be chosen again for each
        /// new view.
        /// </summary>
        public static TelcoEnum provider = TelcoEnum.EMPTY;
        /// <summary>
        /// Captured when the fragment is constructed; used to hide the keyboard and as the picker
        /// dialog's context.
        /// </summary>
        Activity act = ZenraDorApp.CurrentActivity;
        TextView dobLbl, dobError, mobileLbl, mobileError, cmobileLbl, cmobileError, mobPickerText, confirmMobPickerText;
        EditText dobTxt1, dobTxt2, dobTxt3, mobiletxt, cmobiletxt;
        ImageView calendarImage, m1btn, singtelbtn, starhubbtn;
        /// <summary>
        /// Static so the static SelectProvider can reach them; they refer to the views of the most
        /// recently created view.
        /// </summary>
        static LinearLayout termspanel;
        static CheckBox chkterms;
        static TextView toctxt;
        static Button nextBtn;
        /// <summary>
        /// Uses the same format that show() builds, "(+code)" then two spaces then the name, so
        /// FindIndex can preselect it; replaced whenever a code is set.
        /// </summary>
        string selectedString = "(+65)  Singapore";
        /// <summary>
        /// Gates EnableNextBtn; while false, that method leaves the Next button unchanged.
        /// </summary>
        bool enableNextBtnCheck;
        bool fromMoreMenu;
        RelativeLayout mobpickerlayout;
        RecyclerView recyclerView;
        RecyclerView.LayoutManager layoutManager;
        ESSAOperatorsAdapter ESSAOperatorsAdapter;
        ProgressDialog progress;
        /// <summary>
        /// Parsed date of birth, set in NextBtn_Click and reused for the registration check and the
        /// OTP request.
        /// </summary>
        DateTime dobTxt;

        public SetupProviderFragWithDOB()
        {
        }

        /// <summary>
        /// Stores the flag in Arguments as well as the field, so an instance recreated through the
        /// parameterless constructor gets it back in OnCreate.
        /// </summary>
        public SetupProviderFragWithDOB(bool fromMoreMenu)
        {
            this.fromMoreMenu = fromMoreMenu;
            Bundle args = new Bundle();
            args.PutBoolean("fromMoreMenu", fromMoreMenu);
            Arguments = args;
        }

        public override void OnCreate(Android.OS.Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Arguments are absent after the parameterless constructor; the field then keeps its
            // default of false.
            if (Arguments != null)
                fromMoreMenu = Arguments.GetBoolean("fromMoreMenu", fromMoreMenu);
            MultieplatformApp.WogaaTracker.TrackScreenView("Registration");
        }

        public override Android.Views.View OnCreateView(LayoutInflater inflater, ViewGroup container, Android.OS.Bundle savedInstanceState)
        {
             base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(DebugLog.ENTERING_METHOD, this);

            View view = inflater.Inflate(Resource.Layout.onboading_date_of_birth_and_phone_number, null);
            // Seeds the "Date" preference with today; calender_Click overwrites it before each
            // picker opens.
            PreferenceHelper.AddOrUpdateValue("Date", DateTime.Today);

            recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);
            // Operator items from ESSAOperatorsManager are shown in a horizontal list.
            layoutManager = new LinearLayoutManager(Context, LinearLayoutManager.Horizontal, false);
            recyclerView.SetLayoutManager(layoutManager);

            List<ESSAOperatorsItem> mList = ESSAOperatorsManager.GetESSAOperators();

            ESSAOperatorsAdapter = new ESSAOperatorsAdapter(this.Context, mList);
            recyclerView.SetAdapter(ESSAOperatorsAdapter);

            provider = TelcoEnum.EMPTY;

            mobpickerlayout = view.FindViewById<RelativeLayout>(Resource.Id.layout_picker);
            mobPickerText = view.FindViewById<TextView>(Resource.Id.mobPickerText);
            confirmMobPickerText = view.FindViewById<TextView>(Resource.Id.confirmMobPickerText);
            mobpickerlayout.Click += Mobpickerlayout_Click;
            calendarImage = view.FindViewById<ImageView>(Resource.Id.calendar_image);
            calendarImage.Click += calender_Click;

            dobLbl = view.FindViewById<TextView>(Resource.Id.dobLbl);
            dobLbl.Text = "Your Date of Birth";
            dobTxt1 = view.FindViewById<EditText>(Resource.Id.dobTxt1);
            dobTxt2 = view.FindViewById<EditText>(Resource.Id.dobTxt2);
            dobTxt3 = view.FindViewById<EditText>(Resource.Id.dobTxt3);

            dobError = view.FindViewById<TextView>(Resource.Id.dobError);

            mobileLbl = view.FindViewById<TextView>(Resource.Id.mobileLbl);
            mobiletxt = view.FindViewById<EditText>(Resource.Id.mobiletxt);
            // Chains the fields dd → mm → yyyy → mobile. Each listener knows its previous field,
            // its next field and which part it holds, so a filled part jumps ahead and Delete on
            // an empty field steps back.
            dobTxt1.SetOnKeyListener(new KeyListener(dobTxt1, null, dobTxt2, "dd"));
            dobTxt2.SetOnKeyListener(new KeyListener(dobTxt2, dobTxt1, dobTxt3, "mm"));
            dobTxt3.SetOnKeyListener(new KeyListener(dobTxt3, dobTxt2, mobiletxt, "yyyy"));
            // The mobile field has no next field; its "mbl" tag lets digits fall through to normal
            // input.
            mobiletxt.SetOnKeyListener(new KeyListener(mobiletxt, dobTxt3, null, "mbl"));
            mobileError = view.FindViewById<TextView>(Resource.Id.mobileError);

            mobiletxt.ClearFocus();

            mobiletxt.FocusChange += Mobiletxt_FocusChange;

            cmobileLbl = view.FindViewById<TextView>(Resource.Id.cmobileLbl);
            cmobiletxt = view.FindViewById<EditText>(Resource.Id.cmobiletxt);

            cmobiletxt.ClearFocus();

            cmobileError = view.FindViewById<TextView>(Resource.Id.cmobileError);

            cmobiletxt.FocusChange += Cmobiletxt_FocusChange;

            toctxt = view.FindViewById<TextView>(Resource.Id.toctxt);
            toctxt.LinksClickable = true;
            toctxt.MovementMethod = LinkMovementMethod.Instance;
            chkterms = view.FindViewById<CheckBox>(Resource.Id.chkterms);
            // Stays disabled until SelectProvider enables it after an operator is chosen.
            chkterms.Enabled = false;
            Button cancelBtn = view.FindViewById<Button>(Resource.Id.cancelBtn);
            cancelBtn.Click += CancelBtn_Click;
            nextBtn = view.FindViewById<Button>(Resource.Id.nextBtn);
            nextBtn.Click += NextBtn_Click;
            nextBtn.Enabled = false;

            // Checking the box only toggles Next; it doesn't enforce the other fields, which
            // NextBtn_Click checks again.
            chkterms.Click += delegate
            {
                if (cmobiletxt.IsFocused)
                {
                    hideKeyboard(act);
                }

                // The confirmation is validated second so its match result is what cmobileError
                // finally shows, even if the first call hid it.
                if (mobiletxt.Text != "" && cmobiletxt.Text != "")
                {
                    MobileNoValidation(mobileError, false);
                    MobileNoValidation(cmobileError, true);
                }
                if (chkterms.Checked == true)
                {
                    nextBtn.Enabled = true;
                    nextBtn.SetBackgroundResource(Resource.Drawable.buttonrounded);
                }
                else
                {
                    nextBtn.Enabled = false;
                    nextBtn.SetBackgroundResource(Resource.Drawable.btn_disabled);
                }
            };
            termspanel = view.FindViewById<LinearLayout>(Resource.Id.termsPanel);
            DebugLog.Log(DebugLog.LEAVING_METHOD, this);
            return view;
        }

        private void Mobpickerlayout_Click(object sender, EventArgs e)
        {
            show();
        }

        /// <summary>
        /// Opens a NumberPicker dialog listing every country code. Choosing Set copies the code
        /// into both prefix labels and remembers the choice for the next opening.
        /// </summary>
        public void show() {
            // Creating objects of AlertDialog.Builder, Button and NumberPicker
            AlertDialog.Builder builder = new AlertDialog.Builder(act, Resource.Style.NumberPickerStyle);
            View dialog = base.LayoutInflater.Inflate(Resource.Layout.country_code_picker, null);  // inflating the country code picker layout.

            builder.SetView(dialog);    // set dialog box layout to AlertDialog.Builder class.

            Button cancelButton = (Button)dialog.FindViewById(Resource.Id.btn_cancel);                      // btn_cancel button is created that belong the button of dialog_box layout.
            Button setButton = (Button)dialog.FindViewById(Resource.Id.btn_set);                          // btn_set button is created that belong the button of dialog_box layout.
            Android.Widget.NumberPicker np = (NumberPicker)dialog.FindViewById(Resource.Id.number_picker);          // number_picker is the NumberPicker of the dialog layout.

            List<CountryCodeItem> CountryCodeList = CountryCodeManager.GetCountryCodes().countryCodeItems;
            List<string> CountryList = new List<string>();

            foreach (var CountryCodeItem in CountryCodeList) {
                
                // Example: code 65 with a 30-character name gives "(+65)  " plus the first 25
                // characters and "...".
                var CountryCodeName = "(+" + CountryCodeItem.countrycode + ")" + "  " +  Truncate(CountryCodeItem.country, 25);
                CountryList.Add(CountryCodeName);
            }

            string[] countriesArray = CountryList.ToArray();

            // Matches by exact string, which works because the list is rebuilt in the same format
            // on every opening.
            var selectedIndex = Array.FindIndex(countriesArray, m => m == selectedString);
            np.SetDisplayedValues(countriesArray);                      // countriesArray is set in the NumberPicker with setDisplayedValues function.
            np.MinValue = 0;                                            // setting the minimum value of NumberPicker.
            np.SetHorizontalGravity(GravityFlags.Left);
            np.OffsetLeftAndRight(10);
            np.MaxValue = countriesArray.Length - 1;                    // setting the maximum value using length.
            np.Value = selectedIndex;

            // Buttons come from the inflated layout rather than the builder, so the handlers below
            // dismiss the dialog themselves.
            AlertDialog alert = builder.Show();                                     // show() function call AlertDialog.Build class.

            setButton.Click += delegate {

                int value = np.Value;
                string phoneCode = stringBetween(countriesArray[value]);
                mobPickerText.Text = phoneCode;

                // The main number is revalidated only when something has been typed, because the
                // length and format rules depend on the new prefix.
                if(!mobiletxt.Text.Equals(""))
                    MobileNoValidation(mobileError, false);

                confirmMobPickerText.Text = phoneCode;
                // Stores the full display string, not just the code, so the next opening can find
                // the same entry.
                selectedString = countriesArray[value];
                alert.Dismiss();
            };
            cancelButton.Click += delegate {

                alert.Dismiss();
            };

        }


        /// <summary>
        /// Returns the text between the first "(" and the ")" after it. Example: "(+65)  Singapore"
        /// gives start 1 and end 4, so Substring(1, 3) yields "+65".
        /// </summary>
        public string stringBetween(string s)
        {
            var start = s.IndexOf("(") + "(".Length;
            var end = s.IndexOf(")", start);
            Console.WriteLine(s.Substring(start, end - start));
            return s.Substring(start, end - start);
        }

        /// <summary>
        /// Strings of maxChars or fewer are returned as is; longer ones keep maxChars characters
        /// and gain "...", so the result can be maxChars + 3 long.
        /// </summary>
        public string Truncate(string value, int maxChars) {
             if (value.Length <= maxChars) return value;

             return value.Substring(0, maxChars) + "...";
        }

        /// <summary>
        /// Hides the soft keyboard attached to the activity's currently focused view.
        /// </summary>
        public static void hideKeyboard(Activity activity)
        {
            InputMethodManager inputMethodManager = (InputMethodManager)activity.GetSystemService(Android.App.Activity.InputMethodService);
            inputMethodManager.HideSoftInputFromWindow(activity.CurrentFocus.WindowToken, 0);
        }

        /// <summary>
        /// Picks the picker's starting date: fifty years before today when any DOB part is empty or
        /// fails validation, otherwise the typed date. It stores that date under "Date" and then
        /// opens DatePickerFrag.
        /// </summary>
        private void calender_Click(object sender, EventArgs e)
        {

            DateTime ddd;
            DateTime currentDateTime = DateTime.Now;
            currentDateTime = currentDateTime.AddYears(-50);
            // Formatting then parsing with "dd/MM/yyyy" drops the time of day, so a time of 14:30
            // becomes midnight.
            ddd = DateTime.ParseExact(currentDateTime.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), "dd/MM/yyyy", CultureInfo.InvariantCulture);

            if (string.IsNullOrEmpty(dobTxt1.Text) || string.IsNullOrEmpty(dobTxt2.Text) || string.IsNullOrEmpty(dobTxt3.Text))
                PreferenceHelper.AddOrUpdateValue("Date", ddd);
            else {
                // showText false keeps the error label untouched here; only the return value
                // decides the starting date.
                if (dateValidation(false))
                {
                    PreferenceHelper.AddOrUpdateValue("Date", Validator.validateDOBFromInputFieldValues(dobTxt1.Text, dobTxt2.Text, dobTxt3.Text));
                }
                else
                {
                    PreferenceHelper.AddOrUpdateValue("Date", ddd);
                }

            }

            // On pick, fills the three parts with zero-padded day and month and a four-digit year,
            // moves focus to the end of the mobile field and clears the DOB error.
            DatePickerFrag.NewInstance(delegate (DateTime time) {
                dobTxt1.Text = time.ToString("dd");
                dobTxt2.Text = time.ToString("MM");
                dobTxt3.Text = time.ToString("yyyy");
                mobiletxt.RequestFocus();
                mobiletxt.SetSelection(mobiletxt.Text.Length);
                dobError.Visibility = ViewStates.Invisible;
            }).Show(Activity.FragmentManager, DatePickerFrag.TAG);
        }

        private string getSanitisedMobile(TextView txt)
        {
            return txt.Text.Trim();
        }


        /// <summary>
        /// Entering a mobile field re-checks the date and places the cursor at the end; leaving it
        /// validates that field.
        /// </summary>
        private void Cmobiletxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                dateValidation();
                cmobiletxt.SetSelection(cmobiletxt.Text.Length);
            }
            else
            {
                MobileNoValidation(cmobileError, true);
            }
        }

        private void Mobiletxt_FocusChange(object sender, View.FocusChangeEventArgs e)
        {
            if (e.HasFocus)
            {
                dateValidation();
                mobiletxt.SetSelection(mobiletxt.Text.Length);
            }
            else
            {
                MobileNoValidation(mobileError, false);
            }
        }

        /// <summary>
        /// Validates either the main number (confirmCheck false) or its confirmation (true) and
        /// shows the result only through textError's text and visibility. The length limits come
        /// from CountryCodeManager's minimum and maximum, whichever prefix is chosen.
        /// </summary>
        public void MobileNoValidation(TextView textError, bool confirmCheck)
        {
            var key = mobPickerText.Text.Trim();
            var mobileno = mobiletxt.Text.Trim();
            var cmobileno = cmobiletxt.Text.Trim();

            string mNoToBeValidated = confirmCheck == true ? cmobileno : mobileno;
            CountryCode countryCode = CountryCodeManager.GetCountryCodes();
            bool isMobileNoLimitValid = Validator.validateMaxAndMinNSN(mNoToBeValidated, countryCode.minimum, countryCode.maximum);

            // Sets the default message first, so any later Visible without a new text shows the
            // invalid-mobile message.
            textError.Text = AmsStatusCode.STR_INVALID_MOBILE;

            if (isMobileNoLimitValid)
            {
                textError.Visibility = ViewStates.Invisible;
                // The extra format check applies only to the "+65" prefix and tests the main
                // number.
                if (key.Equals("+65"))
                {
                    if (!Validator.IsMobileValid(mobileno))
                        textError.Visibility = ViewStates.Visible;
                }
                // For the confirmation, a match hides the error even if the format check above
                // showed it; a mismatch replaces the message.
                if (confirmCheck)
                {
                    if (mobileno.Equals(cmobileno))
                    {
                        textError.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        textError.Text = "Mobile number does not match";
                        textError.Visibility = ViewStates.Visible;
                    }
                }

                else
                {
                    // Validating the main number also clears a stale mismatch error on the
                    // confirmation once the two are equal.
                    if (mobileno.Equals(cmobileno))
                        cmobileError.Visibility = ViewStates.Invisible;
                }
            }
            else
            {

                textError.Visibility = ViewStates.Visible;
            }

        }

        /// <summary>
        /// Checks run in a fixed order and each failure shows an alert and stops: network, empty
        /// DOB, DOB rules, local mobile errors, service-layer field validation, terms checkbox.
        /// Only then does it request an OTP, or, when AMS is disabled, show a notice that closes
        /// the activity.
        /// </summary>
        private void NextBtn_Click(object sender, EventArgs e)
        {
            DebugLog.Log(DebugLog.ENTERING_METHOD, this);

            if (cmobiletxt.IsFocused || mobiletxt.IsFocused)
            {
                hideKeyboard(act);
            }

            // Treated as offline only when both the network check and the Wi-Fi check report no
            // connection.
            if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
            {
                WifiHelper.NoInternetDialog(Context);
                return;
            }
            if (string.IsNullOrEmpty(dobTxt1.Text) || string.IsNullOrEmpty(dobTxt2.Text) || string.IsNullOrEmpty(dobTxt3.Text))
            {
                alertMessage(AmsStatusCode.STR_INVALID_DOB);
                return;
            }
            dobTxt = Validator.validateDOBFromInputFieldValues(dobTxt1.Text, dobTxt2.Text, dobTxt3.Text);
            if (Validator.validateDOBWithRules(dobTxt) == AmsStatusCode.STR_INVALID_DOB)
            {
                alertMessage(AmsStatusCode.STR_INVALID_DOB);
                return;
            }
            // Local checks run only if either mobile field has text; with both empty, the
            // service-layer validation below still runs.
            if (mobiletxt.Text != "" || cmobiletxt.Text != "")
            {
                MobileNoValidation(mobileError, false);
                MobileNoValidation(cmobileError, true);

                // Reads the visibility that the two calls above have just set; this is how their
                // results are returned.
                if (mobileError.Visibility == ViewStates.Visible)
                {
                    alertMessage(AmsStatusCode.STR_INVALID_MOBILE);
                    return;
                }

                if (cmobileError.Visibility == ViewStates.Visible)
                {
                    alertMessage(AmsStatusCode.STR_MOBILES_DONT_MATCH);
                    return;
                }
            }
            var error = ServiceLayer.validateRegistrationFields(dobTxt, mobiletxt.Text.Trim(), cmobiletxt.Text.Trim(), provider);
            if (!string.IsNullOrEmpty(error))
            {
                alertMessage(error);
                // Moves focus to the field that the service-layer error refers to.
                if (AmsStatusCode.STR_MOBILES_DONT_MATCH == error)
                {
                    cmobiletxt.RequestFocus();
                }
                if (AmsStatusCode.STR_INVALID_MOBILE == error)
                {
                    mobiletxt.RequestFocus();
                }
                return;
            }

            if (chkterms.Checked == false)
            {
                alertMessage("Please agree to the terms and condition before proceeding.");
                return;
            }

            // Trim('+') strips the plus sign, so prefix "+65" and number "81234567" give
            // "65-81234567".
            var mCC = mobPickerText.Text.Trim('+');
            String mobile = mCC + "-" + mobiletxt.Text;

            if (!ZenraDorConfig.disableAMS)
            {
                // Created once and reused on later taps; not cancelable, so it stays until the OTP
                // continuation dismisses it.
                if (null == progress)
                {
                    progress = new ProgressDialog(Context);
                    progress.SetTitle("Processing");
                    progress.SetMessage("Please wait as we fetch your user credentials");
                    progress.SetCancelable(false); // disable dismiss by tapping outside of the dialog
                }

                progress.Show();

                UserRegistrationModel model = null;
                // A cold Task<Task> wrapping an async lambda: it does nothing until Start, and its
                // result is the inner async task that fills model.
                var putOTPTask = new Task<Task>(async () => {
					model = await ServiceLayer.GetOTPForUser(dobTxt, mobile.Trim(), provider, ZenraDorConfig.AutoRegisterUserToAms);
                });

                // Unwrap waits for the inner async work, so model has been assigned before the
                // continuation reads it; the continuation runs on the synchronization context
                // captured on this UI call.
                putOTPTask.Unwrap().ContinueWith(t => {
                    progress.Dismiss();

                    Activity.RunOnUiThread(() => {
                        if (null != model)
                        {
                            // A new user goes to the terms screen and an existing user to OTP
                            // entry; any other status shows the service's message.
                            if (AmsStatusCode.USER_NEW == model.revStatusCode)
                            {
                                ShowTNCFragment(model);
                            }
                            else if (AmsStatusCode.USER_EXISTS == model.revStatusCode)
                            {
                                ShowOTPFragment(Context, model);
                            }
                            else
                            {
                                string statusCode = null;

                                // Example: statusmessage "X" with statuscode "500" gives "An error
                                // has occurred. X (500)"; a blank code adds nothing.
                                if (string.IsNullOrWhiteSpace(model.statuscode))
                                {
                                    statusCode = "";
                                }
                                else
                                {
                                    statusCode = String.Format(" ({0})", model.statuscode);
                                }
                                alertMessage(String.Format("An error has occurred. {0}{1}", model.statusmessage, statusCode));
                            }
                        }
                        else
                        {
                            alertMessage("An error has occurred connecting to the service provider. Please contact the service provider for more information.");
                        }
                    });
                }, TaskScheduler.FromCurrentSynchronizationContext());

                putOTPTask.Start();
            }
            else
            {
                // With AMS disabled no request is made; Ok closes the setup activity.
                AlertDialog.Builder alert = new AlertDialog.Builder(Context);
                alert.SetTitle("Bug Bounty");
                alert.SetMessage("The Wireless@SGx setup has been disabled for bug bounty programme. You will be redirected to the Hotspots page.");

                alert.SetPositiveButton("Ok", (senderAlert, args) =>
                {
                    var activity = ((SetupView)ZenraDorApp.CurrentActivity);
                    activity.CloseActivity();
                });

				alert.Create().Show();
            }

			DebugLog.Log(DebugLog.LEAVING_METHOD, this);
        }
     
        /// <summary>
        /// Does nothing unless the current activity is a SetupView.
        /// </summary>
        private void ShowTNCFragment(UserRegistrationModel model)
        {
            var currentActivity = ZenraDorApp.CurrentActivity;

            if (currentActivity is SetupView)
            {
                ((SetupView)currentActivity).ShowTNCFragment(model);
            }
        }

        /// <summary>
        /// From the More menu, replaces siteFragment with SetupOTPFrag and adds the change to the
        /// back stack so Back returns here; otherwise SetupView handles the switch.
        /// </summary>
        private void ShowOTPFragment(Context context, UserRegistrationModel model)
        {
            DebugLog.Log(DebugLog.ENTERING_METHOD, this);
            if (fromMoreMenu)
            {
                DebugLog.Log("To OTP from More Menu");
                AndroidX.Fragment.App.FragmentTransaction transaction=((FragmentActivity)context).SupportFragmentManager.BeginTransaction();
                AndroidX.Fragment.App.Fragment frag = new SetupOTPFrag(model, fromMoreMenu);
                transaction.Replace(Resource.Id.siteFragment, frag);
                transaction.AddToBackStack(null);
                transaction.Commit();
            }
            else
            {
                var currentActivity = ZenraDorApp.CurrentActivity;

                if (currentActivity is SetupView)
                {
                    ((SetupView)currentActivity).ShowOTPFragment(model);
                }
            }
            DebugLog.Log(DebugLog.LEAVING_METHOD, this);
        }

        /// <summary>
        /// Mirrors ShowOTPFragment's branching: pops the back stack from the More menu, otherwise
        /// closes the setup activity.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DebugLog.Log(DebugLog.ENTERING_METHOD, this);
            if (fromMoreMenu)
            {
                DebugLog.Log("Cancel from More Menu");
                ((AndroidX.Fragment.App.FragmentActivity)Context).SupportFragmentManager.PopBackStack();
            }
            else
            {
                ((SetupView)ZenraDorApp.CurrentActivity).CloseActivity();
            }
            DebugLog.Log(DebugLog.LEAVING_METHOD, this);
        }

        private void Starhubbtn_Click(object sender, EventArgs e)
        {
            provider = TelcoEnum.HUB;
            SelectOperator();
        }

        /// <summary>
        /// Builds HTML for the terms line; after Html.FromHtml, "&amp;amp;" shows as "&amp;" and
        /// the anchor links to the operator's terms URL.
        /// </summary>
        public static String MakeTermsText(TelcoEnum provider)
        {
            String url = ServiceLayer.GetOperatorTermsUrl(provider);
            String result = "I agree to the <a href=\"" + url + "\">terms &amp; conditions</a>.";

            return result;
        }

        /// <summary>
        /// Resets the terms step for a newly chosen operator: the box is enabled but unchecked, the
        /// panel is shown with that operator's link, and Next is disabled until the box is checked
        /// again.
        /// </summary>
        public static void SelectProvider()
        {
             chkterms.Enabled = true;
             chkterms.Checked = false;
             termspanel.Visibility = ViewStates.Visible;
             // Spannable text, together with the LinkMovementMethod set in OnCreateView, makes the
             // link tappable.
             toctxt.SetText(Html.FromHtml(MakeTermsText(provider)), TextView.BufferType.Spannable);

             nextBtn.Enabled = false;
             nextBtn.SetBackgroundResource(Resource.Drawable.btn_disabled);
        }


        /// <summary>
        /// Shows the selected image on the button matching provider and the normal image on the
        /// other two, then re-evaluates Next.
        /// </summary>
        void SelectOperator()
        {
            if (provider == TelcoEnum.M1)
            {
                m1btn.SetImageResource(Resource.Drawable.onboarding_m1_selected);
            }
            else
            {
                m1btn.SetImageResource(Resource.Drawable.onboarding_m1);
            }

            if (provider == TelcoEnum.SINGTEL)
            {
                singtelbtn.SetImageResource(Resource.Drawable.onboarding_singtel_selected);
            }
            else
            {
                singtelbtn.SetImageResource(Resource.Drawable.onboarding_singtel);
            }

            if (provider == TelcoEnum.HUB)
            {
                starhubbtn.SetImageResource(Resource.Drawable.onboarding_starhub_selected);
            }
            else
            {
                starhubbtn.SetImageResource(Resource.Drawable.onboarding_starhub);
            }
            EnableNextBtn();
        }

        /// <summary>
        /// When enabled, Next requires an operator, all three DOB parts, a non-empty mobile equal
        /// to its confirmation, and checked terms.
        /// </summary>
        void EnableNextBtn()
        {
            if (enableNextBtnCheck)
            {
                if (provider != TelcoEnum.EMPTY && !dobTxt1.Text.Equals("") && !dobTxt2.Text.Equals("") &&
               !dobTxt3.Text.Equals("") && !mobiletxt.Text.Equals("") & mobiletxt.Text.Equals(cmobiletxt.Text) && chkterms.Checked == true)
                {
                   nextBtn.Enabled = true;
                } else
                    nextBtn.Enabled = false;
            }
        }

        private void Singtelbtn_Click(object sender, EventArgs e)
        {
            provider = TelcoEnum.SINGTEL;
            SelectOperator();
        }

        private void M1btn_Click(object sender, EventArgs e)
        {
            provider = TelcoEnum.M1;
            SelectOperator();
        }

        /// <summary>
        /// Error dialog whose Ok button has no action beyond closing it.
        /// </summary>
        private void alertMessage(string message)
        {
            AlertDialog.Builder alert = new AlertDialog.Builder(Context);
            alert.SetTitle("Error");
            alert.SetMessage(message);

            alert.SetPositiveButton("Ok", (senderAlert, args) =>
            {
            });
            alert.Show();
        }

        /// <summary>
        /// Returns false only when the date is filled but fails the rules. When a part is empty and
        /// showText is true, it shows the error yet returns true. With showText false, the label is
        /// left alone on failure but hidden on success.
        /// </summary>
        public bool dateValidation(bool showText = true)
        {
            if ((string.IsNullOrEmpty(dobTxt1.Text) || string.IsNullOrEmpty(dobTxt2.Text) || string.IsNullOrEmpty(dobTxt3.Text)) && showText)
            {
                dobError.Visibility = ViewStates.Visible;
            }
            else
            {
                // This branch is also reached with empty parts when showText is false, so the
                // validators then receive empty strings.
                if (Validator.validateDOBWithRules(Validator.validateDOBFromInputFieldValues(dobTxt1.Text, dobTxt2.Text, dobTxt3.Text)) == AmsStatusCode.STR_INVALID_DOB)
                {
                    if (!showText)
                        return false;
                    dobError.Visibility = ViewStates.Visible;
                    return false;
                }
                else
                    dobError.Visibility = ViewStates.Invisible;
            }
            return true;
        }
    }

    /// <summary>
    /// Key handler for one field in the date/mobile chain. It inserts digits itself so it can move
    /// focus as soon as a part is full.
    /// </summary>
    public class KeyListener : Java.Lang.Object, View.IOnKeyListener
    {
        EditText currentText;
        EditText previousEditText;
        EditText nextEditText;
        string dateString;
        string inputString;

        public KeyListener(EditText currentTxt, EditText previousEditTxt, EditText nextEditTxt, string dateStr) { 
            this.currentText = currentTxt;
            this.previousEditText = previousEditTxt;
            this.nextEditText = nextEditTxt;
            this.dateString = dateStr;
        }

        public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // Handles key-down only; returning false on key-up lets the default handling proceed.
            if (e.Action == KeyEventActions.Up) {
                return false;
            }

           // Delete is never consumed; on an already empty field it also sends focus to the end of
           // the previous field.
           if (keyCode == Keycode.Del)
            {
                if (currentText.Text.Length == 0 && previousEditText != null)
                {
                    previousEditText.RequestFocus();
                    previousEditText.SetSelection(previousEditText.Text.Length);
                }
                 return false;
            }

            // The key's number character is parsed to tell digit keys apart; any other key-down
            // ends at the final return true and is consumed.
            inputString = e.Number.ToString();
            bool isNumberKeyPad = Int32.TryParse(inputString, out _);

            if(isNumberKeyPad) {

                // With a selection, the default input replaces it instead.
                if(currentText.HasSelection)
                {
                    return false;
                }
                // A part that is already full (2 for dd/mm, 4 for yyyy) passes the digit to the
                // next field, so typing continues across fields.
                if ( (currentText.Text.Length == 2 && (dateString == "dd" || dateString == "mm")) || (currentText.Text.Length == 4 && dateString == "yyyy")) {
                    nextEditText.Append(inputString);
                }else if(dateString == "mbl")
                {
                    // The mobile field accepts digits through normal input.
                    return false;
                }
                else 
                {
                    string currentEditText = currentText.Text;
                
                    int selectionStart = currentText.SelectionStart;
                    int selectionEnd = currentText.SelectionEnd;
                    string after = currentEditText.Substring(selectionEnd, currentEditText.Length - selectionEnd);

                    // In the year field, a digit typed with the cursor before existing characters
                    // is left to default input.
                    if (!string.IsNullOrEmpty(after) && dateString == "yyyy")
                    {
                        return false;
                    }

                    // Example: day field "1", cursor at end, digit "2" gives "12"; the check below
                    // then moves focus to the month field.
                    currentText.Text = currentEditText.Substring(0, selectionStart) + inputString + currentEditText.Substring(selectionEnd, currentEditText.Length - selectionEnd);

                    //Set Cursor to the position after the current text
                    currentText.SetSelection(currentText.Text.Length);
                
                }

                // Runs after both the append and the insert paths, so a full part always hands
                // focus to the end of the next field.
                if((currentText.Text.Length >= 2 && (dateString == "dd" || dateString == "mm")) || (currentText.Text.Length >= 4 && dateString == "yyyy"))
                {
                    nextEditText.RequestFocus();
                    nextEditText.SetSelection(nextEditText.Text.Length);
                }
            }

            return true;
        }
    }
}
