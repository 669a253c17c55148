// Stand-in for Snowplow.Tracker.Models.Contexts: custom contexts attached to tracked events.
using System.Collections.Generic;

namespace Snowplow.Tracker.Models.Contexts
{
    /// <summary>A context that can be attached to an event.</summary>
    public interface IContext
    {
    }

    /// <summary>
    /// Base of the app's contexts: a subclass adds its values with DoAdd, then sets schema and
    /// context in Build.
    /// </summary>
    public abstract class AbstractContext<T> : IContext where T : AbstractContext<T>
    {
        protected string schema;
        protected SelfDescribingJson context;
        protected Dictionary<string, object> data = new Dictionary<string, object>();

        /// <summary>
        /// Sets a value. A null value is left out unless force is set.
        /// </summary>
        protected void DoAdd(string key, object value, bool force = false)
        {
            if (value != null || force)
            {
                data[key] = value;
            }
        }

        public abstract T Build();
    }
}
