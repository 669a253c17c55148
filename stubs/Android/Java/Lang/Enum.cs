// Stand-in for Mono.Android's java.lang.Enum: base of the bound Java enums; the constant's Java side is the replacement's constant object.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Java.Lang.Object
    {
        protected Enum(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>Java's name(): the constant's name.</summary>
        public string Name() => AndroidHost.JniRuntime.JavaEnumName(AndroidHost.JniRuntime.GetTarget(Handle));

        public override string ToString() => Name();
    }
}
