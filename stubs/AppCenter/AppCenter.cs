// Stand-in for Microsoft.AppCenter.AppCenter: records that the SDK was started and with which services.
using System;
using System.Collections.Generic;

namespace Microsoft.AppCenter
{
    /// <summary>
    /// Entry point of the crash and analytics service. Nothing is sent anywhere: Start keeps the
    /// services it was given.
    /// </summary>
    public static class AppCenter
    {
        private static readonly object Sync = new object();
        private static readonly List<Type> StartedServices = new List<Type>();

        /// <summary>
        /// Starts the given services. As the SDK does, a service that is already started is not
        /// started again, and a call without a secret only writes an error and starts nothing.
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
                foreach (var service in services ?? Array.Empty<Type>())
                {
                    if (service != null && !StartedServices.Contains(service))
                    {
                        StartedServices.Add(service);
                    }
                }
            }
        }
    }
}
