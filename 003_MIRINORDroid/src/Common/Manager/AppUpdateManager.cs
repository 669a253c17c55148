using System;
using System.Collections.Generic;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Service;
using Newtonsoft.Json.Linq;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// Asks the server for the newest version of the app in the store: its version, whether the
    /// update is forced, and the store link. HasNewAppVersion asks afresh; the force flag and the
    /// link come from that answer.
    /// </summary>
    public static class AppUpdateManager
    {
        /// <summary>The server's answer for one platform.</summary>
        class StoreVersion
        {
            public string version;
            public bool force;
            public string url;
        }

        static readonly object sync = new object();
        static readonly Dictionary<OSType, StoreVersion> answers = new Dictionary<OSType, StoreVersion>();
        static OSType lastAsked = OSType.ANDROID;

        /// <summary>
        /// True when the store's version for <paramref name="os"/> is newer than
        /// <paramref name="currentVersionName"/>. False when the server cannot be reached.
        /// </summary>
        public static bool HasNewAppVersion(OSType os, string currentVersionName)
        {
            StoreVersion store = Fetch(os);
            if (store == null || string.IsNullOrWhiteSpace(store.version))
            {
                return false;
            }
            return VersionHelper.IsNewer(store.version, currentVersionName);
        }

        /// <summary>The store's force flag for <paramref name="os"/>; false when the server cannot be reached.</summary>
        public static bool IsForceUpdateEnabled(OSType os)
        {
            StoreVersion store = Known(os) ?? Fetch(os);
            return store != null && store.force;
        }

        /// <summary>The store link of the platform last asked about; "" when the server cannot be reached.</summary>
        public static string GetUpdateUrl()
        {
            OSType os;
            lock (sync)
            {
                os = lastAsked;
            }
            StoreVersion store = Known(os) ?? Fetch(os);
            return store?.url ?? "";
        }

        static StoreVersion Known(OSType os)
        {
            lock (sync)
            {
                StoreVersion store;
                return answers.TryGetValue(os, out store) ? store : null;
            }
        }

        static StoreVersion Fetch(OSType os)
        {
            JObject answer = ServiceHttp.GetJson("api/app/version?os=" + os.ToString().ToLowerInvariant());
            lock (sync)
            {
                lastAsked = os;
                if (answer == null)
                {
                    answers.Remove(os);
                    return null;
                }
                var store = new StoreVersion
                {
                    version = (string)answer["version"],
                    force = answer["force"] != null && answer["force"].Type == JTokenType.Boolean && (bool)answer["force"],
                    url = (string)answer["url"],
                };
                answers[os] = store;
                return store;
            }
        }
    }
}
