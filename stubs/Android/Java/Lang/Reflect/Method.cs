// Stand-in for Mono.Android's java.lang.reflect.Method: a method over a managed method of the same name.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang.Reflect
{
    public sealed class Method : Java.Lang.Object
    {
        readonly MethodInfo method;

        internal Method(MethodInfo method)
        {
            this.method = method;
            var register = method.GetCustomAttribute<RegisterAttribute>();
            Name = register != null ? register.Name : char.ToLowerInvariant(method.Name[0]) + method.Name.Substring(1);
        }

        /// <summary>The Java name: the [Register] name, else the managed name in camel case.</summary>
        public string Name { get; }

        /// <summary>Calls the method on receiver (null for a static one) with Java arguments.</summary>
        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args)
        {
            ParameterInfo[] parameters = method.GetParameters();
            args = args ?? new Java.Lang.Object[] { null };
            if (args.Length != parameters.Length)
            {
                throw new IllegalArgumentException("wrong number of arguments: " + args.Length + ", expected " + parameters.Length);
            }
            if (!method.IsStatic && receiver == null)
            {
                throw new NullPointerException("method " + Name + " on a null object");
            }
            var values = new object[args.Length];
            for (int i = 0; i < args.Length; i++)
            {
                values[i] = ConvertArgument(args[i], parameters[i].ParameterType, Name);
            }
            object result;
            try
            {
                result = method.Invoke(method.IsStatic ? null : receiver, values);
            }
            catch (TargetInvocationException e)
            {
                throw new InvocationTargetException(e.InnerException);
            }
            return AndroidHost.JniRuntime.ToJavaLangObject(result);
        }

        /// <summary>Turns a Java value (a boxed number, a java.lang.String) into the managed
        /// parameter type.</summary>
        internal static object ConvertArgument(object value, System.Type type, string member)
        {
            if (value is Java.Lang.Object jo && !type.IsInstanceOfType(value))
            {
                object target = AndroidHost.JniRuntime.GetTarget(jo.Handle);
                if (target != null && !(target is Java.Lang.Object))
                {
                    value = target;
                }
            }
            if (value == null)
            {
                if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
                {
                    throw new IllegalArgumentException("null for " + type.Name + " in " + member);
                }
                return null;
            }
            if (type.IsInstanceOfType(value))
            {
                return value;
            }
            System.Type plain = Nullable.GetUnderlyingType(type) ?? type;
            if (value is IConvertible && (plain.IsPrimitive || plain == typeof(string)))
            {
                // Convert.ChangeType also narrows and parses (a long 5 becomes int 5, the string
                // "5" becomes 5), where Java's invoke only unboxes and widens, and otherwise
                // throws IllegalArgumentException; an out-of-range or unparsable value throws
                // OverflowException or FormatException here instead.
                return Convert.ChangeType(value, plain);
            }
            if (plain.IsEnum && value is IConvertible)
            {
                return System.Enum.ToObject(plain, value);
            }
            throw new IllegalArgumentException("argument type mismatch in " + member + ": " + value.GetType().Name + " for " + type.Name);
        }

        public override string ToString() => method.DeclaringType?.Name + "." + Name;
    }

    public class InvocationTargetException : Java.Lang.ReflectiveOperationException
    {
        /// <summary>
        /// The message here is copied from the target, whereas Java's InvocationTargetException
        /// built from a target has a null message.
        /// </summary>
        public InvocationTargetException(System.Exception target)
            : base(target?.Message, target)
        {
        }
    }
}
