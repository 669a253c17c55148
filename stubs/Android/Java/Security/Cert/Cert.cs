// Stand-in for Mono.Android's java.security.cert (CertificateFactory, Certificate, X509Certificate) over System.Security.Cryptography.
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Java.Security.Cert
{
    public class CertificateException : Java.Lang.Exception
    {
        public CertificateException(string message)
            : base(message)
        {
        }
    }

    public abstract class Certificate : Java.Lang.Object
    {
        protected Certificate(string type)
        {
            Type = type;
        }

        public string Type { get; }
    }

    public abstract class X509Certificate : Certificate
    {
        protected X509Certificate()
            : base("X.509")
        {
        }

        public abstract string SubjectDN { get; }
    }

    public class CertificateFactory : Java.Lang.Object
    {
        CertificateFactory()
        {
        }

        public static CertificateFactory GetInstance(string type)
        {
            if (!string.Equals(type, "X.509", StringComparison.OrdinalIgnoreCase))
            {
                throw new CertificateException(type + " not found");
            }
            return new CertificateFactory();
        }

        /// <summary>Reads one certificate, DER or PEM, from the stream.</summary>
        public Certificate GenerateCertificate(Stream inStream)
        {
            var buffer = new MemoryStream();
            // Reads the stream to its end, whereas Java's factory, given a stream that supports
            // mark and reset, stops just past the first certificate so the next one can be read.
            inStream.CopyTo(buffer);
            try
            {
                return new StoredX509Certificate(X509CertificateLoader.LoadCertificate(buffer.ToArray()));
            }
            catch (System.Security.Cryptography.CryptographicException e)
            {
                throw new CertificateException("Could not parse certificate: " + e.Message);
            }
        }

        sealed class StoredX509Certificate : X509Certificate
        {
            readonly X509Certificate2 certificate;

            public StoredX509Certificate(X509Certificate2 certificate)
            {
                this.certificate = certificate;
            }

            public override string SubjectDN => certificate.Subject;

            public override string ToString() => certificate.ToString();
        }
    }
}
