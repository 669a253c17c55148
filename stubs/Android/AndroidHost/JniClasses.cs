// Stand-in JNI (engine): Java classes by name (replacements carry [JavaClass], bindings [Register]) and method/field ids.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;

namespace AndroidHost
{
    public static partial class JniRuntime
    {
        static readonly Dictionary<string, JniClass> classes = new Dictionary<string, JniClass>();
        static readonly Dictionary<string, Type> javaTypes = new Dictionary<string, Type>();
        static readonly Dictionary<string, Type> managedTypes = new Dictionary<string, Type>();
        static readonly HashSet<Assembly> indexed = new HashSet<Assembly>();
        static bool scannedAppFolder;

        /// <summary>The class with a JNI name ("a/b/C", "a/b/C$D"); its types are looked up in the
        /// loaded assemblies and the ones they reference.</summary>
        public static JniClass FindJniClass(string name)
        {
            lock (gate)
            {
                if (classes.TryGetValue(name, out JniClass cls))
                {
                    return cls;
                }
                Index();
                if (!javaTypes.ContainsKey(name) && !scannedAppFolder)
                {
                    // A replacement library is referenced by no code (only through JNI names), so
                    // it is loaded from the app's folder, as Android loads classes from the APK.
                    scannedAppFolder = true;
                    LoadAppFolder();
                    Index();
                }
                cls = new JniClass(name);
                javaTypes.TryGetValue(name, out Type javaType);
                managedTypes.TryGetValue(name, out Type managedType);
                cls.JavaType = javaType ?? BuiltInJavaType(name);
                cls.ManagedType = managedType;
                classes[name] = cls;
                return cls;
            }
        }

        static Type BuiltInJavaType(string name)
        {
            switch (name)
            {
                case "java/lang/String": return typeof(string);
                case "java/lang/Integer": return typeof(int);
                case "java/lang/Long": return typeof(long);
                case "java/lang/Float": return typeof(float);
                case "java/lang/Boolean": return typeof(bool);
                case "java/lang/Object": return typeof(object);
                case "java/lang/Class": return typeof(JniClass);
                default: return null;
            }
        }

        /// <summary>Indexes [JavaClass] and [Register] type names of the loaded assemblies, first
        /// loading what they reference (a replacement assembly is loaded only when first used).</summary>
        static void Index()
        {
            var pending = new Queue<Assembly>(AppDomain.CurrentDomain.GetAssemblies().Where(a => !IsFramework(a.GetName().Name) && !indexed.Contains(a)));
            while (pending.Count > 0)
            {
                Assembly assembly = pending.Dequeue();
                if (!indexed.Add(assembly))
                {
                    continue;
                }
                foreach (AssemblyName reference in assembly.GetReferencedAssemblies())
                {
                    if (IsFramework(reference.Name))
                    {
                        continue;
                    }
                    try
                    {
                        pending.Enqueue(Assembly.Load(reference));
                    }
                    catch (System.IO.IOException)
                    {
                    }
                    catch (BadImageFormatException)
                    {
                    }
                }
                IndexTypes(assembly);
            }
        }

        static void LoadAppFolder()
        {
            var loaded = new HashSet<string>(AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetName().Name));
            foreach (string file in System.IO.Directory.GetFiles(AppContext.BaseDirectory, "*.dll"))
            {
                string name = System.IO.Path.GetFileNameWithoutExtension(file);
                if (IsFramework(name) || loaded.Contains(name))
                {
                    continue;
                }
                try
                {
                    Assembly.Load(AssemblyName.GetAssemblyName(file));
                }
                catch (System.IO.IOException)
                {
                }
                catch (BadImageFormatException)
                {
                }
            }
        }

        static void IndexTypes(Assembly assembly)
        {
            Type[] types;
            try
            {
                types = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                types = e.Types.Where(t => t != null).ToArray();
            }
            foreach (Type type in types)
            {
                var java = type.GetCustomAttribute<JavaClassAttribute>(false);
                if (java != null)
                {
                    javaTypes[java.Name] = type;
                }
                var register = type.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null && !register.Name.Contains('('))
                {
                    // An Invoker shares its Java name with the type it wraps; keep the wrapped one.
                    if (!managedTypes.TryGetValue(register.Name, out Type known) || (known.Name.EndsWith("Invoker") && !type.Name.EndsWith("Invoker")))
                    {
                        managedTypes[register.Name] = type;
                    }
                }
            }
        }

        static bool IsFramework(string name) => name.StartsWith("System", StringComparison.Ordinal)
            || name.StartsWith("Microsoft", StringComparison.Ordinal) || name == "mscorlib" || name == "netstandard"
            || name.StartsWith("xunit", StringComparison.Ordinal) || name.StartsWith("testhost", StringComparison.Ordinal)
            || name.StartsWith("Newtonsoft", StringComparison.Ordinal) || name.StartsWith("NuGet", StringComparison.Ordinal);

        /// <summary>The handle of a class object (one per class).</summary>
        public static IntPtr ClassHandle(JniClass cls)
        {
            lock (gate)
            {
                if (handles.TryGetValue(cls, out IntPtr h))
                {
                    return h;
                }
                h = NextHandle();
                entries[h] = new JniEntry { Target = cls };
                handles[cls] = h;
                return h;
            }
        }

        internal static JniClass ClassOf(IntPtr jclass)
        {
            return GetTarget(jclass) as JniClass ?? throw new ArgumentException("Not a class handle: 0x" + jclass.ToString("x"));
        }

        /// <summary>The class of a managed type: by its [Register] name, else one named after the
        /// type, which is its own Java side (a stand-in framework type or an app type).</summary>
        public static JniClass ClassForManagedType(Type type)
        {
            string name = JniNameOf(type);
            JniClass cls = FindJniClass(name);
            lock (gate)
            {
                if (cls.ManagedType == null)
                {
                    cls.ManagedType = type;
                }
                if (cls.JavaType == null && type.GetCustomAttribute<RegisterAttribute>(false) == null)
                {
                    cls.JavaType = type;
                }
            }
            return cls;
        }

        /// <summary>The class of a Java-side type.</summary>
        internal static JniClass ClassForJavaType(Type type)
        {
            string name = type.GetCustomAttribute<JavaClassAttribute>(false)?.Name;
            return name != null ? FindJniClass(name) : ClassForManagedType(type);
        }

        /// <summary>The Java class to create for a managed peer type: the class of the nearest
        /// bound base ([Register(..., DoNotGenerateAcw=true)]) that has a Java side; a type with
        /// no such base (a listener implementor) is its own Java side.</summary>
        internal static JniClass ClassForPeerType(Type type)
        {
            for (Type t = type; t != null && t != typeof(Java.Lang.Object); t = t.BaseType)
            {
                var register = t.GetCustomAttribute<RegisterAttribute>(false);
                if (register != null && register.DoNotGenerateAcw)
                {
                    JniClass cls = FindJniClass(register.Name);
                    if (cls.JavaType != null)
                    {
                        return cls;
                    }
                }
            }
            return ClassForManagedType(type);
        }

        /// <summary>The class of the object a handle names.</summary>
        internal static JniClass ClassOfObject(IntPtr jobject)
        {
            object target = GetTarget(jobject);
            if (target == null)
            {
                return null;
            }
            if (target is JniClass)
            {
                return FindJniClass("java/lang/Class");
            }
            if (target is JniCallbackProxy proxy)
            {
                return ClassForJavaType(proxy.JavaInterface);
            }
            if (IsValueLike(target))
            {
                return FindJniClass(target is string ? "java/lang/String" : target is int ? "java/lang/Integer"
                    : target is long ? "java/lang/Long" : target is float ? "java/lang/Float" : target is bool ? "java/lang/Boolean" : "java/lang/Object");
            }
            Type type = target.GetType();
            for (Type t = type; t != null; t = t.BaseType)
            {
                if (t.GetCustomAttribute<JavaClassAttribute>(false) != null)
                {
                    return ClassForJavaType(t);
                }
            }
            return ClassForManagedType(type);
        }

        internal static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            if (obj == IntPtr.Zero)
            {
                return true;
            }
            JniClass cls = ClassOf(clazz);
            object target = GetTarget(obj);
            if (cls.JavaType != null && cls.JavaType.IsInstanceOfType(target))
            {
                return true;
            }
            if (cls.ManagedType != null && cls.ManagedType.IsInstanceOfType(target))
            {
                return true;
            }
            return target is Java.Lang.Object jo && jo.GetType().GetInterfaces()
                .Any(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name == cls.Name);
        }

        /// <summary>The JNI name of a managed type: its own [Register] or [JavaClass] name, else
        /// its namespace in lower case and its name, with $ between nested types.</summary>
        public static string JniNameOf(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            if (register != null)
            {
                return register.Name;
            }
            var java = type.GetCustomAttribute<JavaClassAttribute>(false);
            if (java != null)
            {
                return java.Name;
            }
            string simple = JavaSimpleName(type);
            for (Type outer = type.DeclaringType; outer != null; outer = outer.DeclaringType)
            {
                simple = JavaSimpleName(outer) + "$" + simple;
            }
            Type top = type;
            while (top.DeclaringType != null)
            {
                top = top.DeclaringType;
            }
            string ns = (top.Namespace ?? string.Empty).ToLowerInvariant().Replace('.', '/');
            return ns.Length == 0 ? simple : ns + "/" + simple;
        }

        static string JavaSimpleName(Type type)
        {
            string name = type.Name;
            int tick = name.IndexOf('`');
            if (tick >= 0)
            {
                name = name.Substring(0, tick);
            }
            // Bound interfaces carry an I before the Java name (IAttributeSet for AttributeSet).
            if (type.IsInterface && name.Length > 2 && name[0] == 'I' && char.IsUpper(name[1]))
            {
                name = name.Substring(1);
            }
            return name;
        }

        /// <summary>True when a type is a managed subclass with a Java callable wrapper: not bound
        /// itself (no [Register(..., DoNotGenerateAcw=true)]).</summary>
        internal static bool IsJcw(Type type)
        {
            var register = type.GetCustomAttribute<RegisterAttribute>(false);
            return register == null || !register.DoNotGenerateAcw;
        }

        // ---- member ids ----

        internal static IntPtr MemberId(IntPtr jclass, string name, string signature, bool isStatic, bool isField)
        {
            JniClass cls = ClassOf(jclass);
            string key = cls.Name + "\n" + name + "\n" + signature + "\n" + isStatic + isField;
            lock (gate)
            {
                if (!memberIds.TryGetValue(key, out IntPtr id))
                {
                    id = NextHandle();
                    members[id] = new JniMember(cls, name, signature, isStatic, isField);
                    memberIds[key] = id;
                }
                return id;
            }
        }

        internal static JniMember Member(IntPtr id)
        {
            lock (gate)
            {
                if (!members.TryGetValue(id, out JniMember member))
                {
                    throw new ArgumentException("Unknown JNI member id 0x" + id.ToString("x"));
                }
                return member;
            }
        }
    }
}
