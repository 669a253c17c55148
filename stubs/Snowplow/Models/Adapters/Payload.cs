// Stand-in for Snowplow.Tracker.Models.Adapters: the name/value form an event takes when tracked.
using System.Collections.Generic;

namespace Snowplow.Tracker.Models.Adapters
{
    /// <summary>Name/value pairs of one tracked event; null or empty values are left out.</summary>
    public class Payload
    {
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        public void Add(string name, string value)
        {
            if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(value))
            {
                values[name] = value;
            }
        }

        public IReadOnlyDictionary<string, string> Values => new Dictionary<string, string>(values);

        /// <summary>The value for name, or null when it was not set.</summary>
        public string Get(string name)
        {
            return values.TryGetValue(name, out var value) ? value : null;
        }
    }
}
