namespace MIRINOR.Common.Portable
{
    /// <summary>
    /// The platform's persistent key/value store behind <see cref="PreferenceHelper"/> (on Android
    /// the app's SharedPreferences). Registered by RegisterPortableNatives.
    /// </summary>
    public interface IPreferenceStore
    {
        bool Contains(string key);
        string GetString(string key, string defaultValue);
        bool GetBoolean(string key, bool defaultValue);
        long GetLong(string key, long defaultValue);

        void PutString(string key, string value);
        void PutBoolean(string key, bool value);
        void PutLong(string key, long value);
    }
}
