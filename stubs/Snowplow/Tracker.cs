// Stand-in for Snowplow.Tracker.Tracker: one tracker that keeps the events it is given in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Snowplow.Tracker.Configuration;
using Snowplow.Tracker.Endpoints;
using Snowplow.Tracker.Models.Events;

namespace Snowplow.Tracker
{
    /// <summary>
    /// The single tracker. Between Start and Stop it accepts events and keeps them in the order
    /// tracked; nothing goes over the network.
    /// </summary>
    public class Tracker
    {
        private static readonly Tracker instance = new Tracker();

        private readonly object sync = new object();
        private readonly List<IEvent> events = new List<IEvent>();

        private Tracker()
        {
        }

        public static Tracker Instance => instance;

        public bool Started { get; private set; }

        /// <summary>The screen views tracked, oldest first.</summary>
        public IReadOnlyList<ScreenView> ScreenViews
        {
            get
            {
                lock (sync)
                {
                    return events.OfType<ScreenView>().ToList();
                }
            }
        }

        /// <summary>
        /// Starts the tracker with an empty record of events; starting it again while it runs is
        /// an error.
        /// </summary>
        public void Start(SnowplowHttpCollectorEndpoint endpoint, TrackerConfiguration configuration)
        {
            if (endpoint == null)
            {
                throw new ArgumentNullException(nameof(endpoint));
            }
            if (configuration == null)
            {
                throw new ArgumentNullException(nameof(configuration));
            }
            lock (sync)
            {
                if (Started)
                {
                    throw new InvalidOperationException("The tracker is already started.");
                }
                events.Clear();
                Started = true;
            }
        }

        /// <summary>Stops the tracker; the events tracked so far stay readable until the next Start.</summary>
        public void Stop()
        {
            lock (sync)
            {
                Started = false;
            }
        }

        /// <summary>Keeps the event; an event tracked while stopped is an error.</summary>
        public void Track(IEvent newEvent)
        {
            if (newEvent == null)
            {
                throw new ArgumentNullException(nameof(newEvent));
            }
            lock (sync)
            {
                if (!Started)
                {
                    throw new InvalidOperationException("The tracker is not started.");
                }
                events.Add(newEvent);
            }
        }
    }
}
