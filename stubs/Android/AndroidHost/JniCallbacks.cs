// Stand-in JNI (engine): calls from the Java side into managed code through the binding's own n_ callbacks, found by the connector of [Register(name, signature, connector)].
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using Android.Runtime;

namespace AndroidHost
{
    /// <summary>The Java side of a managed object seen through a Java interface of a replaced
    /// library: each call goes to the managed object's n_ callback for that interface method.</summary>
    public class JniCallbackProxy : DispatchProxy
    {
        internal IntPtr Handle;
        internal Type JavaInterface;

        protected override object Invoke(MethodInfo targetMethod, object[] args)
        {
            return JniRuntime.CallInterfaceMethod(Handle, JavaInterface, targetMethod, args ?? new object[0]);
        }
    }

    public static partial class JniRuntime
    {
        static readonly Dictionary<string, Delegate> overrideHandlers = new Dictionary<string, Delegate>();

        internal static object ProxyFor(JniEntry entry, IntPtr handle, Type javaInterface)
        {
            if (!javaInterface.IsInterface)
            {
                throw new Java.Lang.ClassCastException(entry.Target?.GetType().FullName + " cannot be cast to " + javaInterface.FullName);
            }
            lock (gate)
            {
                entry.Proxies = entry.Proxies ?? new Dictionary<Type, object>();
                if (!entry.Proxies.TryGetValue(javaInterface, out object proxy))
                {
                    proxy = DispatchProxy.Create(javaInterface, typeof(JniCallbackProxy));
                    var p = (JniCallbackProxy)proxy;
                    p.Handle = handle;
                    p.JavaInterface = javaInterface;
                    entry.Proxies[javaInterface] = proxy;
                    handles[proxy] = handle;
                }
                return proxy;
            }
        }

        /// <summary>A Java-side call of a Java interface method on a managed object: finds the
        /// bound interface (same Java name) the object implements, the method's [Register], and
        /// calls the n_ callback its connector names.</summary>
        internal static object CallInterfaceMethod(IntPtr handle, Type javaInterface, MethodInfo javaMethod, object[] args)
        {
            Java.Lang.Object peer = Entry(handle).Peer;
            string javaName = javaInterface.GetCustomAttribute<JavaClassAttribute>(false)?.Name;
            Type bound = peer?.GetType().GetInterfaces()
                .FirstOrDefault(i => i.GetCustomAttribute<RegisterAttribute>(false)?.Name == javaName);
            if (bound == null)
            {
                throw new Java.Lang.ClassCastException(peer?.GetType().FullName + " does not implement " + javaName);
            }
            foreach (MethodInfo method in bound.GetMethods())
            {
                var register = method.GetCustomAttribute<RegisterAttribute>(false);
                if (register == null || !NameMatches(javaMethod.Name, register.Name)
                    || ParseSignature(register.Signature, out _).Length != args.Length)
                {
                    continue;
                }
                Delegate handler = Handler(register.Connector, bound);
                object result = CallHandler(handler, handle, register.Signature, args);
                return ToJavaResult(result, register.Signature, javaMethod.ReturnType);
            }
            throw new Java.Lang.NoSuchMethodException(javaName + "." + javaMethod.Name);
        }

        /// <summary>Called by a replacement's overridable (abstract in Java) method: when the
        /// object's managed peer is a managed subclass overriding the bound method (name,
        /// signature), calls that override through its n_ callback and returns true. A nonvirtual
        /// call from the peer's own base call is not sent back.</summary>
        public static bool CallOverride(object javaThis, string name, string signature, out object result, params object[] args)
        {
            result = null;
            IntPtr handle;
            JniEntry entry;
            lock (gate)
            {
                if (!handles.TryGetValue(javaThis, out handle))
                {
                    return false;
                }
                entry = entries[handle];
            }
            if (entry.JcwType == null || entry.Peer == null)
            {
                return false;
            }
            if (ReferenceEquals(nonvirtualTarget, javaThis) && nonvirtualKey == name + signature)
            {
                nonvirtualTarget = null;
                nonvirtualKey = null;
                return false;
            }
            Delegate handler = OverrideHandler(entry.JcwType, name, signature);
            if (handler == null)
            {
                return false;
            }
            object raw = CallHandler(handler, handle, signature, args);
            ParseSignature(signature, out string returns);
            result = returns == "V" ? null : returns[0] == 'L' || returns[0] == '[' ? GetTarget((IntPtr)raw) : raw;
            return true;
        }

        /// <summary>The n_ handler of the bound method (name, signature) when type overrides it in
        /// managed code; null otherwise.</summary>
        static Delegate OverrideHandler(Type type, string name, string signature)
        {
            string key = type.AssemblyQualifiedName + "\n" + name + signature;
            lock (gate)
            {
                if (overrideHandlers.TryGetValue(key, out Delegate known))
                {
                    return known;
                }
            }
            Delegate found = null;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null && found == null; t = t.BaseType)
            {
                foreach (MethodInfo method in t.GetMethods(flags))
                {
                    var register = method.GetCustomAttribute<RegisterAttribute>(false);
                    if (register == null || register.Name != name || register.Signature != signature || string.IsNullOrEmpty(register.Connector))
                    {
                        continue;
                    }
                    MethodInfo implementation = MostDerived(type, method);
                    if (implementation != null && IsJcw(implementation.DeclaringType))
                    {
                        found = Handler(register.Connector, method.DeclaringType);
                    }
                    break;
                }
            }
            lock (gate)
            {
                overrideHandlers[key] = found;
            }
            return found;
        }

        static MethodInfo MostDerived(Type type, MethodInfo method)
        {
            MethodInfo baseDefinition = method.GetBaseDefinition();
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            for (Type t = type; t != null; t = t.BaseType)
            {
                MethodInfo found = t.GetMethods(flags).FirstOrDefault(m => m.GetBaseDefinition() == baseDefinition);
                if (found != null)
                {
                    return found.IsAbstract ? null : found;
                }
            }
            return null;
        }

        /// <summary>Calls the static handler a connector names ("GetXHandler", or
        /// "GetXHandler:Ns.Outer/IInvoker, Assembly") and returns the delegate it gives.</summary>
        static Delegate Handler(string connector, Type declaring)
        {
            string methodName = connector;
            Type type = declaring;
            int colon = connector.IndexOf(':');
            if (colon >= 0)
            {
                methodName = connector.Substring(0, colon);
                type = ResolveTypeName(connector.Substring(colon + 1), declaring.Assembly)
                    ?? throw new TypeLoadException("Connector type not found: " + connector);
            }
            MethodInfo getter = type.GetMethod(methodName, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)
                ?? throw new MissingMethodException(type.FullName, methodName);
            return (Delegate)getter.Invoke(null, null);
        }

        /// <summary>Calls an n_ callback as Java does: (JNIEnv*, this handle, arguments in JNI form).</summary>
        static object CallHandler(Delegate handler, IntPtr self, string signature, object[] args)
        {
            string[] descriptors = ParseSignature(signature, out _);
            var values = new object[descriptors.Length + 2];
            values[0] = EnvHandle;
            values[1] = self;
            for (int i = 0; i < descriptors.Length; i++)
            {
                values[i + 2] = descriptors[i][0] == 'L' || descriptors[i][0] == '[' ? ToHandle(args[i]) : args[i];
            }
            try
            {
                return handler.DynamicInvoke(values);
            }
            catch (TargetInvocationException e)
            {
                ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        static object ToJavaResult(object raw, string signature, Type wanted)
        {
            ParseSignature(signature, out string returns);
            if (returns == "V")
            {
                return null;
            }
            if (returns[0] == 'L' || returns[0] == '[')
            {
                return ToJava((IntPtr)raw, wanted);
            }
            return raw;
        }
    }
}
