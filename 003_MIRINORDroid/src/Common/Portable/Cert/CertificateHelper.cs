using System;

namespace MIRINOR.Common.Portable.Cert
{
    /// <summary>
    /// Bundled certificates for the shared code, read through the platform implementation that
    /// <see cref="Init"/> registers (AndroidCertificateHelper on Android).
    /// </summary>
    public static class CertificateHelper
    {
        static volatile ICertificateHelper implementation;

        public static void Init(ICertificateHelper helper)
        {
            implementation = helper;
        }

        /// <summary>The text of the bundled certificate; throws before Init or when it is missing.</summary>
        public static string GetBundledCertificate(string certificateName)
        {
            var impl = implementation;
            if (impl == null)
            {
                throw new InvalidOperationException("CertificateHelper is used before Init registered a platform implementation.");
            }
            return impl.GetBundledCertificate(certificateName);
        }
    }
}
