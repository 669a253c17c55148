// Stand-in for Mono.Android's Android.Runtime (the Java bridge); see stubs/Android.
using System;

namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
    }

    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}

namespace Android.Runtime
{
    /// <summary>Names the Java class (and, for members, the JNI signature and the connector) that a
    /// managed type or member stands for. The stand-in layout inflater finds view classes by it.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method
        | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field,
        AllowMultiple = false)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public RegisterAttribute(string name, string signature, string connector)
            : this(name)
        {
            Signature = signature;
            Connector = connector;
        }

        public string Name { get; }
        public string Signature { get; }
        public string Connector { get; }
        public bool DoNotGenerateAcw { get; set; }
    }
}
