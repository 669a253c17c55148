// Stand-in for AndroidX's AndroidX.Core.Content.PM (only the namespace is imported); part of stubs/Android.
namespace AndroidX.Core.Content.PM
{
    /// <summary>Stand-in for androidx.core.content.pm.PackageInfoCompat (nothing of it is called).</summary>
    public sealed class PackageInfoCompat : Java.Lang.Object
    {
        private PackageInfoCompat()
        {
        }
    }
}
