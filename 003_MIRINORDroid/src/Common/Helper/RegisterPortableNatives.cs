/*
 * Installs the Android side of the shared code's preference, file and network hooks, all bound to
 * the application context. Init opens a private SharedPreferences file, optionally wipes it, then
 * passes the store, the file adapter and the network adapter to their helpers. Preference writes
 * are committed one key at a time. Network answers are never cached.
 */
using System.IO;
using Android.Content;
using Android.Net;
using MIRINOR.Common;
using MIRINOR.Common.Portable;

namespace MIRINOR.Droid.Common.Helper
{
    /// <summary>
    /// Registers the Android implementations behind the shared code's platform hooks:
    /// preferences (SharedPreferences), files (the app's files folder and assets) and the network
    /// state (ConnectivityManager).
    /// </summary>
    public static class RegisterPortableNatives
    {
        /// <summary>
        /// Registers the hooks. Preferences are kept in the SharedPreferences file
        /// <paramref name="name"/>; with <paramref name="initPref"/> that file is cleared first, so
        /// the app starts from default settings.
        /// </summary>
        public static void Init(string name, bool initPref)
        {
            DebugLog.Log(true, typeof(RegisterPortableNatives), "Init");
            Context context = Android.App.Application.Context;
            // FileCreationMode.Private opens the preferences file so that only this app can read
            // or write it.
            var preferences = new AndroidPreferenceStore(context.GetSharedPreferences(name, FileCreationMode.Private));
            if (initPref)
            {
                // The wipe happens before PreferenceHelper.Init, so the helper never sees the old
                // values.
                preferences.Clear();
            }
            PreferenceHelper.Init(preferences);
            FileNativeHelper.Init(new AndroidFileNative());
            NetInfo.Init(new AndroidNetworkState());
            DebugLog.Log(false, typeof(RegisterPortableNatives), "Init");
        }

        /// <summary>PreferenceHelper's store on SharedPreferences; every change is committed at once.</summary>
        class AndroidPreferenceStore : IPreferenceStore
        {
            readonly ISharedPreferences preferences;

            public AndroidPreferenceStore(ISharedPreferences preferences)
            {
                this.preferences = preferences;
            }

            public void Clear()
            {
                var editor = preferences.Edit();
                editor.Clear();
                // Commit writes to storage synchronously before returning. A Clear followed by
                // Init therefore finds the file already empty.
                editor.Commit();
            }

            public bool Contains(string key)
            {
                return preferences.Contains(key);
            }

            public string GetString(string key, string defaultValue)
            {
                return preferences.GetString(key, defaultValue);
            }

            public bool GetBoolean(string key, bool defaultValue)
            {
                return preferences.GetBoolean(key, defaultValue);
            }

            public long GetLong(string key, long defaultValue)
            {
                return preferences.GetLong(key, defaultValue);
            }

            public void PutString(string key, string value)
            {
                // Each put opens its own editor and commits it, so every key is persisted
                // separately. Setting several keys together would take several writes.
                var editor = preferences.Edit();
                editor.PutString(key, value);
                editor.Commit();
            }

            public void PutBoolean(string key, bool value)
            {
                var editor = preferences.Edit();
                editor.PutBoolean(key, value);
                editor.Commit();
            }

            public void PutLong(string key, long value)
            {
                var editor = preferences.Edit();
                editor.PutLong(key, value);
                editor.Commit();
            }
        }

        /// <summary>Base path = Context.FilesDir; resources = the app's assets.</summary>
        class AndroidFileNative : IFileNative
        {
            public string GetBasePath()
            {
                // FilesDir is the app's private internal storage, which other apps cannot read.
                return Android.App.Application.Context.FilesDir.AbsolutePath;
            }

            public Stream OpenResource(string resourcePath)
            {
                // The path is relative to the APK's assets folder, for example "Content/data.txt".
                // AssetManager.Open throws when no such asset exists.
                return Android.App.Application.Context.Assets.Open(resourcePath);
            }
        }

        /// <summary>Network state read from the ConnectivityManager on every call.</summary>
        class AndroidNetworkState : INetworkState
        {
            public bool HasNetworkConnection
            {
                // Only Wi-Fi and mobile are checked. A device whose only link is Ethernet or
                // Bluetooth reports no connection.
                get { return IsConnected(ConnectivityType.Wifi) || IsConnected(ConnectivityType.Mobile); }
            }

            public bool IsWiFiConnected
            {
                get { return IsConnected(ConnectivityType.Wifi); }
            }

            static bool IsConnected(ConnectivityType type)
            {
                // If the service cannot be obtained, manager is null, the ?. call yields null and
                // the result is false instead of an exception.
                var manager = (ConnectivityManager)Android.App.Application.Context.GetSystemService(Context.ConnectivityService);
                var info = manager?.GetNetworkInfo(type);
                // IsConnectedOrConnecting also counts a network that is still being set up. For
                // example, Wi-Fi that is still associating already reports true.
                return info != null && info.IsConnectedOrConnecting;
            }
        }
    }
}
