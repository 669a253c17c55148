// The main screen's jobs: map, hotspots, news, speed test, More, exit, location.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidHost;
using MIRINOR.Common.Manager;
using MIRINOR.Droid.Views;
using Xunit;

namespace MIRINOR.Tests
{
    /// <summary>
    /// Drives the app's main screen end to end through a simulated device. The tests check view
    /// texts, the dumped view tree, dialogs and the script calls the app sends to the map's web
    /// view. Each test starts from a fresh AppSession, usually completes setup without
    /// registration, then taps, types and sets device state such as location, connectivity, SIM and
    /// BSSID, letting the app react before asserting. The helpers read the screen only through
    /// Device: FindView for single views, the Dump text parsed line by line or by regex for list
    /// rows and web view scripts, and the main activity's fragment manager for the fragment in the
    /// container. The constructor zeroes the static location cache fields because statics are
    /// shared by every test instance, and Dispose releases the session.
    /// </summary>
    public sealed class MainScreenTests : IDisposable
    {
        /// <summary>
        /// Typed into both mobile fields so they match, and prefixed with "65-" when asking the
        /// session for the OTP to enter.
        /// </summary>
        const string Mobile = "91234567";
        /// <summary>
        /// Created in the constructor and disposed in Dispose, so each test gets its own session.
        /// </summary>
        readonly AppSession session;

        /// <summary>A fresh device and server; each test then goes through setup.</summary>
        public MainScreenTests()
        {
            // A fresh device is a fresh process on Android: no fix cached from an earlier test.
            MIRINOR.Droid.Helper.LocationCache.last_lat = 0;
            MIRINOR.Droid.Helper.LocationCache.last_lng = 0;
            session = new AppSession();
        }

        /// <summary>
        /// xUnit calls Dispose after each test because the class implements IDisposable, which
        /// releases that test's session.
        /// </summary>
        public void Dispose()
        {
            session.Dispose();
        }

        /// <summary>
        /// The cast throws if the view is not a TextView, and a missing view gives a
        /// NullReferenceException rather than an empty string.
        /// </summary>
        static string Text(string id) => ((TextView)Device.FindView(id)).Text;

        /// <summary>
        /// The null-conditional makes a missing view compare unequal to Visible, so it counts as
        /// not shown instead of throwing; Invisible and Gone also count as not shown.
        /// </summary>
        static bool Shown(string id) => Device.FindView(id)?.Visibility == ViewStates.Visible;

        /// <summary>The texts of every shown view with this id, in screen order (list rows too).</summary>
        static List<string> Texts(string id) =>
            Regex.Matches(Device.Dump(), "#" + id + " text=\"([^\"]*)\"(?! gone)").Select(m => m.Groups[1].Value).ToList();

        /// <summary>The calls the app gave the shown web view's page, in order.</summary>
        static List<string> Scripts() =>
            Device.Dump().Split('\n').Select(l => l.Trim()).Where(l => l.StartsWith("js: ")).Select(l => l.Substring(4)).ToList();

        /// <summary>
        /// Throws if the current activity is not a MainView, and gives null when the container
        /// holds no fragment.
        /// </summary>
        static AndroidX.Fragment.App.Fragment Current() =>
            ((MainView)Device.CurrentActivity).SupportFragmentManager.FindFragmentById(Resource.Id.mainviewContainer);

        /// <summary>
        /// Takes "lat,lng" text such as "1.30,103.83"; Settle runs after the change so callers can
        /// assert right away.
        /// </summary>
        static void SetLocation(string value)
        {
            Device.Set("location", value);
            Device.Settle();
        }

        /// <summary>
        /// Marker calls, list rows, map moves and the offline switch are all read from the same
        /// session in turn, so the order of steps matters.
        /// </summary>
        [Fact]
        public void MapDrawsAMarkerPerGroupMovesToAFixAndGivesWayToTheListOffline()
        {
            session.CompleteSetupWithoutRegistration();
            Assert.Equal("file:///android_asset/map/map.html", ((WebView)Device.FindView("myWebView")).Url);
            var scripts = Scripts();
            Assert.Equal("clearMarkers('false')", scripts.First());
            Assert.Equal("showMarkers()", scripts.Last());
            // Counted from the script log before the list opens; each addMarker call must match
            // one list row.
            int markers = scripts.Count(s => s.StartsWith("addMarker("));
            Device.Tap("btnList");
            Assert.Equal(markers, Texts("hotspot_lookup_operator").Count);
            // Returns to the map so the tab taps below start from it.
            Device.Back();

            // A fix after a tab change reaches the map on screen, not the one left behind.
            Device.Tap("navigation_news");
            Device.Tap("navigation_map");
            SetLocation("1.30,103.83");
            // The typed "1.30" comes back as 1.3, so the call carries the parsed numbers, not the
            // typed text.
            Assert.Equal("gotoLocation(1.3, 103.83)", Scripts().Last());
            Assert.True(Shown("btnCurrentLoc"));
            // A later fix leaves the map where it is, but the button goes to the newest one.
            SetLocation("1.35,103.85");
            // The last script is still the first gotoLocation, so the second fix added no map
            // move.
            Assert.Equal("gotoLocation(1.3, 103.83)", Scripts().Last());
            Device.Tap("btnCurrentLoc");
            Assert.Equal("gotoLocation(1.35, 103.85)", Scripts().Last());

            Device.Set("connected", "none");
            Device.Tap("navigation_news");
            Device.Tap("navigation_map");
            // Offline, the map tab's container holds the hotspot list fragment instead of the map.
            Assert.IsType<HotspotListFrag>(Current());
        }

        /// <summary>
        /// With the cache zeroed there is no fix, so every group is listed and each distance text
        /// is empty.
        /// </summary>
        [Fact]
        public void HotspotListShowsAllWithoutAFixAndARowOpensTheMapZoomedOnIt()
        {
            session.CompleteSetupWithoutRegistration();
            Device.Tap("btnList");
            Assert.Equal("Showing All Hotspots", Text("bottomLabel"));
            Assert.Equal(HotspotManager.GetHotspotGroups().Count, Texts("hotspot_lookup_operator").Count);
            Assert.All(Texts("hotspot_lookup_distance"), d => Assert.Equal("", d));

            Device.Type("m_hotspotSearch", "orchard");
            // Taps the first row that matches the search; the map opens zoomed to it at level
            // '18', and every marker it draws carries that row's name.
            Device.Tap("hotspotRecycler", 0);
            Assert.IsType<OneMapViewFrag>(Current());
            var scripts = Scripts();
            Assert.Contains("zoomLocation(1.304, 103.8318, '18')", scripts);
            Assert.All(scripts.Where(s => s.StartsWith("addMarker(")), s => Assert.Contains("Orchard MRT Station", s));
        }

        /// <summary>
        /// The fix is set before the list opens, so the list is built from it.
        /// </summary>
        [Fact]
        public void NearbyListIsNearestFirstWithinTheRadiusWithDistancesInMetresOrKilometres()
        {
            session.CompleteSetupWithoutRegistration();
            SetLocation("1.30,103.83");
            Device.Tap("btnList");
            Assert.Equal("Showing Nearby Hotspots", Text("bottomLabel"));
            var distances = Texts("hotspot_lookup_distance");
            // 488 m is the nearest group to 1.30,103.83.
            Assert.Equal("488 m", distances[0]);
            // Distances under 1000 m are whole metres of up to three digits; larger ones are km
            // with one decimal place.
            Assert.All(distances, d => Assert.Matches("^([0-9]{1,3} m|[0-9]+\\.[0-9] km)$", d));
            // Each text becomes metres: "1.2 km" gives 1200 and "488 m" gives 488. Invariant
            // culture keeps the decimal point parsing the same on any device.
            var metres = distances.Select(d => d.EndsWith(" km")
                ? double.Parse(d[..^3], CultureInfo.InvariantCulture) * 1000
                : double.Parse(d[..^2], CultureInfo.InvariantCulture)).ToList();
            // The converted list must already be in ascending order, nearest first.
            Assert.Equal(metres.OrderBy(m => m), metres);
            // The farthest row is within 3050 m, and having fewer rows than groups shows that some
            // groups were left out.
            Assert.True(metres.Last() <= 3050);
            Assert.True(distances.Count < HotspotManager.GetHotspotGroups().Count);
        }

        [Fact]
        public void SearchMatchesTextAllShowsEveryHotspotAndNoMatchShowsTheMessage()
        {
            session.CompleteSetupWithoutRegistration();
            Device.Tap("btnList");
            // The query is padded with spaces, and the rows still match, so surrounding spaces do
            // not block a match.
            Device.Type("m_hotspotSearch", " Library ");
            Assert.Equal("Showing Hotspots That Match Search Criteria", Text("bottomLabel"));
            Assert.NotEmpty(Texts("hotspot_lookup_operator"));
            Assert.All(Texts("hotspot_lookup_operator"), t => Assert.Contains("Library", t));

            Device.Type("m_hotspotSearch", "zzzz");
            // With no match, the recycler is hidden and the empty message text takes its place.
            Assert.False(Shown("hotspotRecycler"));
            Assert.Equal("There are no hotspots that match your seach terms. Please enter another search term to find more hotspots.", Text("h_locationHotspotEmpty"));

            // "ALL" in capitals switches to the all-hotspots label and lists every group.
            Device.Type("m_hotspotSearch", "ALL");
            Assert.Equal("Showing All Hotspots", Text("bottomLabel"));
            Assert.False(Shown("h_locationHotspotEmpty"));
            Assert.Equal(HotspotManager.GetHotspotGroups().Count, Texts("hotspot_lookup_operator").Count);

            // A cleared query lists every hotspot again, and the map button shows those.
            Device.Type("m_hotspotSearch", "zzzz");
            Device.Type("m_hotspotSearch", "");
            // After a no-match query is cleared, the map button must be clickable again.
            Assert.True(Device.FindView("mapImage").Clickable);
            Device.Type("m_hotspotSearch", "Library");
            Device.Type("m_hotspotSearch", "");
            Device.Tap("mapImage");
            // After a matching query is cleared, the map button plots every group, not only the
            // last matches.
            Assert.Equal(HotspotManager.GetHotspotGroups().Count, Scripts().Count(s => s.StartsWith("addMarker(")));
        }

        /// <summary>
        /// Device.Js plays the page calling ItemClicked with a "lng,lat" key, longitude first, as a
        /// marker tap would.
        /// </summary>
        [Fact]
        public void MarkerTapListsTheGroupsAtThatPointAndBackReturnsToTheMap()
        {
            session.CompleteSetupWithoutRegistration();
            // "ok" is the reply the test bridge returns for the call.
            Assert.Equal("ok", Device.Js("ItemClicked", "103.8486,1.3752"));
            Assert.IsType<HotspotDetailFrag>(Current());
            var rows = Texts("hotspot_lookup_operator");
            Assert.Equal(2, rows.Count);
            Assert.All(rows, r => Assert.Equal("Ang Mo Kio Public Library (Library)", r));

            Device.Tap("backBtn");
            Assert.IsType<OneMapViewFrag>(Current());
            // The back button belongs to the detail fragment, so it is gone once the map is back.
            Assert.Null(Device.FindView("backBtn"));
        }

        /// <summary>
        /// Under de-DE a decimal comma is the culture default, so this checks that the app's
        /// numbers keep a decimal point both ways.
        /// </summary>
        [Fact]
        public void TheMapsCallsAndMarkerTapsKeepAPointOnADeviceWithADecimalComma()
        {
            // The culture is set on the UI thread, the thread where the app formats its script
            // calls.
            Device.RunOnUiThreadAndWait(() => CultureInfo.CurrentCulture = new CultureInfo("de-DE"));
            session.CompleteSetupWithoutRegistration();
            string marker = Scripts().First(s => s.StartsWith("addMarker(1.3752, 103.8486, '"));
            // The marker's click key is the same "lng,lat" text that ItemClicked sends back, with
            // points, not commas.
            Assert.EndsWith("'103.8486,1.3752', 2)", marker);
            Device.Js("ItemClicked", "103.8486,1.3752");
            Assert.IsType<HotspotDetailFrag>(Current());
            Assert.Equal(2, Texts("hotspot_lookup_operator").Count);
            Device.Tap("backBtn");
            SetLocation("1.30,103.83");
            // A fix under the comma culture still yields gotoLocation with points.
            Assert.Equal("gotoLocation(1.3, 103.83)", Scripts().Last());
        }

        /// <summary>
        /// All news starts unread, so the badge begins at the full count.
        /// </summary>
        [Fact]
        public void NewsShowsTheTopItemTheListAndTheBadgeAndOpeningOneMarksItRead()
        {
            session.CompleteSetupWithoutRegistration();
            var news = NewsManager.GetNews();
            Assert.Equal(news.Count.ToString(), Texts("tvBadgeCounter")[0]);
            Device.Tap("navigation_news");
            Assert.Equal(news[0].title, Text("newsListTitle"));
            // Two-digit day, capitalised month name and four-digit year, for example "05 March
            // 2024".
            Assert.Matches("^[0-9]{2} [A-Z][a-z]+ [0-9]{4}$", Text("newsListDate"));
            Assert.True(Shown("newCorner"));
            Assert.Contains("#newsListImage image=bitmap", Device.Dump());
            // The top item is shown on its own, so the list adapter holds one item fewer than the
            // news count.
            Assert.Equal(news.Count - 1, ((AndroidX.RecyclerView.Widget.RecyclerView)Device.FindView("newsList")).GetAdapter().ItemCount);

            var manager = ((MainView)Device.CurrentActivity).SupportFragmentManager;
            int entries = manager.BackStackEntryCount;
            Device.Tap("newsTopLayout");
            // Opening a detail pushes exactly one back stack entry.
            Assert.Equal(entries + 1, manager.BackStackEntryCount);
            Assert.IsType<NewsDetailFrag>(Current());
            Assert.Equal(news[0].title, Text("newsDetailTitle"));
            Assert.Equal((news.Count - 1).ToString(), Texts("tvBadgeCounter")[0]);

            Device.Tap("newsDetailBack");
            // The corner mark on the top item goes once it has been read.
            Assert.False(Shown("newCorner"));
            Device.Tap("newsList", 1);
            // List position 1 is news[2], because the list starts at news[1].
            Assert.Equal(news[2].title, Text("newsDetailTitle"));
            Assert.Equal((news.Count - 2).ToString(), Texts("tvBadgeCounter")[0]);
        }

        /// <summary>
        /// The top item is opened twice but the badge drops only once, so reopening an item does
        /// not count it again.
        /// </summary>
        [Fact]
        public void ReadMarksAndTheUnreadCountOutlastARelaunch()
        {
            session.CompleteSetupWithoutRegistration();
            int count = NewsManager.GetNews().Count;
            Device.Tap("navigation_news");
            Device.Tap("newsTopLayout");
            Device.Tap("newsDetailBack");
            Device.Tap("newsTopLayout");
            Assert.Equal((count - 1).ToString(), Texts("tvBadgeCounter")[0]);

            // After a relaunch the badge and the read mark on the top item stay the same.
            session.Relaunch();
            Assert.Equal((count - 1).ToString(), Texts("tvBadgeCounter")[0]);
            Device.Tap("navigation_news");
            Assert.False(Shown("newCorner"));
        }

        [Fact]
        public void SpeedTestLoadsThePageOnlineAndOffersRetryOffline()
        {
            session.CompleteSetupWithoutRegistration();
            Device.Tap("navigation_speedtest");
            Assert.Equal("https://speedtest.example", ((WebView)Device.FindView("webv")).Url);
            Assert.False(Shown("nonetwork"));

            // The speed test tab is reopened after going offline, so the page is checked again.
            Device.Set("connected", "none");
            Device.Tap("navigation_news");
            Device.Tap("navigation_speedtest");
            Assert.True(Shown("nonetwork"));
            Assert.False(Shown("webv"));

            // With the "sg" SIM on a mobile connection, retry shows a Warning dialog first;
            // answering No keeps the no-network view.
            Device.Set("sim", "sg");
            Device.Set("connected", "mobile");
            Device.Tap("btnretry");
            Assert.Contains("dialog: AlertDialog title=\"Warning\"", Device.Dump());
            Device.AnswerDialog("No");
            Assert.True(Shown("nonetwork"));

            // On wifi, retry loads the page with no dialog.
            Device.Set("connected", "wifi");
            Device.Tap("btnretry");
            Assert.True(Shown("webv"));
            Assert.False(Shown("nonetwork"));
        }

        /// <summary>
        /// The BSSID is set before the menu opens, and the menu shows the hotspot name for it.
        /// </summary>
        [Fact]
        public void MoreMenuShowsStatusVersionAppIdAndTheHotspotOfTheBssid()
        {
            session.CompleteSetupWithoutRegistration();
            Device.Set("bssid", "02:4d:31:00:01:10");
            Device.Tap("navigation_more");
            // Setup skipped registration, so the service shows as not configured.
            Assert.Equal("Not Configured", Text("configureservicetxt"));
            Assert.Matches("^Version [0-9.]+$", Text("versionTxt"));
            Assert.Equal("Ang Mo Kio Public Library", Text("connectloctxt"));

            string appId = Text("appid");
            Device.Tap("appid");
            var clipboard = (ClipboardManager)Device.CurrentActivity.GetSystemService(Context.ClipboardService);
            // Tapping the app ID puts its text into the clipboard's first item and shows a
            // confirming dialog.
            Assert.Equal(appId, clipboard.PrimaryClip.GetItemAt(0).Text);
            Assert.Contains("dialog: AlertDialog title=\"Clipboard\" message=\"Application ID copied to clipboard\"", Device.Dump());
            Device.AnswerDialog("Ok");

            // Another access point, then none: the menu follows the device each time it opens.
            Device.Set("bssid", "02:53:48:00:04:10");
            // Leaving the tab and coming back reopens the menu, so it reads the new BSSID.
            Device.Tap("navigation_map");
            Device.Tap("navigation_more");
            Assert.Equal("Bedok Public Library", Text("connectloctxt"));
            Device.Set("connected", "none");
            Device.Tap("navigation_news");
            Device.Tap("navigation_more");
            // Offline, the connected-location text is hidden.
            Assert.False(Shown("connectloctxt"));

            Device.Tap("setup_section_listview", 0);
            // The first row of the setup section starts the setup activity.
            Assert.IsType<SetupView>(Device.CurrentActivity);
        }

        /// <summary>
        /// Walks setup with registration. It taps through the intro screens, picks the first
        /// operator row, enters a 01/01/1990 birth date, types the mobile twice, accepts the terms
        /// and submits the OTP.
        /// </summary>
        [Fact]
        public void MoreMenuShowsTheOperatorAndDateAfterRegistration()
        {
            foreach (var id in new[] { "info_nextbtn", "acceptbtn", "done_btn", "setup_proceedbtn" })
            {
                Device.Tap(id);
            }
            Device.Tap("recyclerView", 0);
            Device.Type("dobTxt1", "01");
            Device.Type("dobTxt2", "01");
            Device.Type("dobTxt3", "1990");
            Device.Type("mobiletxt", Mobile);
            Device.Type("cmobiletxt", Mobile);
            Device.Tap("chkterms");
            Device.Tap("nextBtn");
            Device.Type("otpview", session.Otp("65-" + Mobile));
            Device.Tap("setupotp_btnNext");
            Device.Tap("configNextBtn");
            Device.Tap("configProceedBtn");
            Device.Wait(2100);

            Device.Tap("navigation_more");
            // Registration replaces "Not Configured" with the configured label, the operator name
            // and a dated line.
            Assert.Equal("Configured for", Text("configurelabel"));
            Assert.Equal("M1", Text("configureservicetxt"));
            Assert.StartsWith("Last Configured on ", Text("configuredateTxt"));
        }

        [Fact]
        public void BackAsksToExitOnTheMapAndGoesBackFromTheNewsDetailAndTheList()
        {
            session.CompleteSetupWithoutRegistration();
            Device.Tap("btnList");
            // Back from the list returns to the map without an exit dialog.
            Device.Back();
            Assert.IsType<OneMapViewFrag>(Current());
            Assert.Empty(Device.Dialogs);

            Device.Tap("navigation_news");
            Device.Tap("newsTopLayout");
            // Back from a news detail returns to the news list, also without a dialog.
            Device.Back();
            Assert.IsType<NewsFrag>(Current());
            Assert.Empty(Device.Dialogs);

            // A further Back from the news tab brings up the exit dialog.
            Device.Back();
            Assert.Contains("message=\"Do you want to exit?\" [Yes] [No]", Device.Dump());
            Device.AnswerDialog("No");
            Assert.IsType<MainView>(Device.CurrentActivity);
            Device.Back();
            Device.AnswerDialog("Yes");
            // Answering Yes finishes the activity, so no activity is current; No keeps MainView.
            Assert.Null(Device.CurrentActivity);

            // Opened offline on the list, Back asks to exit there.
            Device.Set("connected", "none");
            // A relaunch while offline opens on the list, and Back there asks to exit.
            session.Relaunch();
            Assert.IsType<HotspotListFrag>(Current());
            Device.Back();
            Assert.Contains("message=\"Do you want to exit?\"", Device.Dump());
        }

        [Fact]
        public void LocationOnOffAndFixesReachTheMapAndTheList()
        {
            // Location is off before setup, so the map asks once to turn it on.
            Device.Set("locationservice", "off");
            session.CompleteSetupWithoutRegistration();
            // One map on launch, so one prompt to turn location on.
            Assert.Single(Regex.Matches(Device.Dump(), "title=\"Turn on location\\?\""));
            // While location is off, the list button offers all hotspots; answering OK switches it
            // to nearby.
            Assert.Equal("List All Hotspots", Text("btnList"));
            Device.AnswerDialog("OK");
            Assert.Equal("List Nearby Hotspots", Text("btnList"));

            SetLocation("1.30,103.83");
            Assert.Equal("gotoLocation(1.3, 103.83)", Scripts().Last());
            // Turning location off after a fix turns the button back to all, and the list shows
            // every group.
            Device.Set("locationservice", "off");
            Device.Settle();
            Assert.Equal("List All Hotspots", Text("btnList"));
            Device.Tap("btnList");
            Assert.Equal("Showing All Hotspots", Text("bottomLabel"));

            // Location comes back on while the list is open, and returning to the map restores the
            // nearby button.
            Device.Set("locationservice", "on");
            Device.Back();
            Assert.Equal("List Nearby Hotspots", Text("btnList"));
            Assert.Contains("showMarkers()", Scripts());
            Device.Tap("btnList");
            Assert.Equal("Showing Nearby Hotspots", Text("bottomLabel"));
        }
    }
}
