// Stand-in for Mono.Android's Android.Media (only the namespace is imported); part of stubs/Android.
namespace Android.Media
{
    /// <summary>Stand-in for android.media.AudioManager (nothing plays on the stand-in device).</summary>
    public class AudioManager : Java.Lang.Object
    {
        internal AudioManager()
        {
        }
    }
}
