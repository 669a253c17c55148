// Replacement for Cryoprison's Android environment: reads the stand-in device's file system.
using System.IO;

namespace Cryoprison
{
    /// <summary>
    /// The stand-in device: device paths are looked up under the folder that stands for its "/",
    /// or under the real "/" when no device is running.
    /// </summary>
    internal sealed class AndroidDeviceEnvironment : IEnvironment
    {
        public bool PathExists(string devicePath)
        {
            if (string.IsNullOrEmpty(devicePath))
            {
                return false;
            }
            string root = AndroidHost.Device.FileSystemRoot;
            string path = string.IsNullOrEmpty(root)
                ? devicePath
                : Path.Combine(root, devicePath.TrimStart('/').Replace('/', Path.DirectorySeparatorChar));
            return File.Exists(path) || Directory.Exists(path);
        }
    }
}
