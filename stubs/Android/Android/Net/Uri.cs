// Stand-in for Mono.Android's Android.Net.Uri; part of stubs/Android.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Net
{
    /// <summary>An immutable URI reference (RFC 2396 parts: scheme, authority, path, query, fragment).</summary>
    [Register("android/net/Uri", DoNotGenerateAcw = true)]
    public abstract class Uri : Java.Lang.Object
    {
        private readonly string text;

        private protected Uri(string text)
        {
            this.text = text;
        }

        public static Uri Parse(string uriString)
        {
            if (uriString == null)
            {
                throw new Java.Lang.NullPointerException("uriString");
            }
            return new StringUri(uriString);
        }

        public static Uri FromParts(string scheme, string ssp, string fragment)
        {
            return new StringUri(scheme + ":" + ssp + (fragment == null ? "" : "#" + fragment));
        }

        public string Scheme
        {
            get
            {
                int colon = text.IndexOf(':');
                int stop = IndexOfAny(text, "/?#");
                return colon > 0 && (stop < 0 || colon < stop) ? text.Substring(0, colon) : null;
            }
        }

        public bool IsHierarchical => Scheme == null || SchemeSpecificPart.StartsWith("/");

        public string SchemeSpecificPart
        {
            get
            {
                var s = Scheme == null ? text : text.Substring(Scheme.Length + 1);
                int hash = s.IndexOf('#');
                return System.Uri.UnescapeDataString(hash < 0 ? s : s.Substring(0, hash));
            }
        }

        public string Authority
        {
            get
            {
                var s = Scheme == null ? text : text.Substring(Scheme.Length + 1);
                if (!s.StartsWith("//"))
                {
                    return null;
                }
                s = s.Substring(2);
                int stop = IndexOfAny(s, "/?#");
                return stop < 0 ? s : s.Substring(0, stop);
            }
        }

        public string Host
        {
            get
            {
                var a = Authority;
                if (a == null)
                {
                    return null;
                }
                int at = a.LastIndexOf('@');
                if (at >= 0)
                {
                    a = a.Substring(at + 1);
                }
                int colon = a.LastIndexOf(':');
                return colon >= 0 && !a.EndsWith("]") ? a.Substring(0, colon) : a;
            }
        }

        public int Port
        {
            get
            {
                var a = Authority;
                int colon = a == null ? -1 : a.LastIndexOf(':');
                return colon >= 0 && int.TryParse(a.Substring(colon + 1), out var p) ? p : -1;
            }
        }

        public string Path
        {
            get
            {
                if (!IsHierarchical)
                {
                    return null;
                }
                var s = Scheme == null ? text : text.Substring(Scheme.Length + 1);
                if (s.StartsWith("//"))
                {
                    int slash = IndexOfAny(s.Substring(2), "/?#");
                    s = slash < 0 ? "" : s.Substring(2 + slash);
                }
                int stop = IndexOfAny(s, "?#");
                return System.Uri.UnescapeDataString(stop < 0 ? s : s.Substring(0, stop));
            }
        }

        public string Query
        {
            get
            {
                int q = text.IndexOf('?');
                if (q < 0 || !IsHierarchical)
                {
                    return null;
                }
                int hash = text.IndexOf('#', q);
                var raw = hash < 0 ? text.Substring(q + 1) : text.Substring(q + 1, hash - q - 1);
                return System.Uri.UnescapeDataString(raw);
            }
        }

        public string Fragment
        {
            get
            {
                int hash = text.IndexOf('#');
                return hash < 0 ? null : System.Uri.UnescapeDataString(text.Substring(hash + 1));
            }
        }

        public IList<string> PathSegments
        {
            get
            {
                var list = new List<string>();
                foreach (var part in (Path ?? "").Split('/'))
                {
                    if (part.Length > 0)
                    {
                        list.Add(part);
                    }
                }
                return list;
            }
        }

        public string LastPathSegment
        {
            get
            {
                var segments = PathSegments;
                return segments.Count == 0 ? null : segments[segments.Count - 1];
            }
        }

        public string GetQueryParameter(string key)
        {
            int q = text.IndexOf('?');
            if (q < 0)
            {
                return null;
            }
            int hash = text.IndexOf('#', q);
            var raw = hash < 0 ? text.Substring(q + 1) : text.Substring(q + 1, hash - q - 1);
            foreach (var pair in raw.Split('&'))
            {
                int eq = pair.IndexOf('=');
                var name = System.Uri.UnescapeDataString(eq < 0 ? pair : pair.Substring(0, eq));
                if (name == key)
                {
                    return eq < 0 ? "" : System.Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
                }
            }
            return null;
        }

        public override string ToString()
        {
            return text;
        }

        public override bool Equals(object obj)
        {
            return obj is Uri other && other.text == text;
        }

        public override int GetHashCode()
        {
            return text.GetHashCode();
        }

        private static int IndexOfAny(string s, string chars)
        {
            return s.IndexOfAny(chars.ToCharArray());
        }

        private sealed class StringUri : Uri
        {
            public StringUri(string text)
                : base(text)
            {
            }
        }
    }
}
