// Stand-in for Snowplow.Tracker.Tracker: one tracker that keeps the events it is given in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Snowplow.Tracker.Configuration;
using Snowplow.Tracker.Endpoints;
using Snowplow.Tracker.Models.Adapters;
using Snowplow.Tracker.Models.Events;

namespace Snowplow.Tracker
{
    /// <summary>
    /// The single tracker. Between Start and Stop it accepts events and keeps them, with the
    /// payload each would be sent as, in the order tracked; nothing goes over the network.
    /// </summary>
    public class Tracker
    {
        private static readonly Tracker instance = new Tracker();

        private readonly object sync = new object();
        private readonly List<IEvent> events = new List<IEvent>();
        private readonly List<Payload> payloads = new List<Payload>();

        private Tracker()
        {
        }

        public static Tracker Instance => instance;

        public bool Started { get; private set; }

        public SnowplowHttpCollectorEndpoint Endpoint { get; private set; }

        public TrackerConfiguration Configuration { get; private set; }

        /// <summary>Every event tracked, oldest first.</summary>
        public IReadOnlyList<IEvent> TrackedEvents
        {
            get
            {
                lock (sync)
                {
                    return events.ToList();
                }
            }
        }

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

        /// <summary>The payloads of the tracked events, in the same order as TrackedEvents.</summary>
        public IReadOnlyList<Payload> Payloads
        {
            get
            {
                lock (sync)
                {
                    return payloads.ToList();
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
                Endpoint = endpoint;
                Configuration = configuration;
                events.Clear();
                payloads.Clear();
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

        /// <summary>Keeps the event and its payload; an event tracked while stopped is an error.</summary>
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
                var payload = newEvent.GetPayload();
                payload.Add("tna", Configuration.TrackerNamespace);
                payload.Add("aid", Configuration.AppId);
                payload.Add("ua", Configuration.UserAgent);
                payload.Add("p", "mob");
                events.Add(newEvent);
                payloads.Add(payload);
            }
        }
    }
}
