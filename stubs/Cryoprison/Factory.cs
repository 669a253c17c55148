// Replacement for Cryoprison.Factory: makes the device environment and the root detector.
namespace Cryoprison
{
    public static class Factory
    {
        /// <summary>The device the app runs on.</summary>
        public static IEnvironment CreateEnvironment()
        {
            return new AndroidDeviceEnvironment();
        }

        /// <summary>
        /// Checks the device now and returns the result. simulatorFriendly would spare an emulator
        /// the checks that every emulator fails; the file checks made here are signs of root on an
        /// emulator too, so it changes none of them.
        /// </summary>
        public static IJailbreakDetector CreateJailbreakDetector(IEnvironment env, bool? simulatorFriendly = null)
        {
            return new JailbreakDetector(env ?? CreateEnvironment());
        }
    }
}
