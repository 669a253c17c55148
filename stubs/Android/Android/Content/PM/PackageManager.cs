// Stand-in for Mono.Android's Android.Content.PM (the app's package facts, permissions, orientation); part of stubs/Android.
using System;
using Android.Runtime;

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }

    public enum ScreenOrientation
    {
        Portrait = 1,
    }

    [Flags]
    public enum PackageInfoFlags
    {
    }

    /// <summary>Facts about an installed package (the running app).</summary>
    public class PackageInfo : Java.Lang.Object
    {
        internal PackageInfo(string packageName, string versionName)
        {
            PackageName = packageName;
            VersionName = versionName;
        }

        public string PackageName { get; }

        public string VersionName { get; }
    }

    /// <summary>The application's manifest facts.</summary>
    public class ApplicationInfo : Java.Lang.Object
    {
        internal ApplicationInfo(string packageName)
        {
            PackageName = packageName;
        }

        public string PackageName { get; }

        /// <summary>The application label: the [Application] label, else @string/app_name.</summary>
        public string LoadLabel(PackageManager pm)
        {
            return AndroidHost.Device.AppLabel;
        }
    }

    /// <summary>The device's package manager: knows the one installed app.</summary>
    [Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
    public abstract class PackageManager : Java.Lang.Object
    {
        internal static readonly PackageManager Instance = new DevicePackageManager();

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            if (packageName != AndroidHost.Device.PackageName)
            {
                throw new NameNotFoundException(packageName);
            }
            return new PackageInfo(packageName, AndroidHost.Device.AppVersionName);
        }

        public class NameNotFoundException : Java.Lang.Exception
        {
            public NameNotFoundException(string name)
                : base(name)
            {
            }
        }

        private sealed class DevicePackageManager : PackageManager
        {
        }
    }
}
