// Stand-in for Mono.Android's java.net namespace (imported by WifiHelper): an IP address and its text form.
using System;

namespace Java.Net
{
    public class InetAddress : Java.Lang.Object
    {
        readonly System.Net.IPAddress address;

        InetAddress(System.Net.IPAddress address)
        {
            this.address = address;
        }

        /// <summary>Parses a literal address (the stand-in does no name lookup).</summary>
        public static InetAddress GetByName(string host)
        {
            if (!System.Net.IPAddress.TryParse(host, out System.Net.IPAddress ip))
            {
                throw new UnknownHostException(host);
            }
            return new InetAddress(ip);
        }

        public string HostAddress => address.ToString();

        public override string ToString() => "/" + address;
    }

    public class UnknownHostException : Java.IO.IOException
    {
        public UnknownHostException(string host)
            : base(host)
        {
        }
    }
}
