// Stand-in for Snowplow.Tracker.Models.Events: the screen-view event the app tracks.
using System;
using System.Collections.Generic;
using System.Linq;
using Snowplow.Tracker.Models.Adapters;
using Snowplow.Tracker.Models.Contexts;

namespace Snowplow.Tracker.Models.Events
{
    /// <summary>An event the tracker accepts.</summary>
    public interface IEvent
    {
        /// <summary>The name/value pairs that would be sent for this event.</summary>
        Payload GetPayload();

        IReadOnlyList<IContext> Contexts { get; }
    }

    /// <summary>A screen view, named by the screen, built with the Set methods and Build.</summary>
    public class ScreenView : IEvent
    {
        public const string Schema = "iglu:com.snowplowanalytics.snowplow/screen_view/jsonschema/1-0-0";

        private readonly List<IContext> contexts = new List<IContext>();
        private bool built;

        public string Name { get; private set; }
        public string Id { get; private set; }
        public DateTime Timestamp { get; private set; }

        public IReadOnlyList<IContext> Contexts => contexts.ToList();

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
            built = true;
            return this;
        }

        public Payload GetPayload()
        {
            if (!built)
            {
                throw new InvalidOperationException("Build the screen view before tracking it.");
            }
            var payload = new Payload();
            payload.Add("e", "ue");
            payload.Add("ue_schema", Schema);
            payload.Add("name", Name);
            payload.Add("id", Id);
            payload.Add("dtm", new DateTimeOffset(Timestamp).ToUnixTimeMilliseconds().ToString());
            var schemas = contexts.Select(c => c.GetJson()?.Schema).Where(s => s != null).ToList();
            if (schemas.Count > 0)
            {
                payload.Add("co_schemas", string.Join(",", schemas));
            }
            return payload;
        }
    }
}
