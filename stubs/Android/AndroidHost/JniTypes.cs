// Stand-in JNI (engine): the attribute naming a replacement's Java class, and the records of classes, members and handles.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace AndroidHost
{
    /// <summary>Marks a class or interface of a replaced Java library (the Java side) with its JNI
    /// name, e.g. "cn/zaldelix/countdownview/CountdownView" or "a/b/C$Listener".</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface, Inherited = false, AllowMultiple = false)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>A Java class: its JNI name, the Java-side type that implements it (a replacement,
    /// or a stand-in framework type), and the managed type bound to it.</summary>
    public sealed class JniClass
    {
        internal JniClass(string name)
        {
            Name = name;
        }

        public string Name { get; }

        /// <summary>The type whose instances are the Java objects of this class.</summary>
        public Type JavaType { get; internal set; }

        /// <summary>The managed type that carries [Register(Name)] (the binding), if any.</summary>
        public Type ManagedType { get; internal set; }

        public override string ToString() => Name;
    }

    /// <summary>A method or field id: (class, name, JNI signature).</summary>
    internal sealed class JniMember
    {
        public JniMember(JniClass cls, string name, string signature, bool isStatic, bool isField)
        {
            Class = cls;
            Name = name;
            Signature = signature;
            IsStatic = isStatic;
            IsField = isField;
        }

        public JniClass Class { get; }
        public string Name { get; }
        public string Signature { get; }
        public bool IsStatic { get; }
        public bool IsField { get; }

        /// <summary>The resolved CLR member per Java-side runtime type.</summary>
        public readonly Dictionary<Type, MemberInfo> Resolved = new Dictionary<Type, MemberInfo>();
    }

    /// <summary>One handle: the Java-side object it names and its managed peer.</summary>
    internal sealed class JniEntry
    {
        /// <summary>The Java-side object; for an object made in managed code (a listener, a
        /// framework stand-in) the managed object itself.</summary>
        public object Target;

        /// <summary>The managed peer (the binding object) tied to the handle.</summary>
        public Java.Lang.Object Peer;

        /// <summary>Set when the peer's type is a managed subclass (a Java callable wrapper):
        /// its overrides of bound methods are called from the Java side.</summary>
        public Type JcwType;

        /// <summary>Java-side proxies of a managed object, per Java interface.</summary>
        public Dictionary<Type, object> Proxies;
    }
}
