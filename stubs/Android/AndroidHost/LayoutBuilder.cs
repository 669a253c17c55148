// Stand-in for Android's layout inflation (views built from the app's layout XML); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace AndroidHost
{
    /// <summary>The XML attributes of one layout element, keyed "android:x", "app:x" or the bare name.</summary>
    public sealed class XmlAttributeSet : Java.Lang.Object, Android.Util.IAttributeSet
    {
        private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();

        public XmlAttributeSet(XElement element)
        {
            ElementName = element.Name.LocalName;
            foreach (var a in element.Attributes())
            {
                if (a.IsNamespaceDeclaration)
                {
                    continue;
                }
                string ns = a.Name.NamespaceName;
                string prefix = ns == AppResources.AndroidNs ? "android:" : ns == AppResources.AppNs ? "app:" : ns.Length == 0 ? "" : (element.GetPrefixOfNamespace(ns) ?? "x") + ":";
                attributes.Add(new KeyValuePair<string, string>(prefix + a.Name.LocalName, a.Value));
            }
        }

        public string ElementName { get; }

        public string GetAttributeValue(string namespaceUri, string name)
        {
            string prefix = namespaceUri == AppResources.AndroidNs ? "android:" : namespaceUri == AppResources.AppNs ? "app:" : "";
            return Get(prefix + name);
        }

        /// <summary>The value of "android:text" style keys, or null.</summary>
        public string Get(string key)
        {
            foreach (var kv in attributes)
            {
                if (kv.Key == key)
                {
                    return kv.Value;
                }
            }
            return null;
        }
    }

    /// <summary>Builds view trees from <c>Resources/layout/*.xml</c>.</summary>
    public static class LayoutBuilder
    {
        private static readonly Dictionary<string, Type> typeCache = new Dictionary<string, Type>();
        private static readonly string[] plainNamespaces = { "Android.Widget", "Android.Views", "Android.Webkit" };

        internal static void Reset()
        {
            lock (typeCache)
            {
                typeCache.Clear();
            }
        }

        public static View Inflate(Context context, int layoutId, ViewGroup root, bool attachToRoot)
        {
            var doc = AppResources.LoadLayout(layoutId);
            var top = doc.Root;
            if (top.Name.LocalName == "merge")
            {
                if (root == null)
                {
                    throw new InvalidOperationException("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
                }
                AddChildren(context, top, root);
                return root;
            }
            var view = Build(context, top);
            // When there is a root but attachToRoot is false, Android still uses the root to make
            // layout params that fit that parent; here the root is simply ignored.
            if (root != null && attachToRoot)
            {
                root.AddView(view);
                return root;
            }
            return view;
        }

        private static View Build(Context context, XElement element)
        {
            string name = element.Name.LocalName;
            if (name == "include")
            {
                return BuildInclude(context, element, null);
            }
            var attrs = new XmlAttributeSet(element);
            if (name == "view")
            {
                name = attrs.Get("class") ?? "View";
            }
            View view;
            if (name == "fragment" || name == "androidx.fragment.app.FragmentContainerView")
            {
                view = new FrameLayout(context);
                view.InflatedFrom = name;
                ApplyCommon(view, attrs);
                Fragments.AttachDeclared(context, view, attrs);
                return view;
            }
            view = Create(context, name, attrs);
            view.InflatedFrom = element.Name.LocalName;
            view.Context ??= context;
            ApplyCommon(view, attrs);
            if (view is ViewGroup group)
            {
                AddChildren(context, element, group);
            }
            view.OnInflated(attrs);
            return view;
        }

        private static void AddChildren(Context context, XElement element, ViewGroup group)
        {
            foreach (var child in element.Elements())
            {
                string n = child.Name.LocalName;
                if (n == "requestFocus" || n == "tag")
                {
                    continue;
                }
                if (n == "include")
                {
                    BuildInclude(context, child, group);
                    continue;
                }
                group.AddView(Build(context, child));
            }
        }

        private static View BuildInclude(Context context, XElement include, ViewGroup parent)
        {
            var attrs = new XmlAttributeSet(include);
            var reference = AppResources.ParseReference(attrs.Get("layout"));
            if (reference == null)
            {
                throw new InvalidOperationException("<include> without layout=\"@layout/...\"");
            }
            var doc = AppResources.LoadXml("layout", reference.Value.Name);
            if (doc.Root.Name.LocalName == "merge")
            {
                if (parent == null)
                {
                    throw new InvalidOperationException("<merge /> included at the top of a layout");
                }
                AddChildren(context, doc.Root, parent);
                return parent;
            }
            var view = Build(context, doc.Root);
            // Android also lets the include element's layout_width and layout_height replace those
            // of the included root; only id and visibility carry over here.
            var id = AppResources.ParseIdReference(attrs.Get("android:id"));
            if (id != null)
            {
                view.Id = id.Value;
            }
            var visibility = attrs.Get("android:visibility");
            if (visibility != null)
            {
                view.Visibility = ParseVisibility(visibility);
            }
            parent?.AddView(view);
            return view;
        }

        private static View Create(Context context, string name, XmlAttributeSet attrs)
        {
            var type = FindViewType(name);
            if (type == null)
            {
                // A class this stand-in does not know: a plain container keeps the children and
                // the attributes; the dump shows the element name.
                return new FrameLayout(context, attrs);
            }
            var withAttrs = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context), typeof(Android.Util.IAttributeSet) }, null);
            try
            {
                if (withAttrs != null)
                {
                    return (View)withAttrs.Invoke(new object[] { context, attrs });
                }
                var plain = type.GetConstructor(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(Context) }, null);
                if (plain == null)
                {
                    throw new InvalidOperationException($"View class {type.FullName} has no (Context[, IAttributeSet]) constructor.");
                }
                return (View)plain.Invoke(new object[] { context });
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>The managed view type for a layout element name, or null.</summary>
        public static Type FindViewType(string name)
        {
            lock (typeCache)
            {
                if (typeCache.TryGetValue(name, out var cached))
                {
                    return cached;
                }
                Type found = null;
                if (!name.Contains('.'))
                {
                    var asm = typeof(View).Assembly;
                    foreach (var ns in plainNamespaces)
                    {
                        var t = asm.GetType(ns + "." + name);
                        if (t != null && typeof(View).IsAssignableFrom(t) && !t.IsAbstract)
                        {
                            found = t;
                            break;
                        }
                    }
                }
                else
                {
                    string jni = name.Replace('.', '/');
                    foreach (var asm in LoadedAssemblies())
                    {
                        foreach (var t in SafeTypes(asm))
                        {
                            if (!typeof(View).IsAssignableFrom(t) || t.IsAbstract)
                            {
                                continue;
                            }
                            var reg = t.GetCustomAttributes(typeof(Android.Runtime.RegisterAttribute), false).OfType<Android.Runtime.RegisterAttribute>().FirstOrDefault();
                            // The full-name match ignores case, unlike Android's class lookup,
                            // which is case-sensitive.
                            if ((reg != null && reg.Name == jni) || string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
                            {
                                found = t;
                                break;
                            }
                        }
                        if (found != null)
                        {
                            break;
                        }
                    }
                }
                typeCache[name] = found;
                return found;
            }
        }

        internal static IEnumerable<Assembly> LoadedAssemblies()
        {
            var app = Device.AppAssembly;
            if (app != null)
            {
                foreach (var r in app.GetReferencedAssemblies())
                {
                    try
                    {
                        Assembly.Load(r);
                    }
                    catch (Exception)
                    {
                        // An assembly that cannot load holds no view class for the layouts.
                    }
                }
            }
            return AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic);
        }

        internal static IEnumerable<Type> SafeTypes(Assembly asm)
        {
            try
            {
                return asm.GetTypes();
            }
            catch (ReflectionTypeLoadException e)
            {
                return e.Types.Where(t => t != null);
            }
        }

        /// <summary>A layout size in pixels: match_parent/fill_parent, wrap_content, or a number of dp/sp/px.</summary>
        internal static int ParseSize(string value)
        {
            switch (value)
            {
                // A missing size gives wrap_content here, whereas Android throws when layout_width
                // or layout_height is absent.
                case null:
                case "wrap_content":
                    return ViewGroup.LayoutParams.WrapContent;
                case "match_parent":
                case "fill_parent":
                    return ViewGroup.LayoutParams.MatchParent;
            }
            var m = System.Text.RegularExpressions.Regex.Match(value, @"^(-?[0-9.]+)(dp|dip|sp|px)?$");
            if (!m.Success)
            {
                return ViewGroup.LayoutParams.WrapContent;
            }
            float n = float.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture);
            // sp is scaled by display density alone, whereas Android scales sp by the scaled
            // density, which includes the user's font scale.
            return (int)(m.Groups[2].Value == "px" ? n : n * Android.Util.DisplayMetrics.ScreenDensity + 0.5f);
        }

        internal static ViewStates ParseVisibility(string value)
        {
            switch (value)
            {
                case "gone":
                    return ViewStates.Gone;
                case "invisible":
                    return ViewStates.Invisible;
                default:
                    return ViewStates.Visible;
            }
        }

        private static void ApplyCommon(View view, XmlAttributeSet attrs)
        {
            var id = AppResources.ParseIdReference(attrs.Get("android:id"));
            if (id != null)
            {
                view.Id = id.Value;
            }
            var visibility = attrs.Get("android:visibility");
            if (visibility != null)
            {
                view.Visibility = ParseVisibility(visibility);
            }
            if (attrs.Get("android:enabled") == "false")
            {
                view.Enabled = false;
            }
            var clickable = attrs.Get("android:clickable");
            if (clickable != null)
            {
                view.Clickable = clickable == "true";
            }
            var description = attrs.Get("android:contentDescription");
            if (description != null)
            {
                view.ContentDescription = AppResources.ResolveText(description);
            }
            if (attrs.Get("android:layout_width") != null || attrs.Get("android:layout_height") != null)
            {
                view.LayoutParameters = new ViewGroup.LayoutParams(ParseSize(attrs.Get("android:layout_width")), ParseSize(attrs.Get("android:layout_height")));
            }
            var tag = attrs.Get("android:tag");
            if (tag != null)
            {
                view.Tag = new Java.Lang.String(AppResources.ResolveText(tag));
            }
        }
    }
}
