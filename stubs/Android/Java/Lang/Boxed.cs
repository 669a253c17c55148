// Stand-in for Mono.Android's boxed java.lang numbers (Number, Integer, Long, Float, Boolean): the Java side is the boxed CLR value.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public abstract class Number : Java.Lang.Object
    {
        protected Number(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>The boxed CLR value that stands for the Java object.</summary>
        internal object Value => AndroidHost.JniRuntime.GetTarget(Handle);

        /// <summary>
        /// Convert.ToInt32 rounds a Float to the nearest integer (2.6f gives 3) and throws
        /// OverflowException for a Long outside the int range, unlike Java's intValue, which
        /// truncates (2.6f gives 2) and keeps the low 32 bits of a long.
        /// </summary>
        public int IntValue() => Convert.ToInt32(Value);

        public float FloatValue() => Convert.ToSingle(Value);

        public override bool Equals(object obj) => obj is Number n && n.GetType() == GetType() && Equals(n.Value, Value);

        public override int GetHashCode() => Value?.GetHashCode() ?? 0;
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Number
    {
        public Integer(int value)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(AndroidHost.JniRuntime.NewLocalRef(value), JniHandleOwnership.TransferLocalRef);
        }

        internal Integer(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public static explicit operator int(Integer value) => value.IntValue();
    }

    [Register("java/lang/Long", DoNotGenerateAcw = true)]
    public sealed class Long : Number
    {
        public Long(long value)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(AndroidHost.JniRuntime.NewLocalRef(value), JniHandleOwnership.TransferLocalRef);
        }

        internal Long(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Float", DoNotGenerateAcw = true)]
    public sealed class Float : Number
    {
        public Float(float value)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(AndroidHost.JniRuntime.NewLocalRef(value), JniHandleOwnership.TransferLocalRef);
        }

        internal Float(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }
    }

    [Register("java/lang/Boolean", DoNotGenerateAcw = true)]
    public sealed class Boolean : Java.Lang.Object
    {
        public static readonly Boolean True = new Boolean(true);
        public static readonly Boolean False = new Boolean(false);

        public Boolean(bool value)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            SetHandle(AndroidHost.JniRuntime.NewLocalRef(value), JniHandleOwnership.TransferLocalRef);
        }

        internal Boolean(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public bool BooleanValue() => (bool)AndroidHost.JniRuntime.GetTarget(Handle);

        public override bool Equals(object obj) => obj is Boolean b && b.BooleanValue() == BooleanValue();

        public override int GetHashCode() => BooleanValue().GetHashCode();
    }
}
