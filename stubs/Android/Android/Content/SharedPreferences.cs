// Stand-in for Mono.Android's Android.Content.ISharedPreferences (kept in Android's XML form under the device's data folder); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
    public interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);

        ISharedPreferencesEditor Edit();

        bool GetBoolean(string key, bool defValue);

        long GetLong(string key, long defValue);

        string GetString(string key, string defValue);
    }

    [Register("android/content/SharedPreferences$Editor", "", "Android.Content.ISharedPreferencesEditorInvoker")]
    public interface ISharedPreferencesEditor : IJavaObject
    {
        ISharedPreferencesEditor Clear();

        bool Commit();

        ISharedPreferencesEditor PutBoolean(string key, bool value);

        ISharedPreferencesEditor PutLong(string key, long value);

        ISharedPreferencesEditor PutString(string key, string value);
    }

    /// <summary>The preference files of the running app (one object per name, as on Android).</summary>
    internal static class SharedPreferencesStore
    {
        private static readonly Dictionary<string, FilePreferences> files = new Dictionary<string, FilePreferences>();

        public static ISharedPreferences Get(string name)
        {
            lock (files)
            {
                if (!files.TryGetValue(name, out var prefs))
                {
                    prefs = new FilePreferences(Path.Combine(AndroidHost.Device.AppDataFolder, "shared_prefs", name + ".xml"));
                    files[name] = prefs;
                }
                return prefs;
            }
        }

        public static void Reset()
        {
            lock (files)
            {
                files.Clear();
            }
        }
    }

    /// <summary>Preferences read from and written to one XML file (&lt;map&gt; of typed entries).</summary>
    internal sealed class FilePreferences : Java.Lang.Object, ISharedPreferences
    {
        private readonly string path;
        private readonly Dictionary<string, object> values = new Dictionary<string, object>();

        public FilePreferences(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                foreach (var e in XDocument.Load(path).Root.Elements())
                {
                    var key = (string)e.Attribute("name");
                    var value = (string)e.Attribute("value");
                    switch (e.Name.LocalName)
                    {
                        case "string":
                            values[key] = e.Value;
                            break;
                        case "boolean":
                            values[key] = value == "true";
                            break;
                        case "int":
                            values[key] = int.Parse(value, CultureInfo.InvariantCulture);
                            break;
                        case "long":
                            values[key] = long.Parse(value, CultureInfo.InvariantCulture);
                            break;
                        case "float":
                            values[key] = float.Parse(value, CultureInfo.InvariantCulture);
                            break;
                        case "set":
                            values[key] = e.Elements("string").Select(s => s.Value).ToList();
                            break;
                    }
                }
            }
        }

        public bool Contains(string key)
        {
            lock (values)
            {
                return values.ContainsKey(key);
            }
        }

        public ISharedPreferencesEditor Edit()
        {
            return new Editor(this);
        }

        private T Read<T>(string key, T defValue)
        {
            lock (values)
            {
                if (!values.TryGetValue(key, out var v))
                {
                    return defValue;
                }
                if (v is T t)
                {
                    return t;
                }
                // A stored value of another type gives a .NET InvalidCastException here. Under
                // Xamarin, Android throws Java.Lang.ClassCastException.
                throw new InvalidCastException($"The preference {key} holds a {v?.GetType().Name}, not a {typeof(T).Name}.");
            }
        }

        public bool GetBoolean(string key, bool defValue) => Read(key, defValue);

        public long GetLong(string key, long defValue) => Read(key, defValue);

        public string GetString(string key, string defValue) => Read(key, defValue);

        private void Write(Dictionary<string, object> changes, bool clear)
        {
            lock (values)
            {
                if (clear)
                {
                    values.Clear();
                }
                foreach (var kv in changes)
                {
                    if (kv.Value == null)
                    {
                        values.Remove(kv.Key);
                    }
                    else
                    {
                        values[kv.Key] = kv.Value;
                    }
                }
                var map = new XElement("map");
                foreach (var kv in values)
                {
                    switch (kv.Value)
                    {
                        case string s:
                            map.Add(new XElement("string", new XAttribute("name", kv.Key), s));
                            break;
                        case bool b:
                            map.Add(new XElement("boolean", new XAttribute("name", kv.Key), new XAttribute("value", b ? "true" : "false")));
                            break;
                        case int i:
                            map.Add(new XElement("int", new XAttribute("name", kv.Key), new XAttribute("value", i.ToString(CultureInfo.InvariantCulture))));
                            break;
                        case long l:
                            map.Add(new XElement("long", new XAttribute("name", kv.Key), new XAttribute("value", l.ToString(CultureInfo.InvariantCulture))));
                            break;
                        case float f:
                            map.Add(new XElement("float", new XAttribute("name", kv.Key), new XAttribute("value", f.ToString("R", CultureInfo.InvariantCulture))));
                            break;
                        case List<string> set:
                            map.Add(new XElement("set", new XAttribute("name", kv.Key), set.Select(x => new XElement("string", x))));
                            break;
                    }
                }
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                var settings = new System.Xml.XmlWriterSettings { Encoding = new System.Text.UTF8Encoding(false), Indent = true };
                using (var writer = System.Xml.XmlWriter.Create(path, settings))
                {
                    new XDocument(new XDeclaration("1.0", "utf-8", "yes"), map).Save(writer);
                }
            }
        }

        private sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            private readonly FilePreferences owner;
            private readonly Dictionary<string, object> changes = new Dictionary<string, object>();
            private bool clear;

            public Editor(FilePreferences owner)
            {
                this.owner = owner;
            }

            public bool Commit()
            {
                owner.Write(changes, clear);
                changes.Clear();
                clear = false;
                // Always true here, and a failed file write surfaces as the I/O exception from
                // Write. Android's commit returns false when writing to storage fails.
                return true;
            }

            public ISharedPreferencesEditor Clear()
            {
                clear = true;
                return this;
            }

            private ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }

            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
        }
    }
}
