// Stand-in for the app's servers: the files they serve (content package, news images, app version settings, operator terms).
using System;
using System.IO;
using System.Text.Json;
using System.Text.Json.Nodes;

namespace MIRINOR.Server
{
    /// <summary>
    /// The content folder (<c>--content DIR</c>, by default the Content folder beside the
    /// program): <c>data.txt</c> (the content package, a JSON document with a top-level
    /// "version"), <c>images/</c> (news images), <c>app.json</c> (the store's app version per
    /// platform) and <c>terms/</c> (each operator's terms and conditions as HTML).
    /// </summary>
    public class ContentFiles
    {
        public string Folder { get; }

        public ContentFiles(string folder)
        {
            Folder = Path.GetFullPath(folder);
        }

        public string PackagePath => Path.Combine(Folder, "data.txt");

        /// <summary>The package's top-level "version" as text; null when there is no package or no version.</summary>
        public string GetPackageVersion()
        {
            JsonObject doc = ReadObject(PackagePath);
            JsonNode version = doc?["version"];
            if (version == null)
            {
                return null;
            }
            return version.GetValueKind() == JsonValueKind.String ? version.GetValue<string>() : version.ToJsonString();
        }

        /// <summary>The settings of <paramref name="os"/> in app.json ("version", "force", "url"); null if none.</summary>
        public JsonObject GetAppVersion(string os)
        {
            JsonObject doc = ReadObject(Path.Combine(Folder, "app.json"));
            if (doc == null || string.IsNullOrWhiteSpace(os))
            {
                return null;
            }
            foreach (var entry in doc)
            {
                if (string.Equals(entry.Key, os.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    return entry.Value as JsonObject;
                }
            }
            return null;
        }

        /// <summary>The path of news image <paramref name="name"/>; null for a name that is not a plain file name or a missing file.</summary>
        public string GetImagePath(string name)
        {
            return FileIn("images", name);
        }

        /// <summary>The terms page of operator <paramref name="name"/> (e.g. "m1"); null if there is none.</summary>
        public string GetTermsPath(string name)
        {
            return FileIn("terms", (name ?? "").ToLowerInvariant() + ".html");
        }

        string FileIn(string subFolder, string name)
        {
            if (string.IsNullOrWhiteSpace(name) || name != Path.GetFileName(name) || name.StartsWith("."))
            {
                return null;
            }
            string path = Path.Combine(Folder, subFolder, name);
            return File.Exists(path) ? path : null;
        }

        static JsonObject ReadObject(string path)
        {
            if (!File.Exists(path))
            {
                return null;
            }
            try
            {
                return JsonNode.Parse(File.ReadAllText(path), null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }) as JsonObject;
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Content: " + path + " is not a JSON object: " + e.Message);
                return null;
            }
        }
    }
}
