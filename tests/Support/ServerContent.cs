// Test support: a copy of the stand-in server's shipped content that a test may change.
using System;
using System.IO;

namespace MIRINOR.Tests
{
    /// <summary>A temporary copy of the server's content folder (data.txt, app.json, images/).</summary>
    public sealed class ServerContent : IDisposable
    {
        public string Dir { get; } = Path.Combine(Path.GetTempPath(), "mirinor-content-" + Guid.NewGuid().ToString("N"));

        public ServerContent()
        {
            string shipped = Path.Combine(AppContext.BaseDirectory, "Content");
            Directory.CreateDirectory(Path.Combine(Dir, "images"));
            foreach (var file in new[] { "data.txt", "app.json" })
            {
                File.Copy(Path.Combine(shipped, file), Path.Combine(Dir, file));
            }
            foreach (var image in Directory.GetFiles(Path.Combine(shipped, "images")))
            {
                File.Copy(image, Path.Combine(Dir, "images", Path.GetFileName(image)));
            }
        }

        /// <summary>Sets the version of the server's content package (the content an update brings).</summary>
        public void PackageVersion(string version)
        {
            string path = Path.Combine(Dir, "data.txt");
            string text = File.ReadAllText(path);
            int at = text.IndexOf("\"version\"", StringComparison.Ordinal);
            int start = text.IndexOf('"', text.IndexOf(':', at)) + 1;
            File.WriteAllText(path, text.Substring(0, start) + version + text.Substring(text.IndexOf('"', start)));
        }

        /// <summary>Offers <paramref name="appVersion"/> for Android in the store, with the force flag.</summary>
        public void OfferApp(string appVersion, bool force)
        {
            File.WriteAllText(Path.Combine(Dir, "app.json"),
                "{ \"android\": { \"version\": \"" + appVersion + "\", \"force\": " + (force ? "true" : "false")
                + ", \"url\": \"https://play.google.com/store/apps/details?id=mirinor.droid\" } }");
        }

        public void Dispose()
        {
            Directory.Delete(Dir, true);
        }
    }
}
