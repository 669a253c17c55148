// Stand-in for the Java.Net namespace (URL): the app imports it but uses none of its types; part of stubs/Android.
namespace Java.Net
{
    /// <summary>A Java URL; nothing in the project uses it.</summary>
    [Android.Runtime.Register("java/net/URL")]
    public sealed class URL : Java.Lang.Object
    {
        private URL()
        {
        }
    }
}
