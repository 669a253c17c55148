// Stand-in for Android.Net.Wifi.WifiEnterpriseConfig: the 802.1X (EAP) settings of a network; part of stubs/Android.
using System.Linq;
using System.Text;

namespace Android.Net.Wifi
{
    /// <summary>The EAP settings of an enterprise Wi-Fi network.</summary>
    [Android.Runtime.Register("android/net/wifi/WifiEnterpriseConfig")]
    public class WifiEnterpriseConfig : Java.Lang.Object
    {
        private Java.Security.Cert.X509Certificate[] caCertificates;

        public WifiEnterpriseConfig()
        {
            EapMethod = WifiEapMethod.None;
            Phase2Method = WifiPhase2Method.None;
        }

        public WifiEapMethod EapMethod { get; set; }

        public WifiPhase2Method Phase2Method { get; set; }

        public string Identity { get; set; }

        public string Password { get; set; }

        public string DomainSuffixMatch { get; set; }

        /// <summary>The first CA certificate, or null; setting it replaces the list with that one
        /// (or clears it).</summary>
        public Java.Security.Cert.X509Certificate CaCertificate
        {
            get { return caCertificates != null && caCertificates.Length > 0 ? caCertificates[0] : null; }
            set { caCertificates = value == null ? null : new[] { value }; }
        }

        /// <summary>Sets the CA certificates that validate the server; null or empty clears them.</summary>
        public void SetCaCertificates(Java.Security.Cert.X509Certificate[] certs)
        {
            caCertificates = certs == null || certs.Length == 0 ? null : (Java.Security.Cert.X509Certificate[])certs.Clone();
        }

        /// <summary>True for the methods that authenticate the server with a certificate.</summary>
        internal bool UsesServerCertificate => EapMethod == WifiEapMethod.Peap || EapMethod == WifiEapMethod.Tls || EapMethod == WifiEapMethod.Ttls;

        /// <summary>A server-certificate method without a CA certificate cannot tell the real
        /// network from an impostor.</summary>
        internal bool IsInsecure => UsesServerCertificate && caCertificates == null;

        public override string ToString()
        {
            var sb = new StringBuilder();
            sb.Append("EAP: ").Append(EapMethod.ToString().ToUpperInvariant());
            if (Phase2Method != WifiPhase2Method.None)
            {
                sb.Append(" Phase2: ").Append(Phase2Method.ToString().ToUpperInvariant());
            }
            if (Identity != null)
            {
                sb.Append(" Identity: ").Append(Identity);
            }
            if (Password != null)
            {
                sb.Append(" Password: <set>");
            }
            if (!string.IsNullOrEmpty(DomainSuffixMatch))
            {
                sb.Append(" Domain: ").Append(DomainSuffixMatch);
            }
            if (caCertificates != null)
            {
                sb.Append(" CA: ").Append(string.Join("; ", caCertificates.Select(c => c.SubjectDN)));
            }
            return sb.ToString();
        }
    }
}
