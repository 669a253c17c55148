// Stand-in JNI (engine): ties a bound view (the managed peer) to what its Java side (the replacement view) was made with.
using Android.Views;

namespace AndroidHost
{
    internal static class JniViewPeers
    {
        /// <summary>After a Java-side object was constructed for a bound view: the view gets the
        /// Context its Java side was made with (the binding's constructors pass it only to Java).
        /// Taps reach the Java side through JavaPeers (performClick()Z).</summary>
        internal static void OnCreated(object javaSide, object[] constructorArgs)
        {
            if (!(JniRuntime.PeerOf(javaSide) is View view) || view.Context != null)
            {
                return;
            }
            foreach (object arg in constructorArgs)
            {
                if (arg is Android.Content.Context context)
                {
                    view.Context = context;
                    return;
                }
            }
        }
    }
}
