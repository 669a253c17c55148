// Stand-in for Snowplow.Tracker.Models.SelfDescribingJson: a schema name with its data.
using System.Collections.Generic;

namespace Snowplow.Tracker.Models
{
    /// <summary>A block of data tagged with the schema that describes it.</summary>
    public class SelfDescribingJson
    {
        public SelfDescribingJson(string schema, Dictionary<string, object> data)
        {
            Schema = schema;
            Data = data == null ? new Dictionary<string, object>() : new Dictionary<string, object>(data);
        }

        public string Schema { get; }
        public IReadOnlyDictionary<string, object> Data { get; }
    }
}
