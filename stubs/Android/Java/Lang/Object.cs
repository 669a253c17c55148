// Stand-in for Mono.Android's Java.Lang.Object: the root of every bound type; see stubs/Android.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public partial class Object : IJavaObject, IDisposable
    {
        IntPtr handle;
        readonly bool managedOnly;

        /// <summary>An object made in managed code: its Java side is itself, so it gets a handle
        /// of its own (on first use) in the stand-in JNI table.</summary>
        public Object()
        {
            managedOnly = true;
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && managedOnly)
                {
                    handle = AndroidHost.JniRuntime.RegisterManagedObject(this);
                }
                return handle;
            }
            private set { handle = value; }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            if (value != IntPtr.Zero)
            {
                AndroidHost.JniRuntime.BindPeer(value, this);
            }
        }

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual System.Type ThresholdType => GetType();

        /// <summary>The Java class of this object.</summary>
        public Java.Lang.Class Class => Java.Lang.Class.FromType(GetType());

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }

        /// <summary>As Java's Object.toString: the Java side's own text when it has one (a string,
        /// a boxed number), else "class.name@hash".</summary>
        public override string ToString()
        {
            object target = handle == IntPtr.Zero ? null : AndroidHost.JniRuntime.GetTarget(handle);
            if (target != null && !(target is AndroidHost.JniClass) && AndroidHost.JniRuntime.HasOwnText(target))
            {
                return AndroidHost.JniRuntime.JavaToString(target);
            }
            return Java.Lang.Class.JavaNameOf(GetType()) + "@" + GetHashCode().ToString("x");
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        /// <summary>The managed peer of a handle, or a new one made with the type's
        /// (IntPtr, JniHandleOwnership) constructor (the Invoker for an interface).</summary>
        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer)
            where T : class, IJavaObject
        {
            return (T)AndroidHost.JniRuntime.GetObject(handle, transfer, typeof(T));
        }

        public static implicit operator Java.Lang.Object(string value)
        {
            return value == null ? null : new Java.Lang.String(value);
        }

        public static explicit operator string(Java.Lang.Object value)
        {
            return value?.ToString();
        }
    }
}
