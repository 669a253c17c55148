// Stand-in for Microsoft.AppCenter.Analytics.Analytics: keeps tracked events in memory.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.AppCenter.Analytics
{
    /// <summary>One event as it was tracked.</summary>
    public sealed class TrackedEvent
    {
        public TrackedEvent(string name, IDictionary<string, string> properties)
        {
            Name = name;
            Properties = properties == null
                ? new Dictionary<string, string>()
                : new Dictionary<string, string>(properties);
            Time = DateTime.UtcNow;
        }

        public string Name { get; }
        public IReadOnlyDictionary<string, string> Properties { get; }
        public DateTime Time { get; }
    }

    /// <summary>
    /// The analytics service. Events are kept only while the service has been started through
    /// AppCenter.Start, as the SDK drops them otherwise.
    /// </summary>
    public class Analytics
    {
        private static readonly object Sync = new object();
        private static readonly List<TrackedEvent> TrackedEvents = new List<TrackedEvent>();

        /// <summary>The events tracked since the service was started, oldest first.</summary>
        public static IReadOnlyList<TrackedEvent> Events
        {
            get
            {
                lock (Sync)
                {
                    return TrackedEvents.ToList();
                }
            }
        }

        /// <summary>Records an event with optional properties.</summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (string.IsNullOrEmpty(name) || !AppCenter.IsStarted(typeof(Analytics)))
            {
                return;
            }
            lock (Sync)
            {
                TrackedEvents.Add(new TrackedEvent(name, properties));
            }
        }
    }
}
