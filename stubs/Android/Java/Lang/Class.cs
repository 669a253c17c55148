// Stand-in for Mono.Android's java.lang.Class: a Java class over managed reflection (the bound or managed type that stands for it).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Java.Lang.Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        internal AndroidHost.JniClass JniClass => (AndroidHost.JniClass)AndroidHost.JniRuntime.GetTarget(Handle);

        /// <summary>The type reflected on: the managed (bound) type, else the Java-side type.</summary>
        System.Type ReflectedType => JniClass.ManagedType ?? JniClass.JavaType;

        /// <summary>The Java name, dots between packages and $ before nested classes.</summary>
        public string Name => JniClass.Name.Replace('/', '.');

        public static Class FromType(System.Type type)
        {
            IntPtr handle = AndroidHost.JniRuntime.ClassHandle(AndroidHost.JniRuntime.ClassForManagedType(type));
            return GetObject<Class>(handle, JniHandleOwnership.DoNotTransfer);
        }

        /// <summary>The public member classes (nested types) of this class.</summary>
        public Class[] GetClasses()
        {
            System.Type type = ReflectedType;
            if (type == null)
            {
                return new Class[0];
            }
            return type.GetNestedTypes(BindingFlags.Public).Select(FromType).ToArray();
        }

        public Java.Lang.Reflect.Field[] GetFields()
        {
            System.Type type = ReflectedType;
            if (type == null)
            {
                return new Java.Lang.Reflect.Field[0];
            }
            var result = new List<Java.Lang.Reflect.Field>();
            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            foreach (MemberInfo member in type.GetFields(flags).Cast<MemberInfo>().Concat(type.GetProperties(flags)))
            {
                if ((member is PropertyInfo p && p.GetIndexParameters().Length > 0) || member.DeclaringType == typeof(Java.Lang.Object))
                {
                    continue;
                }
                result.Add(new Java.Lang.Reflect.Field(member, Java.Lang.Reflect.Field.JavaNameOf(member)));
            }
            return result.ToArray();
        }

        /// <summary>A public field (own or inherited) by its Java name.</summary>
        public Java.Lang.Reflect.Field GetField(string name)
        {
            return FindField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy);
        }

        /// <summary>A field declared by this class, of any access, by its Java name.</summary>
        public Java.Lang.Reflect.Field GetDeclaredField(string name)
        {
            return FindField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
        }

        Java.Lang.Reflect.Field FindField(string name, BindingFlags flags)
        {
            System.Type type = ReflectedType;
            MemberInfo member = null;
            if (type != null)
            {
                IEnumerable<MemberInfo> members = type.GetFields(flags).Cast<MemberInfo>()
                    .Concat(type.GetProperties(flags).Where(p => p.GetIndexParameters().Length == 0));
                member = Java.Lang.Reflect.Field.Match(members.ToList(), name);
            }
            if (member == null)
            {
                throw new NoSuchFieldException(name);
            }
            return new Java.Lang.Reflect.Field(member, name);
        }

        public Java.Lang.Reflect.Method[] GetMethods()
        {
            System.Type type = ReflectedType;
            if (type == null)
            {
                return new Java.Lang.Reflect.Method[0];
            }
            return type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static)
                .Where(m => !m.IsSpecialName)
                .Select(m => new Java.Lang.Reflect.Method(m))
                .ToArray();
        }

        /// <summary>The Java name of a managed type: its [Register] name, else its namespace in
        /// lower case and the type name ($ between nested types).</summary>
        public static string JavaNameOf(System.Type type)
        {
            return AndroidHost.JniRuntime.JniNameOf(type).Replace('/', '.');
        }

        public override string ToString() => (ReflectedType != null && ReflectedType.IsInterface ? "interface " : "class ") + Name;
    }
}
