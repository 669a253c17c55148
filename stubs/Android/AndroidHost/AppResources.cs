// Stand-in for the Android resource system (the app's Resource class and res/ XML files); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace AndroidHost
{
    /// <summary>The app's resources: ids and names from its <c>Resource</c> designer class (found by
    /// reflection) and values from the <c>Resources/</c> XML files in the output folder.</summary>
    public static class AppResources
    {
        public const string AndroidNs = "http://schemas.android.com/apk/res/android";
        public const string AppNs = "http://schemas.android.com/apk/res-auto";

        private static readonly Dictionary<string, Dictionary<string, int>> byName = new Dictionary<string, Dictionary<string, int>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, Dictionary<int, string>> byValue = new Dictionary<string, Dictionary<int, string>>(StringComparer.OrdinalIgnoreCase);
        private static Dictionary<string, string> strings;

        /// <summary>Folder holding <c>Resources/</c> and <c>Assets/</c> (the app's output folder).</summary>
        public static string BaseDirectory => AppContext.BaseDirectory;

        internal static void Load(Assembly app)
        {
            byName.Clear();
            byValue.Clear();
            strings = null;
            if (app == null)
            {
                return;
            }
            Type[] types;
            try
            {
                types = app.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            var candidates = types.Where(t => t.Name == "Resource" && t.GetNestedType("Layout", BindingFlags.Public | BindingFlags.NonPublic) != null)
                .OrderByDescending(t => t.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic).Sum(n => n.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Length))
                .ToList();
            foreach (var resource in candidates)
            {
                foreach (var nested in resource.GetNestedTypes(BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!byName.TryGetValue(nested.Name, out var names))
                    {
                        names = new Dictionary<string, int>();
                        byName[nested.Name] = names;
                        byValue[nested.Name] = new Dictionary<int, string>();
                    }
                    var values = byValue[nested.Name];
                    foreach (var f in nested.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                    {
                        if (f.FieldType != typeof(int))
                        {
                            continue;
                        }
                        int v = (int)f.GetValue(null);
                        if (!names.ContainsKey(f.Name))
                        {
                            names[f.Name] = v;
                        }
                        if (!values.ContainsKey(v))
                        {
                            values[v] = f.Name;
                        }
                    }
                }
            }
        }

        /// <summary>The field name of <paramref name="value"/> in <c>Resource.&lt;kind&gt;</c>, or null.</summary>
        public static string NameOf(string kind, int value)
        {
            return byValue.TryGetValue(kind, out var d) && d.TryGetValue(value, out var n) ? n : null;
        }

        /// <summary>The value of <c>Resource.&lt;kind&gt;.&lt;name&gt;</c>, or null.</summary>
        public static int? IdOf(string kind, string name)
        {
            if (name == null)
            {
                return null;
            }
            if (byName.TryGetValue(kind, out var d))
            {
                if (d.TryGetValue(name, out var v))
                {
                    return v;
                }
                var alt = name.Replace('.', '_');
                if (d.TryGetValue(alt, out v))
                {
                    return v;
                }
            }
            return null;
        }

        /// <summary>Resolves "@+id/x", "@id/x", "@android:id/x" to an int id (null when the app has no such id).</summary>
        public static int? ParseIdReference(string reference)
        {
            if (string.IsNullOrEmpty(reference))
            {
                return null;
            }
            if (reference.StartsWith("@android:id/"))
            {
                // Of the framework ids only content is known here, and any other @android:id
                // reference gives null, while Android resolves every one of them.
                return reference.Substring(12) == "content" ? Android.Views.Window.IdAndroidContent : (int?)null;
            }
            int slash = reference.IndexOf('/');
            return slash < 0 ? null : IdOf("Id", reference.Substring(slash + 1));
        }

        /// <summary>Resolves "@kind/name" to (kind, name); null when the value is no reference.</summary>
        public static (string Kind, string Name)? ParseReference(string value)
        {
            if (value == null || !value.StartsWith("@") || value.StartsWith("@android:"))
            {
                return null;
            }
            var body = value.TrimStart('@', '+');
            int slash = body.IndexOf('/');
            if (slash < 0)
            {
                return null;
            }
            return (body.Substring(0, slash), body.Substring(slash + 1));
        }

        /// <summary>The string resource <paramref name="name"/> from <c>Resources/values*/ *.xml</c>.</summary>
        public static string GetString(string name)
        {
            if (strings == null)
            {
                strings = new Dictionary<string, string>();
                var values = Path.Combine(BaseDirectory, "Resources", "values");
                if (Directory.Exists(values))
                {
                    foreach (var file in Directory.GetFiles(values, "*.xml"))
                    {
                        XDocument doc;
                        try
                        {
                            doc = XDocument.Load(file);
                        }
                        catch (System.Xml.XmlException)
                        {
                            continue;
                        }
                        foreach (var s in doc.Root.Elements("string"))
                        {
                            var n = (string)s.Attribute("name");
                            if (n != null && !strings.ContainsKey(n))
                            {
                                // Only the unqualified values folder is read, so strings in
                                // folders such as values-fr never take effect here, unlike
                                // Android, which picks them by the device configuration.
                                strings[n] = UnescapeString(s.Value);
                            }
                        }
                    }
                }
            }
            return strings.TryGetValue(name, out var v) ? v : null;
        }

        public static string GetString(int id)
        {
            // The framework's own strings (android.R.string) that the app uses.
            if (id == Android.Resource.String.Ok)
            {
                // Fixed English text, while Android returns these framework strings in the
                // device's language.
                return "OK";
            }
            if (id == Android.Resource.String.Cancel)
            {
                return "Cancel";
            }
            var name = NameOf("String", id);
            return name == null ? null : GetString(name);
        }

        /// <summary>Resolves an attribute value: "@string/x" becomes the string, anything else stays.</summary>
        public static string ResolveText(string value)
        {
            var r = ParseReference(value);
            if (r != null && r.Value.Kind == "string")
            {
                return GetString(r.Value.Name) ?? value;
            }
            return value;
        }

        private static string UnescapeString(string s)
        {
            s = s.Trim();
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"')
            {
                s = s.Substring(1, s.Length - 2);
            }
            return s.Replace("\\n", "\n").Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\@", "@");
        }

        /// <summary>Loads <c>Resources/&lt;folder&gt;/&lt;name&gt;.xml</c> (name matched case-insensitively).</summary>
        public static XDocument LoadXml(string folder, string name)
        {
            var dir = Path.Combine(BaseDirectory, "Resources", folder);
            if (Directory.Exists(dir))
            {
                foreach (var ext in new[] { ".xml", ".axml" })
                {
                    var exact = Path.Combine(dir, name + ext);
                    if (File.Exists(exact))
                    {
                        return XDocument.Load(exact);
                    }
                    // A name differing only in case still matches here, while Android resource
                    // names are case-sensitive.
                    var match = Directory.GetFiles(dir, "*" + ext).FirstOrDefault(f => string.Equals(Path.GetFileNameWithoutExtension(f), name, StringComparison.OrdinalIgnoreCase));
                    if (match != null)
                    {
                        return XDocument.Load(match);
                    }
                }
            }
            throw new FileNotFoundException($"Resource file Resources/{folder}/{name}.xml is not in {BaseDirectory}.");
        }

        /// <summary>Loads the layout with the given <c>Resource.Layout</c> id.</summary>
        public static XDocument LoadLayout(int layoutId)
        {
            var name = NameOf("Layout", layoutId) ?? throw new InvalidOperationException($"No Resource.Layout field has the value 0x{layoutId:x8}.");
            return LoadXml("layout", name);
        }
    }
}
