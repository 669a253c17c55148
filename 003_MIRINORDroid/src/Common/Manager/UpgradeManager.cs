using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Common.Service;
using Newtonsoft.Json.Linq;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// The content package: the bundled one (resource Content/data.txt), the installed one
    /// (&lt;basePath&gt;/Content/data.txt with &lt;basePath&gt;/version.txt) and the server's
    /// (GET {ServiceSettings.BaseAddress}api/content/version gives {"version":"x.y"},
    /// GET ...api/content/package gives the package text). A package is JSON with a top-level
    /// "version"; versions compare with VersionHelper.MakeVersion.
    /// </summary>
    public static class UpgradeManager
    {
        /// <summary>Preference written with the local time of the last content update.</summary>
        internal const string LastUpdatedKey = "LAST UPDATED";

        /// <summary>Version reported while no package is installed.</summary>
        internal const string NoVersion = "0.0";

        /// <summary>Requests give up after this long, so an unreachable server fails fast.</summary>
        static readonly TimeSpan RequestTimeout = TimeSpan.FromSeconds(5);

        static volatile bool encrypted;

        /// <summary>
        /// Records whether the content store is to be encrypted. Packages are plain JSON here and
        /// every caller turns encryption off, so nothing is encrypted either way.
        /// </summary>
        public static void SetEncrypted(bool value)
        {
            encrypted = value;
        }

        /// <summary>True when a package is installed: both the data file and version.txt exist.</summary>
        public static bool isSetupDone()
        {
            lock (ContentStore.Lock)
            {
                return File.Exists(ContentStore.InstalledPackagePath) && File.Exists(ContentStore.VersionFilePath);
            }
        }

        /// <summary>The version of the package bundled with the app.</summary>
        public static VersionInfo GetPackageVersion()
        {
            string json = FileNativeHelper.ReadResourceText(ContentStore.PackageResource);
            return new VersionInfo { version = ContentStore.Parse(json).version };
        }

        /// <summary>The version of the installed package, or <see cref="NoVersion"/> when none is installed.</summary>
        public static VersionInfo GetVersion()
        {
            lock (ContentStore.Lock)
            {
                string path = ContentStore.VersionFilePath;
                string version = File.Exists(path) ? File.ReadAllText(path).Trim() : "";
                return new VersionInfo { version = version.Length > 0 ? version : NoVersion };
            }
        }

        /// <summary>
        /// Installs the bundled package (and the fallback news image) when no package is installed,
        /// or whatever is installed when <paramref name="overwrite"/> is true. False keeps the
        /// content already present.
        /// </summary>
        public static void PrepareDefaultData(bool overwrite)
        {
            lock (ContentStore.Lock)
            {
                if (overwrite || !isSetupDone())
                {
                    string json = FileNativeHelper.ReadResourceText(ContentStore.PackageResource);
                    string version = ContentStore.Parse(json).version;
                    ContentStore.Install(json, version);
                    DebugLog.Log("UpgradeManager: bundled content " + version + " installed.", DebugLogLevel.INFO);
                }
                ContentStore.EnsureNoNewsImage();
            }
        }

        /// <summary>
        /// Makes the content ready for use. A package is installed first when none is. The server
        /// is then needed when <paramref name="autoUpdate"/> is on or the system has not been
        /// prepared yet (preference "preparedsystem" unset, i.e. during first setup): a newer server
        /// package is downloaded and installed. Returns false when the server is needed and cannot
        /// be reached or does not serve a readable package (see <see cref="Upgrade"/>); otherwise true.
        /// </summary>
        public static bool PrepareSystem(bool autoUpdate)
        {
            if (!isSetupDone())
            {
                PrepareDefaultData(false);
            }
            bool prepared = PreferenceHelper.GetValueOrDefault("preparedsystem", false);
            if (!autoUpdate && prepared)
            {
                return true;
            }
            return Upgrade(true);
        }

        /// <summary>
        /// True when <paramref name="isOnline"/> and the server offers a package newer than the
        /// installed one. False when offline or when the server cannot be reached.
        /// </summary>
        public static bool HasUpgrade(bool isOnline)
        {
            if (!isOnline)
            {
                return false;
            }
            string serverVersion = FetchServerVersion();
            return serverVersion != null && VersionHelper.IsNewer(serverVersion, GetVersion().version);
        }

        /// <summary>
        /// Downloads the server's package and installs it, then writes the preference
        /// "LAST UPDATED". With <paramref name="newerOnly"/> a package that is not newer than the
        /// installed one is left alone (true is returned, nothing to do). Returns false when the
        /// server cannot be reached, or its package is missing, unreadable or of another version
        /// than the server announces (see <see cref="HasVersionMismatch"/>).
        /// </summary>
        public static bool Upgrade(bool newerOnly)
        {
            string serverVersion = FetchServerVersion();
            if (serverVersion == null)
            {
                return false;
            }
            if (newerOnly && !VersionHelper.IsNewer(serverVersion, GetVersion().version))
            {
                return true;
            }
            string json = Get("api/content/package", ServiceHttp.GetString);
            if (json == null)
            {
                return false;
            }
            ContentPackage package;
            try
            {
                package = ContentStore.Parse(json);
            }
            catch (Exception e)
            {
                DebugLog.Log("UpgradeManager: the server's package cannot be read: " + e.Message, DebugLogLevel.Error);
                return false;
            }
            if (VersionHelper.MakeVersion(package.version) != VersionHelper.MakeVersion(serverVersion))
            {
                DebugLog.Log("UpgradeManager: the server announces " + serverVersion + " but its package is " + package.version, DebugLogLevel.Error);
                return false;
            }
            lock (ContentStore.Lock)
            {
                ContentStore.Install(json, package.version);
                ContentStore.EnsureNoNewsImage();
            }
            PreferenceHelper.AddOrUpdateValue(LastUpdatedKey, DateTime.Now.ToString("dd MMM yyyy HH:mm", CultureInfo.InvariantCulture));
            DebugLog.Log("UpgradeManager: server content " + package.version + " installed.", DebugLogLevel.INFO);
            return true;
        }

        /// <summary>
        /// True when the server answers but does not serve the package it announces: the package
        /// is missing or unreadable, or its version differs from <paramref name="serverVersion"/>
        /// (null: the version the server reports now). False when the server cannot be reached or
        /// serves a matching package.
        /// </summary>
        public static bool HasVersionMismatch(string serverVersion)
        {
            if (serverVersion == null)
            {
                serverVersion = FetchServerVersion();
                if (serverVersion == null)
                {
                    return false;
                }
            }
            string json = Get("api/content/package", ServiceHttp.GetString);
            if (json == null)
            {
                // The version answered a moment ago; a missing package now is the mismatch, unless
                // the whole server went away.
                return FetchServerVersion() != null;
            }
            try
            {
                return VersionHelper.MakeVersion(ContentStore.Parse(json).version) != VersionHelper.MakeVersion(serverVersion);
            }
            catch (Exception)
            {
                return true;
            }
        }

        /// <summary>
        /// The warning shown before content is downloaded over a network connection; when the
        /// device is not on Wi-Fi it warns of mobile-data charges.
        /// </summary>
        public static string getDownloadPromptMessage()
        {
            if (!NetInfo.IsWiFiConnected)
            {
                return "You are not connected to Wi-Fi. New content will now be downloaded over mobile data and carrier charges may apply according to your plan. Select Ok to continue.";
            }
            return "New content will now be downloaded over Wi-Fi. Select Ok to continue.";
        }

        /// <summary>
        /// Downloads the image of each news item that is not in the base path yet from
        /// GET {base}api/news/image/{imageurl}. Items whose image cannot be had keep the fallback
        /// image.
        /// </summary>
        public static void DownloadNews(List<NewsItem> news)
        {
            if (news == null || news.Count == 0)
            {
                return;
            }
            string basePath = FileNativeHelper.GetBasePath();
            foreach (var item in news)
            {
                string name = item?.imageurl;
                if (string.IsNullOrWhiteSpace(name) || Path.GetFileName(name) != name)
                {
                    continue;
                }
                string target = Path.Combine(basePath, name);
                if (File.Exists(target))
                {
                    continue;
                }
                byte[] bytes = Get("api/news/image/" + Uri.EscapeDataString(name), ServiceHttp.GetBytes);
                if (bytes == null)
                {
                    DebugLog.Log("UpgradeManager: no image " + name + " from the server", DebugLogLevel.WARNING);
                    continue;
                }
                try
                {
                    string temp = target + ".tmp";
                    File.WriteAllBytes(temp, bytes);
                    File.Move(temp, target, true);
                }
                catch (IOException e)
                {
                    DebugLog.Log("UpgradeManager: news image " + name + " cannot be saved: " + e.Message, DebugLogLevel.Error);
                }
            }
        }

        /// <summary>The version the server announces, or null when it cannot be had.</summary>
        static string FetchServerVersion()
        {
            string json = Get("api/content/version", ServiceHttp.GetString);
            if (json == null)
            {
                return null;
            }
            try
            {
                string version = (string)JObject.Parse(json)["version"];
                return string.IsNullOrWhiteSpace(version) ? null : version.Trim();
            }
            catch (Exception e)
            {
                DebugLog.Log("UpgradeManager: the server's version answer cannot be read: " + e.Message, DebugLogLevel.Error);
                return null;
            }
        }

        /// <summary>The body of a successful GET of <paramref name="path"/>, or null. Without a
        /// network connection on the device the server cannot be reached, as on a phone.</summary>
        static T Get<T>(string path, Func<string, TimeSpan, T> get) where T : class
        {
            if (!NetInfo.HasNetworkConnection)
            {
                DebugLog.Log("UpgradeManager: GET " + path + ": the device has no network connection", DebugLogLevel.WARNING);
                return null;
            }
            return get(path, RequestTimeout);
        }
    }
}
