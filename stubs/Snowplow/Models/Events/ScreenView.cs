// Stand-in for Snowplow.Tracker.Models.Events: the screen-view event the app tracks.
using System;
using System.Collections.Generic;
using System.Linq;
using Snowplow.Tracker.Models.Contexts;

namespace Snowplow.Tracker.Models.Events
{
    /// <summary>An event the tracker accepts.</summary>
    public interface IEvent
    {
    }

    /// <summary>A screen view, named by the screen, built with the Set methods and Build.</summary>
    public class ScreenView : IEvent
    {
        private readonly List<IContext> contexts = new List<IContext>();

        public string Name { get; private set; }
        public string Id { get; private set; }
        public DateTime Timestamp { get; private set; }

        public ScreenView SetName(string name)
        {
            Name = name;
            return this;
        }

        public ScreenView SetId(string id)
        {
            Id = id;
            return this;
        }

        public ScreenView SetCustomContext(List<IContext> customContexts)
        {
            contexts.Clear();
            if (customContexts != null)
            {
                contexts.AddRange(customContexts.Where(c => c != null));
            }
            return this;
        }

        /// <summary>
        /// Completes the event: a name or an id is required, and the time is taken now.
        /// </summary>
        public ScreenView Build()
        {
            if (string.IsNullOrWhiteSpace(Name) && string.IsNullOrWhiteSpace(Id))
            {
                throw new ArgumentException("A screen view needs a name or an id.");
            }
            Timestamp = DateTime.UtcNow;
            return this;
        }
    }
}
