// The app starts as Android starts it and shows the first setup step.
using AndroidHost;
using Xunit;

namespace MIRINOR.Tests
{
    public class StartTests
    {
        [Fact]
        public void FreshDeviceStartsThroughSplashIntoTheFirstSetupStep()
        {
            // Nothing runs before the asserts except building the session, so constructing it is
            // enough to bring the app up to its first screen.
            using var session = new AppSession();
            Assert.IsType<MIRINOR.Droid.ZenraDorApp>(Device.App);
            Assert.Same(Device.App, MIRINOR.Droid.ZenraDorApp.Instance);
            Assert.IsType<MIRINOR.Droid.Views.SetupView>(Device.CurrentActivity);
            // The first setup step is identified by the fragment type held in the setup_layout
            // container.
            var fragment = ((MIRINOR.Droid.Views.SetupView)Device.CurrentActivity).SupportFragmentManager.FindFragmentById(Resource.Id.setup_layout);
            Assert.IsType<MIRINOR.Droid.Views.SetupInfoFrag>(fragment);
            // The dump line proves the splash screen came before setup.
            string screen = session.Dump();
            Assert.Contains("opened: SplashView -> SetupView", screen);
            Assert.Contains("#info_nextbtn text=\"Next\"", screen);
        }
    }
}
