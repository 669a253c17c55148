// Launch routing through ZenraDorApp and SplashView, and the gates on the way.
using System;
using System.IO;
using System.Linq;
using AndroidHost;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using MIRINOR.Droid;
using MIRINOR.Droid.Views;
using Snowplow.Tracker;
using Xunit;

namespace MIRINOR.Tests
{
    public sealed class LaunchTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own content folder,
        /// and Dispose releases it.
        /// </summary>
        readonly ServerContent content = new ServerContent();

        /// <summary>The server's content folder, offering <paramref name="appVersion"/> for Android.</summary>
        string Content(string appVersion, bool force)
        {
            // The offer is registered before the folder path is returned. A session built with
            // this path therefore sees the offer from its first launch.
            content.OfferApp(appVersion, force);
            return content.Dir;
        }

        /// <summary>Puts content of an older version in place, as an earlier app version left it.</summary>
        static void InstallOlderContent()
        {
            // Writes both the content file and version.txt with version 0.9 straight into the base
            // path. The next launch then finds installed content older than what the app carries.
            string basePath = FileNativeHelper.GetBasePath();
            File.WriteAllText(Path.Combine(basePath, "Content", "data.txt"), "{ \"version\": \"0.9\" }");
            File.WriteAllText(Path.Combine(basePath, "version.txt"), "0.9");
        }

        /// <summary>
        /// Reads the single shared tracker instance. It returns the names of the screen views kept
        /// since the tracker was last started, oldest first.
        /// </summary>
        static string[] ScreenViews() => Tracker.Instance.ScreenViews.Select(s => s.Name).ToArray();

        /// <summary>
        /// Gives an empty string when no id has been stored yet.
        /// </summary>
        static string AppId() => PreferenceHelper.GetValueOrDefault(ZenraDorConfig.application_id, "");

        [Fact]
        public void RootedDeviceOpensOnlyTheJailBrokenScreenOnEveryLaunch()
        {
            using var session = new AppSession();
            session.CompleteSetupWithoutRegistration();
            string id = AppId();
            // Root is switched on only after setup is complete, so the check is made on a relaunch
            // and not on the first run.
            DeviceState.Set("root", "on");
            session.Relaunch();

            Assert.IsType<JailBrokenView>(Device.CurrentActivity);
            // The id is split after its 19th character. For the 36-character id format checked in
            // AppIdIsMadeOnceOnFirstLaunchAndKept, that gives 19 characters on the first line and
            // 17 on the second.
            Assert.Equal("Application ID: " + id.Substring(0, 19) + "\n" + id.Substring(19), ((Android.Widget.TextView)Device.FindView("applicationId")).Text);
            Assert.Equal("Version: " + Device.AppVersionName, ((Android.Widget.TextView)Device.FindView("version")).Text);
            Assert.Contains("Device_JailBroken", ScreenViews());
            // Back from the blocking screen leaves no activity at all, so the app cannot be used
            // past it.
            Device.Back();
            Assert.Null(Device.CurrentActivity);

            // The second relaunch must land on the same screen, which shows the block is applied
            // on every launch.
            session.Relaunch();
            Assert.IsType<JailBrokenView>(Device.CurrentActivity);
        }

        [Fact]
        public void SetupBranchInstallsTheNewerBundledContentBeforeSetup()
        {
            using var session = new AppSession();
            // Setup is never completed, so this relaunch takes the setup branch with the older
            // content in place.
            InstallOlderContent();
            session.Relaunch();

            Assert.IsType<SetupView>(Device.CurrentActivity);
            // After launch, the installed version equals the packaged version, and data.txt holds
            // exactly the bundled asset's text.
            Assert.Equal(UpgradeManager.GetPackageVersion().version, UpgradeManager.GetVersion().version);
            using var bundled = new StreamReader(Android.App.Application.Context.Assets.Open("Content/data.txt"));
            Assert.Equal(bundled.ReadToEnd(), File.ReadAllText(Path.Combine(FileNativeHelper.GetBasePath(), "Content", "data.txt")));
        }

        [Fact]
        public void ForcedNewerVersionBlocksWithUpdateAndClose()
        {
            // 99.0.0 is offered with force set, and setup is finished before the relaunch. Launch
            // must then stop at the forced-update screen.
            using var session = new AppSession(contentDir: Content("99.0.0", force: true));
            session.CompleteSetupWithoutRegistration();
            session.Relaunch();

            Assert.IsType<ForceUpdateView>(Device.CurrentActivity);
            Assert.Contains("Force_App_Update", ScreenViews());
            Device.Tap("btn_update");
            // Assert.Single also proves that the update button started exactly one external
            // intent.
            var store = Assert.Single(Device.ExternalIntents);
            Assert.Equal(Android.Content.Intent.ActionView, store.Action);
            Assert.Equal("https://play.google.com/store/apps/details?id=mirinor.droid", store.DataString);
            Device.Tap("btn_close_update");
            // Closing the forced-update screen leaves no activity, so there is no way on to the
            // main screen.
            Assert.Null(Device.CurrentActivity);
        }

        [Fact]
        public void OptionalNewerVersionPreparesContentWithAutoUpdateThenUpdateOrSkip()
        {
            using var session = new AppSession(contentDir: Content("99.0.0", force: false));
            session.CompleteSetupWithoutRegistration();
            // With auto-update on and the server's content package at 7.0, the installed version
            // after relaunch must already be 7.0. The content is therefore fetched before the
            // update choice is shown.
            PreferenceHelper.AddOrUpdateValue("autoupdate", true);
            content.PackageVersion("7.0");
            session.Relaunch();

            Assert.IsType<NewVersionView>(Device.CurrentActivity);
            Assert.Contains("App_Update", ScreenViews());
            Assert.Equal("7.0", UpgradeManager.GetVersion().version);
            Device.Tap("updateUpdate_button");
            Assert.Equal("https://play.google.com/store/apps/details?id=mirinor.droid", Assert.Single(Device.ExternalIntents).DataString);
            Device.Tap("skipUpdate_button");
            // Unlike the forced case, skipping continues into the main screen.
            Assert.IsType<MainView>(Device.CurrentActivity);
        }

        [Fact]
        public void NoNewerVersionPreparesTheNewerPackagedContentThenOpensMain()
        {
            // Offering the app's own version means nothing newer is available. The relaunch
            // reaches the main screen, but it still replaces the older installed content with the
            // packaged content.
            using var session = new AppSession(contentDir: Content(Device.AppVersionName, force: true));
            session.CompleteSetupWithoutRegistration();
            InstallOlderContent();
            session.Relaunch();

            Assert.IsType<MainView>(Device.CurrentActivity);
            Assert.Equal(UpgradeManager.GetPackageVersion().version, UpgradeManager.GetVersion().version);
        }

        [Fact]
        public void AppIdIsMadeOnceOnFirstLaunchAndKept()
        {
            using var session = new AppSession();
            string id = AppId();
            // The id must already exist right after the first launch, before setup, as an
            // upper-case GUID in the 8-4-4-4-12 form.
            Assert.Matches("^[0-9A-F]{8}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{4}-[0-9A-F]{12}$", id);
            session.CompleteSetupWithoutRegistration();
            session.Relaunch();
            Assert.IsType<MainView>(Device.CurrentActivity);
            // Setup and a relaunch must keep the same stored id rather than making a new one.
            Assert.Equal(id, AppId());
        }

        [Fact]
        public void UncaughtErrorOnTheUiThreadIsLoggedAndTheAppGoesOn()
        {
            using var session = new AppSession();
            var log = new StringWriter();
            // Console output is captured to read the logged error. It is restored in finally, so a
            // failure here cannot leave later tests writing into this writer.
            var console = Console.Out;
            Console.SetOut(log);
            try
            {
                // The throw is posted to run on the UI thread. After Settle, the device must not
                // be marked crashed, the setup screen must still be current, and the log must hold
                // both the error banner and the exception message.
                Device.Post(() => throw new InvalidOperationException("launch test failure"));
                Device.Settle();
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.False(Device.Crashed);
            Assert.IsType<SetupView>(Device.CurrentActivity);
            Assert.Contains("Unhandled error", log.ToString());
            Assert.Contains("launch test failure", log.ToString());
        }

        public void Dispose()
        {
            content.Dispose();
        }
    }
}
