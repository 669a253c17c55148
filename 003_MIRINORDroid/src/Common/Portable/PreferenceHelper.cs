using System;
using System.Collections.Generic;

namespace MIRINOR.Common.Portable
{
    /// <summary>
    /// Typed preferences kept in the platform store registered with <see cref="Init"/>. Values
    /// keep their type: string and bool as the store's own types, DateTime as its binary (ticks
    /// and kind) long. Any key works, including the empty key the App ID is stored under. Safe
    /// from any thread.
    /// </summary>
    public static class PreferenceHelper
    {
        static readonly object sync = new object();
        static IPreferenceStore store;

        /// <summary>Registers the platform store; RegisterPortableNatives calls this at start.</summary>
        public static void Init(IPreferenceStore preferenceStore)
        {
            lock (sync)
            {
                store = preferenceStore;
            }
        }

        static IPreferenceStore Store()
        {
            if (store == null)
            {
                throw new InvalidOperationException("PreferenceHelper is used before RegisterPortableNatives.Init registered a preference store.");
            }
            return store;
        }

        /// <summary>
        /// The stored value of <paramref name="key"/>, or <paramref name="defaultValue"/> when the
        /// key is not stored or holds a value of another type.
        /// </summary>
        public static T GetValueOrDefault<T>(string key, T defaultValue)
        {
            key = key ?? "";
            lock (sync)
            {
                var s = Store();
                if (!s.Contains(key))
                {
                    return defaultValue;
                }
                try
                {
                    object value = Read(s, key, typeof(T), defaultValue);
                    return value is T typed ? typed : defaultValue;
                }
                catch (Exception e)
                {
                    DebugLog.Log("PreferenceHelper: key '" + key + "' does not hold a " + typeof(T).Name + ": " + e.Message, DebugLogLevel.WARNING);
                    return defaultValue;
                }
            }
        }

        /// <summary>Stores <paramref name="value"/> under <paramref name="key"/>.</summary>
        public static bool AddOrUpdateValue<T>(string key, T value)
        {
            key = key ?? "";
            lock (sync)
            {
                Write(Store(), key, value);
            }
            return true;
        }

        /// <summary>Stores every pair, each with the runtime type of its value.</summary>
        public static void Store(Dictionary<string, object> values)
        {
            if (values == null)
            {
                return;
            }
            lock (sync)
            {
                var s = Store();
                foreach (var pair in values)
                {
                    Write(s, pair.Key ?? "", pair.Value);
                }
            }
        }

        static object Read(IPreferenceStore s, string key, Type type, object defaultValue)
        {
            if (type == typeof(string))
            {
                return s.GetString(key, (string)defaultValue);
            }
            if (type == typeof(bool))
            {
                return s.GetBoolean(key, (bool)defaultValue);
            }
            if (type == typeof(DateTime))
            {
                return DateTime.FromBinary(s.GetLong(key, ((DateTime)defaultValue).ToBinary()));
            }
            throw new NotSupportedException("PreferenceHelper cannot store values of type " + type.Name);
        }

        static void Write(IPreferenceStore s, string key, object value)
        {
            switch (value)
            {
                case null:
                    s.PutString(key, null);
                    break;
                case string str:
                    s.PutString(key, str);
                    break;
                case bool b:
                    s.PutBoolean(key, b);
                    break;
                case DateTime dt:
                    s.PutLong(key, dt.ToBinary());
                    break;
                default:
                    throw new NotSupportedException("PreferenceHelper cannot store values of type " + value.GetType().Name);
            }
        }
    }
}
