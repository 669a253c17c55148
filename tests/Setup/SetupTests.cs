// The first-run setup steps, each driven on the stand-in device from a fresh start.
using System;
using System.Diagnostics;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Net.Wifi;
using Android.Views;
using Android.Widget;
using AndroidHost;
using MIRINOR.Common.Portable;
using MIRINOR.Droid;
using MIRINOR.Droid.Views;
using Xunit;

namespace MIRINOR.Tests
{
    /// <summary>
    /// Each test opens its own AppSession, so every case starts on fresh app data and, unless it
    /// asks otherwise, a running server. The helpers at the end chain the user's steps: PassInfo,
    /// PassToPermissionStep, PassToProvider, ToOtp and ToConfig each call the one before and stop
    /// on the screen they assert.
    /// </summary>
    public class SetupTests
    {
        /// <summary>
        /// This one number is typed into both mobile fields and then forms the server's OTP lookup
        /// key as "65-" + Mobile, so a change here changes every OTP lookup.
        /// </summary>
        const string Mobile = "91234567";

        // ---- the jobs ----

        [Fact]
        public void InfoNextPreparesTheServersContent()
        {
            // Disposing the session at the end of the method stops the device and server and
            // deletes the app's data folder.
            using var session = new AppSession();
            Device.Tap("info_nextbtn");
            // The accept button appears only after the app's background load finishes, so the test
            // polls instead of asserting at once.
            WaitFor(() => Device.FindView("acceptbtn") != null);
            // With the server up, the content version read back is "1.1"; the down-server test
            // below gets "1.0" after Proceed.
            Assert.Equal("1.1", MIRINOR.Common.Manager.UpgradeManager.GetVersion().version);
            // The preference defaults to true here, so reading false proves the app wrote it
            // during this step.
            Assert.False(PreferenceHelper.GetValueOrDefault("firstrun", true));
        }

        [Fact]
        public void InfoWithTheServerDownOffersProceedWithTheBundledData()
        {
            // With serverUp false, the server address points at a closed local port, so the data
            // load fails and the error dialog shows.
            using var session = new AppSession(serverUp: false);
            Device.Tap("info_nextbtn");
            WaitFor(() => Dialog("Error Loading Data"));
            Assert.Equal("ok", Device.AnswerDialog("Proceed"));
            WaitFor(() => Device.FindView("acceptbtn") != null);
            Assert.Equal("1.0", MIRINOR.Common.Manager.UpgradeManager.GetVersion().version);
            // The preference defaults to false, so true means the app marked itself prepared even
            // though it never reached the server.
            Assert.True(PreferenceHelper.GetValueOrDefault("preparedsystem", false));
        }

        [Fact]
        public void TermsThenPolicyAreShownAndAcceptingStoresIt()
        {
            // The content copy is declared before the session, so it is disposed after it: the
            // server stops before its folder is deleted.
            using var content = new ServerContent();
            string data = System.IO.Path.Combine(content.Dir, "data.txt");
            System.IO.File.WriteAllText(data, System.IO.File.ReadAllText(data).Replace("These terms apply", "Café terms apply"));
            // Passing the copy's folder makes the server serve the edited data.txt.
            using var session = new AppSession(contentDir: content.Dir);
            PassInfo();
            // LoadedPage decodes everything after the first comma of this URL, so the page must
            // come as a base64 data URL.
            Assert.StartsWith("data:text/html; charset=utf-8;base64,", ((Android.Webkit.WebView)Device.FindView("terms_webview")).Url);
            Assert.Contains("Café terms apply", AppSession.LoadedPage("terms_webview"));
            Device.Tap("acceptbtn");
            Assert.Equal("Privacy Policy", Text("heading_txt"));
            // Accepting the terms alone stores nothing; the flag is set only when the policy's
            // done button is tapped.
            Assert.False(PreferenceHelper.GetValueOrDefault("termsaccept", false));
            Device.Tap("done_btn");
            Assert.True(PreferenceHelper.GetValueOrDefault("termsaccept", false));
            Assert.NotNull(Device.FindView("setup_proceedbtn"));
        }

        [Fact]
        public void PermissionStepGoesOnWhenRefusedAndOffersSimSetupWithASingaporeSim()
        {
            // Two sessions run one after the other in one test; the first is disposed before the
            // second launches a fresh app.
            using (new AppSession())
            {
                // The device's permission answer is set before the permission step is reached.
                Device.Set("permission", "denied");
                PassToPermissionStep();
                Device.Tap("setup_proceedbtn");
                Assert.False(DeviceState.IsPermissionGranted("android.permission.ACCESS_FINE_LOCATION"));
                Assert.NotNull(Device.FindView("recyclerView"));
                // Even with the permission refused, the step is recorded as done and the provider
                // list shows.
                Assert.True(PreferenceHelper.GetValueOrDefault("permissions", false));
            }
            using (new AppSession())
            {
                Device.Set("sim", "sg");
                PassToPermissionStep();
                Device.Tap("setup_proceedbtn");
                Assert.True(DeviceState.IsPermissionGranted("android.permission.ACCESS_FINE_LOCATION"));
                Assert.True(Dialog("Setup SIM"));
            }
        }

        [Fact]
        public void SimSetupSavesTheAkaProfileAndMarksTheDeviceConfigured()
        {
            using var session = new AppSession();
            // These device settings are set after launch but before the proceed tap that reads
            // them.
            Device.Set("sdk", "29");
            Device.Set("sim", "sg");
            Device.Set("operator", "StarHub");
            PassToPermissionStep();
            Device.Tap("setup_proceedbtn");
            // "Yes" accepts the Setup SIM dialog; "agree" then confirms on the next screen.
            Device.AnswerDialog("Yes");
            Device.Tap("agree");
            // Exactly one network suggestion may have been installed, and it must use AKA.
            var suggestion = Assert.Single(SystemServices.Wifi.NetworkSuggestions);
            Assert.Equal("Wireless@SGx", suggestion.Ssid);
            Assert.Equal(WifiEapMethod.Aka, suggestion.EnterpriseConfig.EapMethod);
            // This lets six seconds of device time pass before the screen and toast are checked.
            Device.Wait(6000);
            Assert.IsType<MainView>(Device.CurrentActivity);
            Assert.Contains("Congratulations, we have configured your device to connect to Wireless@SGx.", Device.Toasts);
            Assert.True(PreferenceHelper.GetValueOrDefault("configured", false));
            Assert.True(PreferenceHelper.GetValueOrDefault("simmode", false));
            Assert.Equal("StarHub", PreferenceHelper.GetValueOrDefault("operator", ""));
        }

        [Fact]
        public void RegistrationWithThePickersReachesTheOtpScreen()
        {
            using var session = new AppSession();
            PassToProvider();
            // Row 0 of the operator list is selected.
            Device.Tap("recyclerView", 0);
            Device.Tap("layout_picker");
            Device.Type("number_picker", "(+65)  Singapore");
            Device.Tap("btn_set");
            Device.Tap("calendar_image");
            // The date is typed year-month-day but shows day, month and year in three fields:
            // "1990-05-20" gives "20", "05", "1990".
            Device.Type("DatePicker", "1990-05-20");
            Device.AnswerDialog("OK");
            Assert.Equal(new[] { "20", "05", "1990" }, new[] { Text("dobTxt1"), Text("dobTxt2"), Text("dobTxt3") });
            Device.Type("mobiletxt", Mobile);
            Device.Type("cmobiletxt", Mobile);
            Device.Tap("chkterms");
            Device.Tap("nextBtn");
            Assert.Equal("A verification SMS has been sent to your mobile number at +65 " + Mobile, Text("setup_description"));
        }

        [Fact]
        public void TheServersOtpConfiguresTheProfile()
        {
            using var session = new AppSession();
            ToOtp(1);
            // The code typed is the one the server stored for this mobile, read from its store.
            Device.Type("otpview", session.Otp("65-" + Mobile));
            Device.Tap("setupotp_btnNext");
            Assert.NotNull(Device.FindView("configNextBtn"));
            // Reaching the config screen does not yet mark the device configured.
            Assert.False(PreferenceHelper.GetValueOrDefault("configured", false));
        }

        [Fact]
        public void ConfigInstallsThePeapSuggestionOfTheOperatorAndProceedsToMain()
        {
            using var session = new AppSession();
            // Operator row 3 is the one whose suggestion carries the TPG values asserted below.
            ToConfig(session, 3);
            Device.Tap("configNextBtn");
            // On success, the same text view that shows errors reads "Configuration".
            Assert.Equal("Configuration", Text("configErrorText"));
            var suggestion = Assert.Single(SystemServices.Wifi.NetworkSuggestions);
            var enterprise = suggestion.EnterpriseConfig;
            Assert.Equal(WifiEapMethod.Peap, enterprise.EapMethod);
            Assert.Equal("tpgmobile.sg", enterprise.DomainSuffixMatch);
            Assert.Contains("TPG", enterprise.CaCertificate.SubjectDN);
            // The identity starts with "65" and the number with no dash, unlike the "65-" OTP key.
            Assert.StartsWith("65" + Mobile, enterprise.Identity);
            Assert.Equal("TPG", PreferenceHelper.GetValueOrDefault("operator", ""));
            Device.Tap("configProceedBtn");
            WaitFor(() => Device.CurrentActivity is MainView);
        }

        [Fact]
        public void CancelSkipsSetupAndBackElsewhereAsksToExit()
        {
            using var session = new AppSession();
            PassInfo();
            // Back on the terms screen asks to exit; "No" keeps the user in setup.
            Device.Back();
            Assert.True(Dialog("Do you want to exit?"));
            Device.AnswerDialog("No");
            Device.Tap("acceptbtn");
            Device.Tap("done_btn");
            Device.Tap("setup_proceedbtn");
            // Cancel on the provider list goes to MainView without configuring.
            Device.Tap("cancelBtn");
            Assert.IsType<MainView>(Device.CurrentActivity);
            Assert.False(PreferenceHelper.GetValueOrDefault("configured", false));
        }

        // ---- the rules and error paths the jobs rest on ----

        [Fact]
        public void RegistrationMistakesEachGiveTheirMessage()
        {
            using var session = new AppSession();
            PassToProvider();
            // Next stays disabled until the form is filled.
            Assert.False(Device.FindView("nextBtn").Enabled);
            // 31 February 1990 is not a real date, so the date message is expected.
            Fill(0, "31", "02", "1990", Mobile, Mobile);
            Assert.Equal("Please enter a valid date of birth.", NextError());
            // A four-digit number is rejected as a mobile number.
            Fill(0, "28", "02", "1990", "1234", "1234");
            Assert.Equal("Please enter a valid mobile number.", NextError());
            // The confirm number differs only in its last digit; both a dialog and the inline
            // cmobileError show.
            Fill(0, "28", "02", "1990", Mobile, "91234568");
            Assert.Equal("The mobile numbers do not match.", NextError());
            Assert.Equal("Mobile number does not match", Text("cmobileError"));
        }

        [Fact]
        public void WrongOtpsCountTriesUntilTheLimitEndsSetup()
        {
            using var session = new AppSession();
            ToOtp(0);
            string good = session.Otp("65-" + Mobile);
            // The wrong code must differ from the good one: if the server's code is "000000",
            // "111111" is used instead.
            string wrong = good == "000000" ? "111111" : "000000";
            // After ZenraDorConfig.OtpRetries wrong tries, even the correct code ends setup on
            // MainView with the device left unconfigured.
            for (int i = 0; i < ZenraDorConfig.OtpRetries; i++)
            {
                Device.Type("otpview", wrong);
                Device.Tap("setupotp_btnNext");
                Assert.True(Dialog("The OTP you entered is invalid. Please check the SMS and try again."));
                Device.AnswerDialog("Ok");
            }
            Device.Type("otpview", good);
            Device.Tap("setupotp_btnNext");
            Assert.IsType<MainView>(Device.CurrentActivity);
            Assert.False(PreferenceHelper.GetValueOrDefault("configured", false));
        }

        [Fact]
        public void ResendAfterTheTimerMakesTheOldCodeStale()
        {
            using var session = new AppSession();
            ToOtp(1);
            string first = session.Otp("65-" + Mobile);
            // The second resend button is hidden until the timer runs out.
            Assert.Equal(ViewStates.Gone, Device.FindView("setupotp_resendbtntwo").Visibility);
            // Waiting 31.5 seconds of device time lets the resend text and button change, as the
            // next lines check.
            Device.Wait(31500);
            Assert.Equal("Didn't receive OTP?", Text("setupotp_resendbtn"));
            Device.Tap("setupotp_resendbtntwo");
            string second = session.Otp("65-" + Mobile);
            // A resend must issue a new code, and the first one is then refused.
            Assert.NotEqual(first, second);
            Device.Type("otpview", first);
            Device.Tap("setupotp_btnNext");
            Assert.True(Dialog("The OTP you entered is invalid. Please check the SMS and try again."));
            Device.AnswerDialog("Ok");
            Device.Type("otpview", second);
            Device.Tap("setupotp_btnNext");
            Assert.NotNull(Device.FindView("configNextBtn"));
        }

        [Fact]
        public void SimSetupErrorsShowTheirMessages()
        {
            using var session = new AppSession();
            Device.Set("sim", "sg");
            // With this security patch date the app refuses SIM-based setup; the later date set
            // below gets past that check.
            Device.Set("securitypatch", "2020-12-01");
            PassToPermissionStep();
            Device.Tap("setup_proceedbtn");
            Device.AnswerDialog("Yes");
            Device.Tap("agree");
            Assert.True(Dialog("title=\"Setup Error\" message=\"SIM-based setup is not supported"));
            Device.AnswerDialog("Next");
            Assert.NotNull(Device.FindView("recyclerView"));

            // A SIM profile the user saved already: the system screen answers "already saved".
            Device.Set("securitypatch", "2021-03-01");
            // Adds an AKA profile as if the user had saved it in the system settings, so the
            // system screen answers that it already exists.
            SystemServices.AddNetworksFromSettings(new[] { AkaNetwork() });
            Device.Tap("cancelBtn");
            // From MainView, the first row of the setup section starts SIM setup again.
            Device.Tap("navigation_more");
            Device.Tap("setup_section_listview", 0);
            Device.AnswerDialog("Yes");
            Device.Tap("agree");
            Device.AnswerDialog("Save");
            Assert.True(Dialog("title=\"Setup Error\" message=\"A Wi-Fi profile with the same name already exists"));
        }

        [Fact]
        public void ConfigShowsDuplicateWhenTheUsersOwnProfileCannotBeReplaced()
        {
            using var session = new AppSession();
            // The user's own AKA profile exists before setup, and SDK 28 is set for the config
            // step.
            SystemServices.AddNetworksFromSettings(new[] { AkaNetwork() });
            Device.Set("sdk", "28");
            ToConfig(session, 0);
            Assert.Equal("Duplicate Profile", Text("configErrorText"));
            Assert.Equal("There already exists a Wireless@SGx Profile. Please remove it and try again.", Text("configDetailText"));
            // Retry is offered, and the proceed button turns into Cancel.
            Assert.Equal(ViewStates.Visible, Device.FindView("configRetryBtn").Visibility);
            Assert.Equal("Cancel", Text("configProceedBtn"));
            Assert.False(PreferenceHelper.GetValueOrDefault("configured", false));
        }

        // ---- the user's steps ----

        static void PassInfo()
        {
            Device.Tap("info_nextbtn");
            WaitFor(() => Device.FindView("acceptbtn") != null);
        }

        static void PassToPermissionStep()
        {
            PassInfo();
            Device.Tap("acceptbtn");
            Device.Tap("done_btn");
        }

        static void PassToProvider()
        {
            PassToPermissionStep();
            Device.Tap("setup_proceedbtn");
            // Confirms the permission step led to the operator list.
            Assert.NotNull(Device.FindView("recyclerView"));
        }

        static void Fill(int operatorRow, string dd, string mm, string yyyy, string mobile, string confirm)
        {
            Device.Tap("recyclerView", operatorRow);
            Device.Type("dobTxt1", dd);
            Device.Type("dobTxt2", mm);
            Device.Type("dobTxt3", yyyy);
            Device.Type("mobiletxt", mobile);
            Device.Type("cmobiletxt", confirm);
            Device.Tap("chkterms");
        }

        /// <summary>Taps Next, returns the error dialog's message and closes it.</summary>
        static string NextError()
        {
            // NextError requires Tap to report "ok" before it reads the dialog text.
            Assert.Equal("ok", Device.Tap("nextBtn"));
            // The capture stops at the first quote; with no Error dialog shown, the group is empty
            // and the caller's assertion fails on "".
            var message = Regex.Match(Device.Dump(), "dialog: AlertDialog title=\"Error\" message=\"([^\"]*)\"").Groups[1].Value;
            Device.AnswerDialog("Ok");
            return message;
        }

        static void ToOtp(int operatorRow)
        {
            PassToProvider();
            // 20/05/1990 and matching numbers pass every form check, so Next leads to the OTP
            // screen.
            Fill(operatorRow, "20", "05", "1990", Mobile, Mobile);
            Device.Tap("nextBtn");
            Assert.NotNull(Device.FindView("otpview"));
        }

        static void ToConfig(AppSession session, int operatorRow)
        {
            ToOtp(operatorRow);
            Device.Type("otpview", session.Otp("65-" + Mobile));
            Device.Tap("setupotp_btnNext");
            // The config screen counts as ready only once its text view exists and its spinner is
            // no longer visible; && keeps the spinner lookup until after the text view is found.
            WaitFor(() => Device.FindView("configErrorText") != null && Device.FindView("configSpinner").Visibility != ViewStates.Visible);
        }

        static WifiNetworkSuggestion AkaNetwork()
        {
            // The profile uses the same SSID as the app's own, so the app sees it as a duplicate.
            var eap = new WifiEnterpriseConfig { EapMethod = WifiEapMethod.Aka };
            return new WifiNetworkSuggestion.Builder().SetSsid("Wireless@SGx").SetWpa2EnterpriseConfig(eap).Build();
        }

        /// <summary>True when a dialog on screen shows this text (in its title or message).</summary>
        static bool Dialog(string text) => Device.Dump().Split('\n').Any(l => l.StartsWith("dialog: ") && l.Contains(text));

        /// <summary>
        /// This fails with an exception if the id is missing or the view is not a TextView.
        /// </summary>
        static string Text(string id) => ((TextView)Device.FindView(id)).Text;

        /// <summary>Lets the device run until the app's background work shows its result.</summary>
        static void WaitFor(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            // Polls every 50 ms for at most 15 seconds of wall-clock time.
            while (!done() && watch.ElapsedMilliseconds < 15000)
            {
                Device.Wait(50);
            }
            // The condition is checked once more, so a timeout fails the test instead of passing
            // silently.
            Assert.True(done());
        }
    }
}
