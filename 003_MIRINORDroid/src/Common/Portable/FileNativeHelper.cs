using System;
using System.IO;

namespace MIRINOR.Common.Portable
{
    /// <summary>
    /// The platform's file system for the shared code, registered by RegisterPortableNatives (on
    /// Android the app's files folder and its assets).
    /// </summary>
    public interface IFileNative
    {
        /// <summary>The app's private data folder.</summary>
        string GetBasePath();

        /// <summary>Opens a resource bundled with the app, named with '/' separators (an Android asset).</summary>
        Stream OpenResource(string resourcePath);
    }

    /// <summary>
    /// Paths and bundled resources. Local copies of resources sit under
    /// <see cref="GetBasePath"/> at the same relative path they have in the bundle.
    /// </summary>
    public static class FileNativeHelper
    {
        static volatile IFileNative native;

        /// <summary>Registers the platform implementation; RegisterPortableNatives calls this.</summary>
        public static void Init(IFileNative fileNative)
        {
            native = fileNative;
        }

        static IFileNative Native()
        {
            var n = native;
            if (n == null)
            {
                throw new InvalidOperationException("FileNativeHelper is used before RegisterPortableNatives.Init registered the file system.");
            }
            return n;
        }

        /// <summary>The app's local data folder; it is created when missing.</summary>
        public static string GetBasePath()
        {
            string path = Native().GetBasePath();
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>The separator of local paths (the name keeps the app's spelling).</summary>
        public static string GetSeperator()
        {
            return Path.DirectorySeparatorChar.ToString();
        }

        /// <summary>
        /// Opens the bundled resource at <paramref name="relativePath"/> (either separator).
        /// Throws when the resource does not exist.
        /// </summary>
        internal static Stream OpenResource(string relativePath)
        {
            return Native().OpenResource(ToResourceName(relativePath));
        }

        /// <summary>Reads the bundled resource at <paramref name="relativePath"/> as UTF-8 text.</summary>
        internal static string ReadResourceText(string relativePath)
        {
            using (var reader = new StreamReader(OpenResource(relativePath)))
            {
                return reader.ReadToEnd();
            }
        }

        /// <summary>
        /// Copies the bundled resource at <paramref name="relativePath"/> to the same relative path
        /// under <see cref="GetBasePath"/>. An existing copy is kept unless
        /// <paramref name="overwrite"/> is true. Returns true when the file was written.
        /// </summary>
        public static bool CopyResourceToLocal(string relativePath, bool overwrite)
        {
            string target = GetLocalPath(relativePath);
            if (File.Exists(target) && !overwrite)
            {
                return false;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            string temp = target + ".tmp";
            using (var source = OpenResource(relativePath))
            using (var destination = File.Create(temp))
            {
                source.CopyTo(destination);
            }
            File.Move(temp, target, true);
            return true;
        }

        /// <summary>The local path of <paramref name="relativePath"/> under the base path.</summary>
        internal static string GetLocalPath(string relativePath)
        {
            string local = ToResourceName(relativePath).Replace('/', Path.DirectorySeparatorChar);
            return Path.Combine(GetBasePath(), local);
        }

        static string ToResourceName(string relativePath)
        {
            if (string.IsNullOrWhiteSpace(relativePath))
            {
                throw new ArgumentException("A resource path is required.", nameof(relativePath));
            }
            string name = relativePath.Replace('\\', '/').TrimStart('/');
            foreach (var part in name.Split('/'))
            {
                if (part == "..")
                {
                    throw new ArgumentException("A resource path may not leave its folder: " + relativePath, nameof(relativePath));
                }
            }
            return name;
        }
    }
}
