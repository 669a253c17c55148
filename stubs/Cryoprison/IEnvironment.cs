// Replacement for Cryoprison.IEnvironment: what the detector may ask of the device it runs on.
namespace Cryoprison
{
    /// <summary>The device as the root checks see it.</summary>
    public interface IEnvironment
    {
        /// <summary>True when a file or folder exists at this absolute device path (such as "/system/xbin/su").</summary>
        bool PathExists(string devicePath);
    }
}
