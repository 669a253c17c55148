// Stand-in for Mono.Android's java.net namespace, which WifiHelper imports without using a type of it: its address class only.
namespace Java.Net
{
    /// <summary>An IP address (the namespace's one type; the app calls none of its members).</summary>
    public abstract class InetAddress : Java.Lang.Object
    {
    }
}
