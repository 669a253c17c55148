// Stand-in for Snowplow.Tracker.Configuration: what the tracker is started with besides the collector.
namespace Snowplow.Tracker.Configuration
{
    /// <summary>The tracker's namespace, application id and the user agent it reports.</summary>
    public class TrackerConfiguration
    {
        public TrackerConfiguration(string trackerNamespace, string appId, string userAgent)
        {
            TrackerNamespace = trackerNamespace;
            AppId = appId;
            UserAgent = userAgent;
        }

        public string TrackerNamespace { get; }
        public string AppId { get; }
        public string UserAgent { get; }
    }
}
