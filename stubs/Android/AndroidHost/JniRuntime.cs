// Stand-in JNI (engine): the table from handles to Java-side objects and managed peers, classes, ids, calls and callbacks.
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
        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, JniEntry> entries = new Dictionary<IntPtr, JniEntry>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<IntPtr, JniMember> members = new Dictionary<IntPtr, JniMember>();
        static readonly Dictionary<string, IntPtr> memberIds = new Dictionary<string, IntPtr>();
        static long next = 0x10000;

        /// <summary>The JNIEnv* handed to n_ callbacks.</summary>
        public static readonly IntPtr EnvHandle = new IntPtr(0x0E0E0);

        static IntPtr NextHandle()
        {
            next += 8;
            return new IntPtr(next);
        }

        // ---- handles ----

        /// <summary>A new handle for a value-like Java object (a string, a boxed number).</summary>
        public static IntPtr NewLocalRef(object value)
        {
            if (value == null)
            {
                return IntPtr.Zero;
            }
            lock (gate)
            {
                IntPtr h = NextHandle();
                entries[h] = new JniEntry { Target = value };
                return h;
            }
        }

        /// <summary>The handle of an object made in managed code: it is its own Java side.</summary>
        internal static IntPtr RegisterManagedObject(Java.Lang.Object peer)
        {
            lock (gate)
            {
                if (handles.TryGetValue(peer, out IntPtr existing))
                {
                    return existing;
                }
                IntPtr h = NextHandle();
                entries[h] = new JniEntry { Target = peer, Peer = peer, JcwType = IsJcw(peer.GetType()) ? peer.GetType() : null };
                handles[peer] = h;
                return h;
            }
        }

        /// <summary>Ties a managed peer to its handle (Java.Lang.Object.SetHandle).</summary>
        internal static void BindPeer(IntPtr handle, Java.Lang.Object peer)
        {
            lock (gate)
            {
                if (!entries.TryGetValue(handle, out JniEntry entry))
                {
                    throw new ArgumentException("Unknown JNI handle 0x" + handle.ToString("x"));
                }
                if (entry.Peer != null)
                {
                    return;
                }
                entry.Peer = peer;
                if (entry.Target == null)
                {
                    entry.Target = peer;
                    handles[peer] = handle;
                }
                if (IsJcw(peer.GetType()))
                {
                    entry.JcwType = peer.GetType();
                }
            }
        }

        /// <summary>The handle naming a Java-side object (one handle per object; strings and boxed
        /// numbers get a new one each time, as JNI local references do).</summary>
        public static IntPtr ToHandle(object target)
        {
            if (target == null)
            {
                return IntPtr.Zero;
            }
            if (target is Java.Lang.Object jo)
            {
                return jo.Handle;
            }
            if (target is Type type)
            {
                return ClassHandle(ClassForJavaType(type));
            }
            if (IsValueLike(target))
            {
                return NewLocalRef(target);
            }
            lock (gate)
            {
                if (handles.TryGetValue(target, out IntPtr h))
                {
                    return h;
                }
                h = NextHandle();
                entries[h] = new JniEntry { Target = target };
                handles[target] = h;
                return h;
            }
        }

        static bool IsValueLike(object target) => target is string || target.GetType().IsPrimitive;

        /// <summary>True for Java objects whose toString is their own value.</summary>
        internal static bool HasOwnText(object target) => IsValueLike(target);

        /// <summary>The Java-side object a handle names.</summary>
        public static object GetTarget(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            return Entry(handle).Target;
        }

        static JniEntry Entry(IntPtr handle)
        {
            lock (gate)
            {
                if (!entries.TryGetValue(handle, out JniEntry entry))
                {
                    throw new ArgumentException("Unknown JNI handle 0x" + handle.ToString("x"));
                }
                return entry;
            }
        }

        /// <summary>The managed peer of a Java-side object (for a replacement: its bound view or
        /// object), or null while it has none.</summary>
        public static Java.Lang.Object PeerOf(object javaObject)
        {
            lock (gate)
            {
                return handles.TryGetValue(javaObject, out IntPtr h) ? entries[h].Peer : null;
            }
        }

        /// <summary>
        /// Unlike JNI's DeleteLocalRef, which frees any local reference, this stub removes a handle
        /// only when its target is a string or primitive value and it has no peer. Class handles,
        /// peer handles and other object handles stay in the table and keep resolving after the
        /// call.
        /// </summary>
        internal static void DeleteLocalRef(IntPtr handle)
        {
            lock (gate)
            {
                if (entries.TryGetValue(handle, out JniEntry entry) && entry.Peer == null && entry.Target != null && IsValueLike(entry.Target))
                {
                    entries.Remove(handle);
                }
            }
        }

        // ---- peers ----

        /// <summary>Java.Lang.Object.GetObject: the managed peer of handle as type, made with the
        /// type's (IntPtr, JniHandleOwnership) constructor (the Invoker for an interface or an
        /// abstract class) when there is none.</summary>
        public static object GetObject(IntPtr handle, JniHandleOwnership transfer, Type type)
        {
            if (handle == IntPtr.Zero)
            {
                return null;
            }
            JniEntry entry = Entry(handle);
            if (entry.Peer != null && type.IsInstanceOfType(entry.Peer))
            {
                return entry.Peer;
            }
            if (entry.Target != null && type.IsInstanceOfType(entry.Target))
            {
                return entry.Target;
            }
            Type peerType = PeerTypeFor(entry.Target, type);
            if (peerType == null)
            {
                throw new InvalidCastException("Unable to convert instance of type '" + entry.Target?.GetType().FullName + "' to type '" + type.FullName + "'.");
            }
            object peer;
            try
            {
                peer = Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
                    null, new object[] { handle, transfer }, CultureInfo.InvariantCulture);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
            return peer;
        }

        static Type PeerTypeFor(object target, Type wanted)
        {
            Type candidate = null;
            if (target is string)
            {
                candidate = typeof(Java.Lang.String);
            }
            else if (target is int)
            {
                candidate = typeof(Java.Lang.Integer);
            }
            else if (target is long)
            {
                candidate = typeof(Java.Lang.Long);
            }
            else if (target is float)
            {
                candidate = typeof(Java.Lang.Float);
            }
            else if (target is bool)
            {
                candidate = typeof(Java.Lang.Boolean);
            }
            else if (target is JniClass)
            {
                candidate = typeof(Java.Lang.Class);
            }
            if (candidate != null)
            {
                return wanted.IsAssignableFrom(candidate) ? candidate : null;
            }
            // The most derived bound type of the Java-side object's class that fits.
            for (Type t = target?.GetType(); t != null && candidate == null; t = t.BaseType)
            {
                string name = t.GetCustomAttribute<JavaClassAttribute>()?.Name;
                Type managed = name == null ? null : FindJniClass(name).ManagedType;
                if (managed != null && wanted.IsAssignableFrom(managed))
                {
                    candidate = managed;
                }
            }
            candidate = candidate ?? wanted;
            if (candidate.IsInterface)
            {
                return InvokerOfInterface(candidate);
            }
            if (candidate.IsAbstract)
            {
                return candidate.Assembly.GetType(candidate.FullName + "Invoker")
                    ?? (candidate.DeclaringType == null ? null : candidate.Assembly.GetType(candidate.Namespace + "." + candidate.Name + "Invoker"));
            }
            return candidate;
        }

        static Type InvokerOfInterface(Type iface)
        {
            var register = iface.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null && !string.IsNullOrEmpty(register.Connector))
            {
                Type invoker = ResolveTypeName(register.Connector, iface.Assembly);
                if (invoker != null)
                {
                    return invoker;
                }
            }
            return iface.Assembly.GetType((iface.DeclaringType != null ? iface.DeclaringType.FullName + "+" : iface.Namespace + ".") + iface.Name + "Invoker");
        }

        /// <summary>Resolves "Ns.Outer/Inner" or "Ns.Outer/Inner, Assembly".</summary>
        internal static Type ResolveTypeName(string name, Assembly fallback)
        {
            string typeName = name.Trim().Replace('/', '+');
            Type type = Type.GetType(typeName, false);
            if (type == null && fallback != null)
            {
                int comma = typeName.IndexOf(',');
                type = fallback.GetType(comma < 0 ? typeName : typeName.Substring(0, comma).Trim());
            }
            if (type == null)
            {
                int comma = typeName.IndexOf(',');
                string bare = comma < 0 ? typeName : typeName.Substring(0, comma).Trim();
                type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(bare)).FirstOrDefault(t => t != null);
            }
            return type;
        }

        /// <summary>A value read by reflection as a Java object (boxed numbers, java.lang.String).</summary>
        public static Java.Lang.Object ToJavaLangObject(object value)
        {
            switch (value)
            {
                case null: return null;
                case Java.Lang.Object jo: return jo;
                case string s: return new Java.Lang.String(s);
                case bool b: return new Java.Lang.Boolean(b);
                case int i: return new Java.Lang.Integer(i);
                case long l: return new Java.Lang.Long(l);
                case float f: return new Java.Lang.Float(f);
                default: return (Java.Lang.Object)GetObject(ToHandle(value), JniHandleOwnership.DoNotTransfer, typeof(Java.Lang.Object));
            }
        }

        /// <summary>Java's toString of a Java-side value.</summary>
        public static string JavaToString(object target)
        {
            switch (target)
            {
                case null: return null;
                case string s: return s;
                case bool b: return b ? "true" : "false";
                // Java's Float.toString and Double.toString switch to E notation for magnitudes
                // below 10^-3 and from 10^7 up, so 1e7f prints as "1.0E7". This stub always writes
                // fixed digits with at least one decimal, so 1e7f gives "10000000.0", while 2.5f
                // gives "2.5" in both.
                case float f: return f.ToString("0.0##########", CultureInfo.InvariantCulture);
                case double d: return d.ToString("0.0##########", CultureInfo.InvariantCulture);
                case IFormattable x: return x.ToString(null, CultureInfo.InvariantCulture);
                default: return target.ToString();
            }
        }

        internal static string JavaEnumName(object target)
        {
            if (target is JavaEnum constant)
            {
                return constant.JavaName;
            }
            MethodInfo name = target?.GetType().GetMethod("name", Type.EmptyTypes);
            return name != null ? (string)name.Invoke(target, null) : target?.ToString();
        }

        internal static Array GetArray(IntPtr arrayHandle, JniHandleOwnership transfer, Type elementType)
        {
            if (arrayHandle == IntPtr.Zero)
            {
                return null;
            }
            var source = (Array)GetTarget(arrayHandle);
            Array result = Array.CreateInstance(elementType, source.Length);
            for (int i = 0; i < source.Length; i++)
            {
                object item = source.GetValue(i);
                if (item == null || elementType.IsPrimitive || elementType == typeof(string))
                {
                    result.SetValue(item is string || item == null ? item : Convert.ChangeType(item, elementType, CultureInfo.InvariantCulture), i);
                }
                else
                {
                    result.SetValue(GetObject(ToHandle(item), JniHandleOwnership.DoNotTransfer, elementType), i);
                }
            }
            return result;
        }
    }
}
