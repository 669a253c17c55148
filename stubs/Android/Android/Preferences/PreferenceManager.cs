// Stand-in for Mono.Android's Android.Preferences.PreferenceManager; part of stubs/Android.
using Android.Content;

namespace Android.Preferences
{
    /// <summary>The app's default preferences: the file &lt;package&gt;_preferences.</summary>
    public class PreferenceManager : Java.Lang.Object
    {
        [System.Obsolete("deprecated")]
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
