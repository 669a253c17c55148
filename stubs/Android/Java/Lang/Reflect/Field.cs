// Stand-in for Mono.Android's java.lang.reflect.Field: a field over a managed field or property of the same name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    public sealed class Field : Java.Lang.Object
    {
        readonly MemberInfo member;

        internal Field(MemberInfo member, string name)
        {
            this.member = member;
            Name = name;
        }

        public string Name { get; }

        /// <summary>Java's setAccessible/isAccessible.</summary>
        public bool Accessible { get; set; }

        /// <summary>The field's value in obj (null for a static field), as a Java object.</summary>
        public Java.Lang.Object Get(Java.Lang.Object obj)
        {
            object value = member is FieldInfo f ? f.GetValue(Receiver(obj)) : ((PropertyInfo)member).GetValue(Receiver(obj));
            return AndroidHost.JniRuntime.ToJavaLangObject(value);
        }

        public void SetBoolean(Java.Lang.Object obj, bool value)
        {
            SetValue(obj, value);
        }

        public void SetInt(Java.Lang.Object obj, int value)
        {
            SetValue(obj, value);
        }

        object Receiver(Java.Lang.Object obj)
        {
            bool isStatic = member is FieldInfo f ? f.IsStatic : (((PropertyInfo)member).GetMethod?.IsStatic ?? false);
            if (!isStatic && obj == null)
            {
                throw new NullPointerException("field " + Name + " of a null object");
            }
            return isStatic ? null : obj;
        }

        void SetValue(Java.Lang.Object obj, object value)
        {
            object receiver = Receiver(obj);
            if (member is FieldInfo field)
            {
                if (field.IsInitOnly || field.IsLiteral)
                {
                    throw new IllegalAccessException("final field " + Name);
                }
                field.SetValue(receiver, Method.ConvertArgument(value, field.FieldType, Name));
                return;
            }
            var property = (PropertyInfo)member;
            if (property.SetMethod == null)
            {
                throw new IllegalAccessException("final field " + Name);
            }
            property.SetValue(receiver, Method.ConvertArgument(value, property.PropertyType, Name));
        }

        /// <summary>The Java name of a managed member: its [Register] name, else its own.</summary>
        internal static string JavaNameOf(MemberInfo member)
        {
            var register = member.GetCustomAttribute<RegisterAttribute>();
            return register != null ? register.Name : member.Name;
        }

        /// <summary>Finds the member standing for Java field name: by [Register] name, by name,
        /// by name ignoring case, then without a leading "m" (Java's mField convention).</summary>
        internal static MemberInfo Match(IList<MemberInfo> members, string name)
        {
            MemberInfo found = members.FirstOrDefault(m => JavaNameOf(m) == name)
                ?? members.FirstOrDefault(m => string.Equals(m.Name, name, StringComparison.OrdinalIgnoreCase));
            if (found == null && name.Length > 1 && name[0] == 'm' && char.IsUpper(name[1]))
            {
                string rest = name.Substring(1);
                found = members.FirstOrDefault(m => string.Equals(m.Name, rest, StringComparison.OrdinalIgnoreCase)
                    || string.Equals(m.Name.TrimStart('_'), rest, StringComparison.OrdinalIgnoreCase));
            }
            return found;
        }

        public override string ToString() => Name;
    }
}
