// The More-menu and ChangeMenu screens: update content, FAQ, contact, terms, policy, diagnostics, notifications.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using Android.Widget;
using AndroidHost;
using Microsoft.Extensions.DependencyInjection;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Views;
using MIRINOR.Server;
using Xunit;

namespace MIRINOR.Tests
{
    /// <summary>
    /// xUnit makes a new instance for each test. Every test therefore starts from its own server
    /// content copy and a session whose setup was completed without registration.
    /// </summary>
    public sealed class MoreMenuTests : IDisposable
    {
        readonly ServerContent content = new ServerContent();
        readonly AppSession session;

        /// <summary>Setup done, against a server with its own copy of the shipped content.</summary>
        public MoreMenuTests()
        {
            // The session is pointed at this folder. Changes a test makes through content, such as
            // PackageVersion, are what the server then offers.
            session = new AppSession(contentDir: content.Dir);
            session.CompleteSetupWithoutRegistration();
        }

        public void Dispose()
        {
            // The session is disposed before the content folder it was built on.
            session.Dispose();
            content.Dispose();
        }

        /// <summary>Opens row <paramref name="row"/> of the More menu.</summary>
        static void OpenMoreRow(int row)
        {
            // Rows of setup_section_listview are addressed by index. Any answer other than "ok"
            // from the tap fails the test at this point.
            Device.Tap("navigation_more");
            Assert.Equal("ok", Device.Tap("setup_section_listview", row));
        }

        static string Text(string id) => ((TextView)Device.FindView(id)).Text;

        /// <summary>The dialogs shown, one "dialog: ..." line each, as the device shows them.</summary>
        static string DialogText() => string.Join("\n", Device.Dump().Split('\n').Where(l => l.StartsWith("dialog: ")).Select(l => l.TrimEnd()));

        /// <summary>
        /// Only Visible counts as shown; Invisible and Gone both count as hidden.
        /// </summary>
        static bool ListShown() => Device.FindView("layoutlist").Visibility == Android.Views.ViewStates.Visible;

        /// <summary>
        /// The most recent external intent. Earlier intents from the same test stay in the list.
        /// </summary>
        static Intent LastExternal() => Device.ExternalIntents.Last();

        /// <summary>The rows of an expandable list: each group with its children.</summary>
        static Dictionary<string, List<string>> Groups(string id)
        {
            // The children are read from the adapter rather than from the screen, so groups that
            // are collapsed are listed too. Group and child texts come from ToString of the
            // adapter's items. A repeated group text would overwrite the earlier entry.
            var adapter = ((ExpandableListView)Device.FindView(id)).ExpandableListAdapter;
            var groups = new Dictionary<string, List<string>>();
            for (int g = 0; g < adapter.GroupCount; g++)
            {
                groups[adapter.GetGroup(g).ToString()] = Enumerable.Range(0, adapter.GetChildrenCount(g)).Select(c => adapter.GetChild(g, c).ToString()).ToList();
            }
            return groups;
        }

        /// <summary>
        /// The toggle state is read from the dump, where a checked toggle shows "checked" after its
        /// empty text.
        /// </summary>
        static bool ToggleChecked() => Device.Dump().Contains("#jelly_toggle_button text=\"\" checked");

        [Fact]
        public void UpdateContentDownloadsNewContentShowsLastUpdatedAndKeepsTheAutoUpdateToggle()
        {
            // The server's content package is set to 9.1 before the screen opens, so the update
            // row reports new content and enables the button.
            content.PackageVersion("9.1");
            OpenMoreRow(1);
            Assert.Equal("New Content Available!", Text("update_available_text"));
            Assert.True(Device.FindView("update_available_updateBtn").Enabled);

            Device.Tap("update_available_updateBtn");
            Assert.Equal("dialog: AlertDialog title=\"Warning\" message=\"New content will now be downloaded over Wi-Fi. Select Ok to continue.\" [Ok] [Cancel]", DialogText());
            // Ok downloads the content. A toast confirms it, no dialog is left, the installed
            // version becomes 9.1, and the status text falls back to No New Content.
            Device.AnswerDialog("Ok");
            Assert.Contains("Content Updated.", Device.Toasts);
            Assert.Empty(Device.Dialogs);
            Assert.Equal("9.1", UpgradeManager.GetVersion().version);
            Assert.Equal("No New Content", Text("update_available_text"));
            string stamp = PreferenceHelper.GetValueOrDefault("LAST UPDATED", "");
            // The stamp is a two-digit day, a three-letter month, a four-digit year, then hours
            // and minutes. The screen shows it after "Last Updated: ".
            Assert.Matches(@"^\d\d \w{3} \d{4} \d\d:\d\d$", stamp);
            Assert.Equal("Last Updated: " + stamp, Text("update_available_last_update_txt"));

            // Auto-update starts off. Each read of the autoupdate preference uses the default
            // opposite to the expected value, so a missing key cannot make an assert pass by
            // accident. After the relaunch the toggle is drawn checked from the stored value.
            Assert.False(ToggleChecked());
            Device.Tap("jelly_toggle_button");
            Assert.True(PreferenceHelper.GetValueOrDefault("autoupdate", false));
            session.Relaunch();
            OpenMoreRow(1);
            Assert.True(ToggleChecked());
            Device.Tap("jelly_toggle_button");
            Assert.False(PreferenceHelper.GetValueOrDefault("autoupdate", true));
        }

        [Fact]
        public void UpdateOffWiFiWarnsOfMobileDataAndCancelDownloadsNothing()
        {
            content.PackageVersion("9.2");
            // A SIM plus a mobile connection takes the device off Wi-Fi, so the confirmation warns
            // about mobile data instead.
            DeviceState.Set("sim", "sg");
            DeviceState.Set("connected", "mobile");
            string before = UpgradeManager.GetVersion().version;
            OpenMoreRow(1);
            Device.Tap("update_available_updateBtn");
            Assert.StartsWith("dialog: AlertDialog title=\"Warning\" message=\"You are not connected to Wi-Fi.", DialogText());
            Assert.Contains("mobile data", DialogText());
            // Cancel leaves the installed version and the availability text exactly as they were.
            Device.AnswerDialog("Cancel");
            Assert.Empty(Device.Dialogs);
            Assert.Equal(before, UpgradeManager.GetVersion().version);
            Assert.Equal("New Content Available!", Text("update_available_text"));
        }

        [Fact]
        public async System.Threading.Tasks.Task UpdateWithTheServerDownOffersRetryAndProceedKeepingTheContent()
        {
            content.PackageVersion("9.3");
            string before = UpgradeManager.GetVersion().version;
            OpenMoreRow(1);
            // The server is stopped only after the screen has shown new content as available, so
            // it is the download itself that fails.
            await session.Server.StopAsync();
            Device.Tap("update_available_updateBtn");
            Device.AnswerDialog("Ok");
            const string error = "dialog: AlertDialog title=\"Error Loading Data\" message=\"There was an issue in fetching the latest data. Select Proceed to continue using the application with the current data.\" [Retry] [Proceed]";
            Assert.Equal(error, DialogText());
            // Retry against the stopped server fails the same way and shows the identical dialog
            // again. Proceed then closes it and keeps the current content, with no success toast.
            Device.AnswerDialog("Retry");
            Assert.Equal(error, DialogText());
            Device.AnswerDialog("Proceed");
            Assert.Empty(Device.Dialogs);
            Assert.Equal(before, UpgradeManager.GetVersion().version);
            Assert.DoesNotContain("Content Updated.", Device.Toasts);
        }

        [Fact]
        public void FaqShowsCategoriesQuestionsAndAnAnswerWithLiveLinksAndBothBacksWork()
        {
            OpenMoreRow(2);
            var groups = Groups("laptopList");
            Assert.Equal(new[] { "Getting Started", "Connecting", "Account and Privacy" }, groups.Keys);
            Assert.Equal(new[] { "What data does the app collect?", "Where can I get more help?" }, groups["Account and Privacy"]);

            // Tap positions count the visible rows. With every group collapsed, row 2 is the third
            // group, Account and Privacy. Tapping it expands the group, so its two questions sit
            // at rows 3 and 4, and row 4 opens the second question.
            Device.Tap("laptopList", 2);
            Device.Tap("laptopList", 4);
            Assert.Equal("Q: Where can I get more help?", Text("questiontxt"));
            Assert.Contains("read the guides at www.example.com/wifi-help.", Text("answertxt"));
            // Following the link in the answer must start an external view intent for the same
            // address.
            Assert.Equal("ok", Device.Link("answertxt", "https://www.example.com/wifi-help"));
            Assert.Equal(Intent.ActionView, LastExternal().Action);
            Assert.Equal("https://www.example.com/wifi-help", LastExternal().DataString);

            // On-screen back, then system Back leaves the FAQ (the flag MainView reads is cleared).
            Device.Tap("back");
            Assert.True(ListShown());
            Device.Back();
            Assert.NotNull(Device.FindView("setup_section_listview"));

            // System Back inside an answer returns to the list first.
            Device.Tap("setup_section_listview", 2);
            // With nothing expanded, row 0 expands Getting Started, and row 1 is then its first
            // question. Opening that question hides the list in favour of the answer.
            Device.Tap("laptopList", 0);
            Device.Tap("laptopList", 1);
            Assert.False(ListShown());
            Device.Back();
            Assert.True(ListShown());
            Device.Back();
            Assert.NotNull(Device.FindView("setup_section_listview"));
        }

        [Fact]
        public void FaqSearchMatchesQuestionsAndAnswerTextButNotMarkupAndClearingRestoresAll()
        {
            OpenMoreRow(2);
            // "SMS" matches the text of a single Getting Started question, so only that group and
            // question stay. "href" occurs only inside the answers' markup, so it matches nothing.
            // An empty query brings back all three groups.
            Device.Type("search_view", "SMS");
            Assert.Equal(new[] { "Getting Started" }, Groups("laptopList").Keys);
            Assert.Equal(new[] { "Is the service free?" }, Groups("laptopList")["Getting Started"]);
            Device.Type("search_view", "href");
            Assert.Empty(Groups("laptopList"));
            Device.Type("search_view", "");
            Assert.Equal(3, Groups("laptopList").Count);
        }

        [Fact]
        public void ContactUsListsEachOperatorWithLogoAndStartsCallEmailAndWebsite()
        {
            // Row 3 lists three operators, and the dump must hold one bitmap logo per operator.
            OpenMoreRow(3);
            string dump = Device.Dump();
            Assert.Contains("#contact_name text=\"M1\"", dump);
            Assert.Contains("#contact_name text=\"StarHub\"", dump);
            // Splitting on the logo marker gives one more piece than there are matches, hence the
            // minus one.
            Assert.Equal(3, dump.Split("#contact_image image=bitmap").Length - 1);

            // Row 0's contact button dials its number, and Assert.Single shows this is the test's
            // first external intent. The email buttons differ by row: row 2 composes a mail with
            // the address as the ExtraEmail array, while row 0 opens a web page instead.
            Device.Tap("contact_contact", 0);
            Assert.Equal((Intent.ActionDial, "tel:1627"), (Assert.Single(Device.ExternalIntents).Action, LastExternal().DataString));
            Device.Tap("contact_email", 2);
            Assert.Equal(Intent.ActionSend, LastExternal().Action);
            Assert.Equal(new[] { "wifi-help@starhub.example.sg" }, LastExternal().GetStringArrayExtra(Intent.ExtraEmail));
            Device.Tap("contact_email", 0);
            Assert.Equal((Intent.ActionView, "https://www.m1.com.sg/contact-us"), (LastExternal().Action, LastExternal().DataString));
            Device.Tap("contact_website", 1);
            Assert.Equal((Intent.ActionView, "http://www.singtel.com"), (LastExternal().Action, LastExternal().DataString));
        }

        [Fact]
        public void TermsAndPolicyFromTheMenuShowTheContentAndThePolicyLinksCallAndMail()
        {
            OpenMoreRow(4);
            // The terms page is loaded as a base64 data URL. Its HTML is therefore read back
            // through LoadedPage rather than from the address.
            Assert.StartsWith("data:text/html; charset=utf-8;base64,", ((Android.Webkit.WebView)Device.FindView("webv")).Url);
            Assert.Contains("<h3>Terms of Use</h3>", AppSession.LoadedPage("webv"));
            Device.Back();

            // Row 5 opens the privacy policy. Its tel: link dials and its mailto: link composes a
            // mail, and the web view is still on screen afterwards. Back then returns to the menu.
            Device.Tap("setup_section_listview", 5);
            Assert.Equal("Privacy Policy", Text("backHeading"));
            Assert.Equal("ok", Device.Link("webview", "tel:+6560000000"));
            Assert.Equal((Intent.ActionDial, "tel:+6560000000"), (LastExternal().Action, LastExternal().DataString));
            Assert.Equal("ok", Device.Link("webview", "mailto:privacy@wifi.example.sg"));
            Assert.Equal(Intent.ActionSend, LastExternal().Action);
            Assert.Equal(new[] { "privacy@wifi.example.sg" }, LastExternal().GetStringArrayExtra(Intent.ExtraEmail));
            Assert.NotNull(Device.FindView("webview"));
            Device.Back();
            Assert.NotNull(Device.FindView("setup_section_listview"));
        }

        [Fact]
        public void DiagnosticsFromSpeedTestListsResultsSubmitsReRunsOnMobileAndGoesBack()
        {
            // Diagnostics are reached from the speed-test tab through the inspect button, not from
            // the More menu.
            Device.Tap("navigation_speedtest");
            Device.Tap("btnInspectSubs");
            // Each diagnostic group must hold exactly one child, its value. Single fails on any
            // group with none or several.
            var results = Groups("diagnosticList").ToDictionary(g => g.Key, g => g.Value.Single());
            Assert.Equal("Wi-Fi", results["Connection"]);
            // Trim removes any surrounding double quotes from the device's SSID before comparing.
            Assert.Equal(DeviceState.Ssid.Trim('"'), results["SSID"]);
            Assert.Equal("127.0.0.1", results["WAN IP"]);
            Assert.EndsWith(" Mbps", results["Download Speed"]);
            Assert.Contains("4/4 replies", results["Ping (AMS)"]);
            Assert.Equal(PreferenceHelper.GetValueOrDefault(MIRINOR.Droid.ZenraDorConfig.application_id, ""), results["Application ID"]);

            Device.Tap("btn_submit");
            Assert.Equal("dialog: AlertDialog title=\"Submission Notice\" message=\"Your diagnostics information have been submitted.\" [Ok]", DialogText());
            Device.AnswerDialog("Ok");
            // One submission disables the button. The server's diagnostics store must then hold
            // exactly one record, whose ssid matches the listed SSID.
            Assert.False(Device.FindView("btn_submit").Enabled);
            var stored = Assert.Single(session.Server.Services.GetRequiredService<DiagnosticsStore>().GetAll());
            Assert.Equal(results["SSID"], (string)stored["item"]["ssid"]);

            // Switching to mobile data and re-running changes the results: the connection reads
            // Mobile data, the carrier appears, the SSID row disappears, and submitting is enabled
            // again.
            DeviceState.Set("sim", "sg");
            DeviceState.Set("operator", "Singtel");
            DeviceState.Set("connected", "mobile");
            Device.Tap("btn_reRun");
            results = Groups("diagnosticList").ToDictionary(g => g.Key, g => g.Value.Single());
            Assert.Equal("Mobile data", results["Connection"]);
            Assert.Equal("Singtel", results["Carrier"]);
            Assert.False(results.ContainsKey("SSID"));
            Assert.True(Device.FindView("btn_submit").Enabled);

            // Both the on-screen back and system Back ask for confirmation, and Yes returns to the
            // speed-test screen each time.
            Device.Tap("diagnostics_back");
            Device.AnswerDialog("Yes");
            Assert.NotNull(Device.FindView("btnInspectSubs"));
            Device.Tap("btnInspectSubs");
            Device.Back();
            Device.AnswerDialog("Yes");
            Assert.NotNull(Device.FindView("btnInspectSubs"));
        }

        [Fact]
        public void NotificationsThroughChangeMenuShowTheirPageInTheWebView()
        {
            // The notification page is reached by calling ChangeMenu on the UI thread and waiting
            // for it. Settle follows before the web view's address is read.
            Device.RunOnUiThreadAndWait(() => ((MainView)Device.CurrentActivity).ChangeMenu(MenuItemEnum.Notification));
            Device.Settle();
            var web = (Android.Webkit.WebView)Device.FindView("callhomeWeb");
            Assert.Equal("http://speedtest-portal.example/", web.Url);
        }
    }
}
