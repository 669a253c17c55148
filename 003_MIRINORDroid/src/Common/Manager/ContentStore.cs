using System;
using System.IO;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using Newtonsoft.Json;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// Where the content lives and how it is read. The installed package is
    /// &lt;basePath&gt;/Content/data.txt (the same relative path as the bundled resource
    /// Content/data.txt, so FileNativeHelper.CopyResourceToLocal("Content/data.txt") installs it
    /// too) and its version is &lt;basePath&gt;/version.txt. Until a package is installed the
    /// managers read the bundled one. The parsed package is cached per file and reloaded when the
    /// file changes.
    /// </summary>
    internal static class ContentStore
    {
        internal const string PackageResource = "Content/data.txt";
        internal const string NoNewsImageResource = "Content/nonews.png";
        internal const string VersionFileName = "version.txt";
        internal const string NoNewsImageFileName = "nonews.png";

        static readonly object sync = new object();
        static string cachedKey;
        static ContentPackage cached;

        /// <summary>Serialises installs and reads of the installed files.</summary>
        internal static object Lock
        {
            get { return sync; }
        }

        internal static string InstalledPackagePath
        {
            get { return FileNativeHelper.GetLocalPath(PackageResource); }
        }

        internal static string VersionFilePath
        {
            get { return Path.Combine(FileNativeHelper.GetBasePath(), VersionFileName); }
        }

        /// <summary>Parses a package text; throws when it is not a package with a version.</summary>
        internal static ContentPackage Parse(string json)
        {
            var package = JsonConvert.DeserializeObject<ContentPackage>(json);
            if (package == null || string.IsNullOrWhiteSpace(package.version))
            {
                throw new InvalidDataException("The content package has no version.");
            }
            return package;
        }

        /// <summary>
        /// The current content: the installed package, or the bundled one when none is installed
        /// or the installed one cannot be read.
        /// </summary>
        internal static ContentPackage Current()
        {
            lock (sync)
            {
                string path = InstalledPackagePath;
                if (File.Exists(path))
                {
                    var info = new FileInfo(path);
                    string key = path + "|" + info.LastWriteTimeUtc.Ticks + "|" + info.Length;
                    if (key == cachedKey && cached != null)
                    {
                        return cached;
                    }
                    try
                    {
                        cached = Parse(File.ReadAllText(path));
                        cachedKey = key;
                        return cached;
                    }
                    catch (Exception e)
                    {
                        DebugLog.Log("ContentStore: installed content cannot be read, using the bundled content: " + e.Message, DebugLogLevel.Error);
                    }
                }
                string bundledKey = "bundled|" + FileNativeHelper.GetBasePath();
                if (bundledKey == cachedKey && cached != null)
                {
                    return cached;
                }
                cached = Parse(FileNativeHelper.ReadResourceText(PackageResource));
                cachedKey = bundledKey;
                return cached;
            }
        }

        /// <summary>
        /// Installs a package text whose version is <paramref name="version"/>: the data file
        /// first, then version.txt, each written whole through a temporary file.
        /// </summary>
        internal static void Install(string json, string version)
        {
            lock (sync)
            {
                string path = InstalledPackagePath;
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                WriteWhole(path, json);
                WriteWhole(VersionFilePath, version.Trim());
                cached = null;
                cachedKey = null;
            }
        }

        /// <summary>Writes the bundled fallback news image to the base path when it is missing.</summary>
        internal static void EnsureNoNewsImage()
        {
            string target = Path.Combine(FileNativeHelper.GetBasePath(), NoNewsImageFileName);
            if (File.Exists(target))
            {
                return;
            }
            string temp = target + ".tmp";
            using (var source = FileNativeHelper.OpenResource(NoNewsImageResource))
            using (var destination = File.Create(temp))
            {
                source.CopyTo(destination);
            }
            File.Move(temp, target, true);
        }

        static void WriteWhole(string path, string text)
        {
            string temp = path + ".tmp";
            File.WriteAllText(temp, text);
            File.Move(temp, path, true);
        }
    }
}
