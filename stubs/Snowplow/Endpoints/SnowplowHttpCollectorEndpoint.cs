// Stand-in for Snowplow.Tracker.Endpoints: the collector address the tracker is started with.
using System;

namespace Snowplow.Tracker.Endpoints
{
    public enum HttpProtocol
    {
        HTTP,
        HTTPS
    }

    public enum HttpMethod
    {
        GET,
        POST
    }

    /// <summary>
    /// The collector the events would go to. It only works out the address; the stand-in sends
    /// nothing.
    /// </summary>
    public class SnowplowHttpCollectorEndpoint
    {
        public SnowplowHttpCollectorEndpoint(string host, HttpProtocol protocol = HttpProtocol.HTTP, int? port = null, HttpMethod method = HttpMethod.GET)
        {
            if (string.IsNullOrWhiteSpace(host))
            {
                throw new ArgumentException("A collector host is required.", nameof(host));
            }
            Host = host.Trim();
            Protocol = protocol;
            Port = port;
            Method = method;
        }

        public string Host { get; }
        public HttpProtocol Protocol { get; }
        public int? Port { get; }
        public HttpMethod Method { get; }

        /// <summary>
        /// The collector address: POST goes to the tp2 path, GET to the pixel path "i".
        /// </summary>
        public Uri Uri
        {
            get
            {
                var builder = new UriBuilder(Protocol == HttpProtocol.HTTPS ? "https" : "http", Host)
                {
                    Path = Method == HttpMethod.POST ? "com.snowplowanalytics.snowplow/tp2" : "i"
                };
                if (Port.HasValue)
                {
                    builder.Port = Port.Value;
                }
                return builder.Uri;
            }
        }
    }
}
