using System;
using System.Collections.Generic;
using MIRINOR.Common;
using Snowplow.Tracker;
using Snowplow.Tracker.Configuration;
using Snowplow.Tracker.Endpoints;
using Snowplow.Tracker.Models.Contexts;
using Snowplow.Tracker.Models.Events;

namespace MultieplatformApp
{
    /// <summary>
    /// Screen-view analytics over the Snowplow tracker. Init starts the tracker once; every screen
    /// then reports itself by name. Until Init has run, and after Shutdown, screen views are only
    /// logged.
    /// </summary>
    public static class WogaaTracker
    {
        /// <summary>The tracker namespace the events are sent under.</summary>
        public const string TrackerNamespace = "WOGAA";

        private static readonly object Sync = new object();
        private static MobileApplicationContext applicationContext;

        /// <summary>
        /// Starts the tracker against the collector at collectorHost. A tracker that is already
        /// running is left as it is.
        /// </summary>
        public static void Init(string collectorHost, HttpProtocol protocol, int? port, string userAgent, HttpMethod method)
        {
            lock (Sync)
            {
                if (Tracker.Instance.Started)
                {
                    return;
                }
                var endpoint = new SnowplowHttpCollectorEndpoint(collectorHost, protocol, port, method);
                string appId = global::Android.App.Application.Context?.PackageName;
                Tracker.Instance.Start(endpoint, new TrackerConfiguration(TrackerNamespace, appId, userAgent));
                applicationContext = BuildApplicationContext();
                DebugLog.Log($"WogaaTracker started for {endpoint.Uri}");
            }
        }

        /// <summary>Stops the tracker; later screen views are only logged.</summary>
        public static void Shutdown()
        {
            lock (Sync)
            {
                if (Tracker.Instance.Started)
                {
                    Tracker.Instance.Stop();
                    DebugLog.Log("WogaaTracker stopped");
                }
            }
        }

        /// <summary>Tracks a view of the named screen, with the app's version context when known.</summary>
        public static void TrackScreenView(string screenName)
        {
            if (string.IsNullOrWhiteSpace(screenName))
            {
                return;
            }
            lock (Sync)
            {
                if (!Tracker.Instance.Started)
                {
                    DebugLog.Log($"WogaaTracker not started; screen view {screenName} not tracked");
                    return;
                }
                var contexts = new List<IContext>();
                if (applicationContext != null)
                {
                    contexts.Add(applicationContext);
                }
                var screenView = new ScreenView()
                    .SetName(screenName)
                    .SetId(Guid.NewGuid().ToString())
                    .SetCustomContext(contexts)
                    .Build();
                Tracker.Instance.Track(screenView);
            }
        }

        /// <summary>
        /// The app's build and version as a context, or null when the package version cannot be
        /// read in the form the context needs (three dot-separated parts).
        /// </summary>
        private static MobileApplicationContext BuildApplicationContext()
        {
            try
            {
                return new MobileApplicationContext().Build();
            }
            catch (Exception e)
            {
                DebugLog.Log("WogaaTracker: no application context: " + e.Message, DebugLogLevel.WARNING);
                return null;
            }
        }
    }
}
