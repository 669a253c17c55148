// Stand-in for the Android.Security namespace (KeyChain): the app imports it but uses none of its types; part of stubs/Android.
namespace Android.Security
{
    /// <summary>The system credential store; nothing in the project uses it.</summary>
    [Android.Runtime.Register("android/security/KeyChain")]
    public sealed class KeyChain : Java.Lang.Object
    {
        private KeyChain()
        {
        }
    }
}
