// Stand-in for the installed app's package facts and the device's background work; part of stubs/Android.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Util;

namespace AndroidHost
{
    public static partial class Device
    {
        private static int backgroundWork;

        /// <summary>The security patch level the device reports (Build.VERSION.SecurityPatch).</summary>
        public static string SecurityPatch { get; set; } = DefaultSecurityPatch;

        /// <summary>The patch level a fresh device reports.</summary>
        public const string DefaultSecurityPatch = "2021-03-05";

        /// <summary>The app's package name: the namespace of its Application class, in lower case.</summary>
        public static string PackageName
        {
            get
            {
                // The package name comes from a namespace or the assembly name here, where Android
                // takes it from the app's manifest.
                var app = App?.GetType() ?? AppAssembly?.GetTypes().FirstOrDefault(t => typeof(Application).IsAssignableFrom(t));
                return (app?.Namespace ?? AppAssembly?.GetName().Name ?? "app").ToLowerInvariant();
            }
        }

        /// <summary>The app's version name: its assembly's informational version (or major.minor.build).</summary>
        public static string AppVersionName
        {
            get
            {
                // Android reports the manifest's versionName, while this stub reads the version
                // from assembly attributes.
                var info = AppAssembly?.GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;
                if (!string.IsNullOrEmpty(info))
                {
                    int plus = info.IndexOf('+');
                    return plus < 0 ? info : info.Substring(0, plus);
                }
                var v = AppAssembly?.GetName().Version ?? new Version(1, 0, 0);
                return v.ToString(3);
            }
        }

        /// <summary>The app's label: the [Application] Label, else @string/app_name (the manifest's
        /// usual label), else the launcher activity's Label.</summary>
        public static string AppLabel
        {
            get
            {
                var label = App?.GetType().GetCustomAttribute<ApplicationAttribute>()?.Label;
                if (label != null)
                {
                    return AppResources.ResolveText(label);
                }
                var appName = AppResources.GetString("app_name");
                if (appName != null)
                {
                    return appName;
                }
                label = AppAssembly == null ? null : LayoutBuilder.SafeTypes(AppAssembly).Select(t => t.GetCustomAttribute<ActivityAttribute>()).FirstOrDefault(a => a != null && a.MainLauncher)?.Label;
                return label == null ? PackageName : AppResources.ResolveText(label);
            }
        }

        /// <summary>The app's private data folder (/data/user/0/&lt;package&gt; on the device).</summary>
        public static string AppDataFolder
        {
            get
            {
                var root = FileSystemRoot ?? throw new InvalidOperationException("The device is not running; call Device.Start first.");
                var path = Path.Combine(root, "data", "user", "0", PackageName);
                Directory.CreateDirectory(path);
                return path;
            }
        }

        /// <summary>Runs work off the UI thread; Settle waits for it.</summary>
        internal static void RunInBackground(Action work)
        {
            Interlocked.Increment(ref backgroundWork);
            ThreadPool.QueueUserWorkItem(_ =>
            {
                try
                {
                    work();
                }
                catch (Exception e)
                {
                    ReportError(e);
                }
                finally
                {
                    Interlocked.Decrement(ref backgroundWork);
                }
            });
        }

        internal static bool BackgroundBusy => Volatile.Read(ref backgroundWork) > 0;

        /// <summary>Changes device state: "securitypatch" here, everything else in DeviceState.</summary>
        public static string Set(string key, string value)
        {
            if (string.Equals(key, "securitypatch", StringComparison.OrdinalIgnoreCase))
            {
                if (!DateTime.TryParseExact(value, "yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out _))
                {
                    return "error: securitypatch takes yyyy-MM-dd";
                }
                SecurityPatch = value;
                return "ok";
            }
            try
            {
                DeviceState.Set(key, value);
            }
            catch (ArgumentException e)
            {
                return "error: " + e.Message;
            }
            if (IsRunning)
            {
                Settle();
            }
            return "ok";
        }
    }

    /// <summary>Fragments declared in layouts with &lt;fragment android:name="..."&gt;.</summary>
    internal static class Fragments
    {
        public static void AttachDeclared(Context context, Android.Views.View container, XmlAttributeSet attrs)
        {
            var name = attrs.Get("android:name") ?? attrs.Get("class");
            if (name == null || !(context is AndroidX.Fragment.App.FragmentActivity activity))
            {
                return;
            }
            // The class name is matched without regard to case here, while Android loads the named
            // class exactly as written.
            var type = LayoutBuilder.LoadedAssemblies().SelectMany(LayoutBuilder.SafeTypes)
                .FirstOrDefault(t => typeof(AndroidX.Fragment.App.Fragment).IsAssignableFrom(t) && string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase));
            if (type == null)
            {
                throw new InvalidOperationException("Fragment class " + name + " is not in the app.");
            }
            if (container.Id == -1)
            {
                throw new InvalidOperationException("<fragment android:name=\"" + name + "\"> needs an android:id.");
            }
            var fragment = (AndroidX.Fragment.App.Fragment)Activator.CreateInstance(type, true);
            activity.SupportFragmentManager.BeginTransaction().Add(container.Id, fragment, attrs.Get("android:tag")).Commit();
        }
    }
}
