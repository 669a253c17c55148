// Stand-in JNI (engine): calls, fields and object creation on the Java side, converting JValue arguments by the JNI signature.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace AndroidHost
{
    public static unsafe partial class JniRuntime
    {
        [ThreadStatic] static object nonvirtualTarget;
        [ThreadStatic] static string nonvirtualKey;

        // ---- signatures ----

        /// <summary>Splits "(IJLa/b;[F)V" into its parameter descriptors and return descriptor.</summary>
        internal static string[] ParseSignature(string signature, out string returns)
        {
            var result = new List<string>();
            int i = 1;
            while (signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                {
                    i++;
                }
                if (signature[i] == 'L')
                {
                    i = signature.IndexOf(';', i);
                }
                i++;
                result.Add(signature.Substring(start, i - start));
            }
            returns = signature.Substring(i + 1);
            return result.ToArray();
        }

        static Type PrimitiveOf(char c)
        {
            switch (c)
            {
                case 'Z': return typeof(bool);
                case 'B': return typeof(sbyte);
                case 'C': return typeof(char);
                case 'S': return typeof(short);
                case 'I': return typeof(int);
                case 'J': return typeof(long);
                case 'F': return typeof(float);
                case 'D': return typeof(double);
                default: return null;
            }
        }

        /// <summary>True when a CLR parameter type is the Java type of a descriptor.</summary>
        static bool Fits(string descriptor, Type type, bool strict)
        {
            Type primitive = descriptor.Length == 1 ? PrimitiveOf(descriptor[0]) : null;
            if (primitive != null)
            {
                return type == primitive;
            }
            if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
            {
                return false;
            }
            if (!strict)
            {
                return true;
            }
            if (descriptor[0] == '[')
            {
                return type.IsArray && Fits(descriptor.Substring(1), type.GetElementType(), true);
            }
            string name = descriptor.Substring(1, descriptor.Length - 2);
            switch (name)
            {
                case "java/lang/String": return type == typeof(string);
                case "java/lang/CharSequence": return type == typeof(string);
                case "java/lang/Integer": return type == typeof(int?);
                case "java/lang/Long": return type == typeof(long?);
                case "java/lang/Float": return type == typeof(float?);
                case "java/lang/Boolean": return type == typeof(bool?);
                case "java/lang/Class": return type == typeof(Type);
                case "java/lang/Object": return type == typeof(object);
            }
            return JniNameOf(type) == name;
        }

        static string PascalCase(string javaName)
        {
            if (javaName.Contains('_') || (javaName.Length > 1 && javaName.All(c => !char.IsLower(c))))
            {
                // CONSTANT_NAME -> ConstantName
                return string.Concat(javaName.Split('_', StringSplitOptions.RemoveEmptyEntries)
                    .Select(w => char.ToUpperInvariant(w[0]) + w.Substring(1).ToLowerInvariant()));
            }
            // JNI method names match only exactly. NameMatches here also accepts the PascalCase
            // form, so "getText" finds GetText.
            return char.ToUpperInvariant(javaName[0]) + javaName.Substring(1);
        }

        /// <summary>A Java-side member answers to its Java name, or the same name in PascalCase.</summary>
        static bool NameMatches(string clrName, string javaName) => clrName == javaName || clrName == PascalCase(javaName);

        static MethodBase ResolveMethod(JniMember member, Type type, bool isStatic)
        {
            lock (gate)
            {
                if (member.Resolved.TryGetValue(type, out MemberInfo known))
                {
                    return (MethodBase)known;
                }
            }
            string[] parameters = ParseSignature(member.Signature, out _);
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            IEnumerable<MethodBase> candidates = member.Name == "<init>"
                ? type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                : type.GetMethods(flags).Where(m => NameMatches(m.Name, member.Name));
            List<MethodBase> sized = candidates.Where(m => m.GetParameters().Length == parameters.Length).ToList();
            // JNI looks a method up by its exact name and signature. This stub first takes a
            // method of the same arity whose parameter types match the descriptors exactly.
            // Failing that, it takes the first one whose primitive parameters match and whose
            // other parameters are of any reference or nullable type.
            MethodBase found = sized.FirstOrDefault(m => m.GetParameters().Select((p, i) => Fits(parameters[i], p.ParameterType, true)).All(x => x))
                ?? sized.FirstOrDefault(m => m.GetParameters().Select((p, i) => Fits(parameters[i], p.ParameterType, false)).All(x => x));
            if (found == null)
            {
                // JNI reports a missing method with NoSuchMethodError, but this stub throws
                // Java.Lang.NoSuchMethodException instead.
                throw new Java.Lang.NoSuchMethodException(member.Class.Name + "." + member.Name + member.Signature + " in " + type.FullName);
            }
            lock (gate)
            {
                member.Resolved[type] = found;
            }
            return found;
        }

        // ---- argument and result conversion ----

        /// <summary>The Java-side value a handle stands for, as a parameter of type.</summary>
        internal static object ToJava(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            JniEntry entry = Entry(handle);
            object target = entry.Target;
            if (type.IsInstanceOfType(target))
            {
                return target;
            }
            Type plain = Nullable.GetUnderlyingType(type);
            if (plain != null && plain.IsInstanceOfType(target))
            {
                return target;
            }
            if (target is JniClass cls && type == typeof(Type))
            {
                return cls.JavaType;
            }
            if (target is Java.Lang.Object peer && type.IsInterface && type.GetCustomAttribute<JavaClassAttribute>(false) != null)
            {
                return ProxyFor(entry, handle, type);
            }
            throw new Java.Lang.ClassCastException((target?.GetType().FullName ?? "null") + " cannot be cast to " + type.FullName);
        }

        static object[] ConvertArguments(string[] descriptors, ParameterInfo[] parameters, JValue* args)
        {
            var values = new object[descriptors.Length];
            for (int i = 0; i < descriptors.Length; i++)
            {
                JValue v = args[i];
                switch (descriptors[i][0])
                {
                    case 'Z': values[i] = v.z; break;
                    case 'B': values[i] = v.b; break;
                    case 'C': values[i] = v.c; break;
                    case 'S': values[i] = v.s; break;
                    case 'I': values[i] = v.i; break;
                    case 'J': values[i] = v.j; break;
                    case 'F': values[i] = v.f; break;
                    case 'D': values[i] = v.d; break;
                    default: values[i] = ToJava(v.l, parameters[i].ParameterType); break;
                }
            }
            return values;
        }

        /// <summary>A Java-side result in the JNI form of its descriptor (a handle for objects).</summary>
        static object FromJava(object value, string descriptor)
        {
            switch (descriptor[0])
            {
                case 'V': return null;
                case 'L':
                case '[': return ToHandle(value);
                default: return Convert.ChangeType(value, PrimitiveOf(descriptor[0]), CultureInfo.InvariantCulture);
            }
        }

        static object Invoke(MethodBase method, object target, object[] values)
        {
            try
            {
                return method.Invoke(target, values);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        // ---- calls ----

        /// <summary>Calls an instance method of the Java-side object; nonvirtual calls run the Java
        /// class's own code even when the peer's managed subclass overrides the method.</summary>
        internal static object Call(IntPtr jobject, IntPtr jmethod, JValue* args, bool nonvirtual)
        {
            JniMember member = Member(jmethod);
            // In JNI a call on a null object is undefined and usually aborts the process. This
            // stub throws Java.Lang.NullPointerException instead.
            object target = GetTarget(jobject) ?? throw new Java.Lang.NullPointerException(member.Name + " on a null object");
            if (target is Java.Lang.Object && !(target is JniCallbackProxy) && member.Class.JavaType != null && !member.Class.JavaType.IsInstanceOfType(target))
            {
                // A managed object (a listener made in C#) called through its Java interface.
                target = ProxyFor(Entry(jobject), jobject, member.Class.JavaType);
            }
            MethodBase method = ResolveMethod(member, target.GetType(), false);
            object[] values = ConvertArguments(ParseSignature(member.Signature, out string returns), method.GetParameters(), args);
            object savedTarget = nonvirtualTarget;
            string savedKey = nonvirtualKey;
            if (nonvirtual)
            {
                nonvirtualTarget = target;
                nonvirtualKey = member.Name + member.Signature;
            }
            try
            {
                return FromJava(Invoke(method, target, values), returns);
            }
            finally
            {
                nonvirtualTarget = savedTarget;
                nonvirtualKey = savedKey;
            }
        }

        internal static object CallStatic(IntPtr jclass, IntPtr jmethod, JValue* args)
        {
            JniMember member = Member(jmethod);
            Type type = ClassOf(jclass).JavaType ?? throw new Java.Lang.NoSuchMethodException(member.Class.Name + "." + member.Name);
            MethodBase method = ResolveMethod(member, type, true);
            object[] values = ConvertArguments(ParseSignature(member.Signature, out string returns), method.GetParameters(), args);
            return FromJava(Invoke(method, null, values), returns);
        }

        // ---- fields ----

        static MemberInfo ResolveField(JniMember member, Type type, bool isStatic)
        {
            lock (gate)
            {
                if (member.Resolved.TryGetValue(type, out MemberInfo known))
                {
                    return known;
                }
            }
            BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | (isStatic ? BindingFlags.Static : BindingFlags.Instance) | BindingFlags.FlattenHierarchy;
            // JNI field IDs name only Java fields, matched exactly. This stub also accepts a
            // parameterless property, and either may carry the PascalCase form of the Java name,
            // so "MAX_VALUE" finds MaxValue.
            MemberInfo found = type.GetFields(flags).FirstOrDefault(f => NameMatches(f.Name, member.Name))
                ?? (MemberInfo)type.GetProperties(flags).FirstOrDefault(p => NameMatches(p.Name, member.Name) && p.GetIndexParameters().Length == 0);
            if (found == null)
            {
                // JNI reports a missing field with NoSuchFieldError, but this stub throws
                // Java.Lang.NoSuchFieldException instead.
                throw new Java.Lang.NoSuchFieldException(member.Class.Name + "." + member.Name + " in " + type.FullName);
            }
            lock (gate)
            {
                member.Resolved[type] = found;
            }
            return found;
        }

        internal static object GetField(IntPtr jobjectOrClass, IntPtr jfieldID, bool isStatic)
        {
            JniMember member = Member(jfieldID);
            object target = isStatic ? null : GetTarget(jobjectOrClass) ?? throw new Java.Lang.NullPointerException(member.Name + " of a null object");
            Type type = isStatic ? ClassOf(jobjectOrClass).JavaType : target.GetType();
            MemberInfo field = ResolveField(member, type, isStatic);
            object value = field is FieldInfo f ? f.GetValue(target) : ((PropertyInfo)field).GetValue(target);
            return FromJava(value, member.Signature);
        }

        internal static void SetField(IntPtr jobject, IntPtr jfieldID, object value, bool isHandle)
        {
            JniMember member = Member(jfieldID);
            object target = GetTarget(jobject) ?? throw new Java.Lang.NullPointerException(member.Name + " of a null object");
            MemberInfo field = ResolveField(member, target.GetType(), false);
            Type fieldType = field is FieldInfo fi ? fi.FieldType : ((PropertyInfo)field).PropertyType;
            // JNI stores a Set<Type>Field value as given. This stub runs primitives through
            // Convert.ChangeType to the field's CLR type, so an int value written to a long field
            // is widened rather than rejected.
            object converted = isHandle ? ToJava((IntPtr)value, fieldType) : Convert.ChangeType(value, fieldType, CultureInfo.InvariantCulture);
            if (field is FieldInfo f)
            {
                f.SetValue(target, converted);
            }
            else
            {
                ((PropertyInfo)field).SetValue(target, converted);
            }
        }

        // ---- object creation ----

        /// <summary>Allocates the Java-side object of a class (its constructor runs in
        /// FinishCreateInstance, after the managed peer has taken the handle). A class with no
        /// Java side (a listener implementor) gets a handle its managed peer fills.</summary>
        internal static IntPtr StartCreateInstance(JniClass cls)
        {
            Type type = cls.JavaType;
            lock (gate)
            {
                IntPtr h = NextHandle();
                if (type == null || type.IsInterface || type.IsAbstract || (cls.ManagedType != null && type == cls.ManagedType))
                {
                    entries[h] = new JniEntry();
                    return h;
                }
                object target = RuntimeHelpers.GetUninitializedObject(type);
                entries[h] = new JniEntry { Target = target };
                handles[target] = h;
                return h;
            }
        }

        internal static void FinishCreateInstance(IntPtr instance, string signature, JValue* args)
        {
            object target = GetTarget(instance);
            if (target == null || target is Java.Lang.Object)
            {
                // The managed object is its own Java side and is already constructed.
                return;
            }
            var ctorMember = new JniMember(ClassOfObject(instance), "<init>", signature, false, false);
            MethodBase ctor = ResolveMethod(ctorMember, target.GetType(), false);
            object[] values = ConvertArguments(ParseSignature(signature, out _), ctor.GetParameters(), args);
            Invoke(ctor, target, values);
            JniViewPeers.OnCreated(target, values);
        }
    }
}
