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
            // Android's getters for scheme, host, path and query are absent here.
            return new StringUri(uriString);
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

        private sealed class StringUri : Uri
        {
            public StringUri(string text)
                : base(text)
            {
            }
        }
    }
}
