// Stand-in for Mono.Android's java.lang.String and CharSequence: the Java side is the CLR string.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/CharSequence", "", "")]
    public interface ICharSequence : IJavaObject
    {
    }

    [Register("java/lang/String", DoNotGenerateAcw = true)]
    public sealed class String : Java.Lang.Object, ICharSequence
    {
        public String(string s)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(AndroidHost.JniRuntime.NewLocalRef(s ?? string.Empty), JniHandleOwnership.TransferLocalRef);
        }

        internal String(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override bool Equals(object obj) => obj is String s && s.ToString() == ToString();

        /// <summary>
        /// Uses the .NET string hash, which differs from Java's String.hashCode and can vary
        /// between processes.
        /// </summary>
        public override int GetHashCode() => ToString().GetHashCode();
    }
}
