// Stand-in for Mono.Android's Android.Content.Res (app resources and assets); part of stubs/Android.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
    /// <summary>The app's resources: strings from Resources/values and the screen metrics.</summary>
    public class Resources : Java.Lang.Object
    {
        internal static readonly Resources Instance = new Resources();

        private Resources()
        {
        }

        public Android.Util.DisplayMetrics DisplayMetrics
        {
            get
            {
                // Builds a new metrics object on each read. Android's getDisplayMetrics returns
                // the same object held by the Resources.
                var metrics = new Android.Util.DisplayMetrics();
                metrics.SetFromScreen();
                return metrics;
            }
        }

        public string GetString(int id)
        {
            return AndroidHost.AppResources.GetString(id) ?? throw new NotFoundException("String resource ID #0x" + id.ToString("x"));
        }

        public class NotFoundException : Java.Lang.RuntimeException
        {
            public NotFoundException(string message)
                : base(message)
            {
            }
        }
    }

    /// <summary>The app's assets: the files under Assets/ in the app's output folder.</summary>
    public class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        private AssetManager()
        {
        }

        public Stream Open(string fileName)
        {
            var path = Path.Combine(AndroidHost.AppResources.BaseDirectory, "Assets", fileName.Replace('/', Path.DirectorySeparatorChar));
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Asset not found: " + fileName, fileName);
            }
            return new MemoryStream(File.ReadAllBytes(path), false);
        }
    }
}
