// Stand-in for Microsoft.AppCenter.AppCenter: records that the SDK was started and with which services.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter
{
    /// <summary>
    /// Entry point of the crash and analytics service. Nothing is sent anywhere: Start keeps the
    /// app secret and the services it was given so the app's start can be checked.
    /// </summary>
    public static class AppCenter
    {
        private static readonly object Sync = new object();
        private static readonly List<Type> StartedServices = new List<Type>();

        /// <summary>True once Start has run with a non-empty app secret.</summary>
        public static bool Configured { get; private set; }

        /// <summary>The app secret passed to the first successful Start.</summary>
        public static string AppSecret { get; private set; }

        /// <summary>The service types started so far, each once, in the order they were started.</summary>
        public static IReadOnlyList<Type> Services
        {
            get
            {
                lock (Sync)
                {
                    return StartedServices.ToList();
                }
            }
        }

        /// <summary>
        /// Starts the given services. As the SDK does, the secret is taken from the first call, a
        /// service that is already started is not started again, and a call without a secret only
        /// writes an error and starts nothing.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            if (string.IsNullOrWhiteSpace(appSecret))
            {
                Console.Error.WriteLine("AppCenter: an app secret is required; nothing was started.");
                return;
            }
            lock (Sync)
            {
                if (!Configured)
                {
                    AppSecret = appSecret;
                    Configured = true;
                }
                foreach (var service in services ?? Array.Empty<Type>())
                {
                    if (service != null && !StartedServices.Contains(service))
                    {
                        StartedServices.Add(service);
                    }
                }
            }
        }

        /// <summary>True when the service type has been started.</summary>
        public static bool IsStarted(Type service)
        {
            lock (Sync)
            {
                return StartedServices.Contains(service);
            }
        }
    }
}
