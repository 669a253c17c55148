// Replacement for Cryoprison's detector: checks the device for root when it is made.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cryoprison
{
    /// <summary>
    /// Looks for the files a rooted Android device has: su and busybox binaries, superuser apps and
    /// their data. The checks run once, when the detector is made. (The stand-in host reports no
    /// build tags, so a test-keys build is not among the signs.)
    /// </summary>
    internal sealed class JailbreakDetector : IJailbreakDetector
    {
        /// <summary>Places where su binaries are installed when a device is rooted.</summary>
        internal static readonly string[] SuPaths =
        {
            "/sbin/su",
            "/system/bin/su",
            "/system/xbin/su",
            "/system/sd/xbin/su",
            "/system/bin/failsafe/su",
            "/system/xbin/daemonsu",
            "/data/local/su",
            "/data/local/bin/su",
            "/data/local/xbin/su",
            "/su/bin/su",
            "/cache/su",
            "/dev/su",
        };

        /// <summary>Busybox, which root kits install next to su.</summary>
        internal static readonly string[] BusyboxPaths =
        {
            "/sbin/busybox",
            "/system/bin/busybox",
            "/system/xbin/busybox",
            "/data/local/busybox",
        };

        /// <summary>Superuser apps and the data folders of the apps that grant root.</summary>
        internal static readonly string[] SuperuserPaths =
        {
            "/system/app/Superuser.apk",
            "/system/app/SuperSU.apk",
            "/system/app/SuperSU",
            "/system/etc/init.d/99SuperSUDaemon",
            "/data/data/com.noshufou.android.su",
            "/data/data/eu.chainfire.supersu",
            "/data/data/com.koushikdutta.superuser",
            "/data/data/com.topjohnwu.magisk",
        };

        private readonly List<string> violations = new List<string>();

        public JailbreakDetector(IEnvironment env)
        {
            if (env == null)
            {
                throw new ArgumentNullException(nameof(env));
            }
            CheckPaths(env, SuPaths, "su binary found at ");
            CheckPaths(env, BusyboxPaths, "busybox found at ");
            CheckPaths(env, SuperuserPaths, "superuser app or data found at ");
        }

        public bool IsJailbroken => violations.Count > 0;

        public IEnumerable<string> Violations => violations.ToList();

        private void CheckPaths(IEnvironment env, IEnumerable<string> paths, string what)
        {
            foreach (var path in paths)
            {
                if (env.PathExists(path))
                {
                    violations.Add(what + path);
                }
            }
        }
    }
}
