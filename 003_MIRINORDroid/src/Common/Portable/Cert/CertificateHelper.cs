namespace MIRINOR.Common.Portable.Cert
{
    /// <summary>
    /// Holds the platform implementation of <see cref="ICertificateHelper"/> that
    /// <see cref="Init"/> registers (AndroidCertificateHelper on Android).
    /// </summary>
    public static class CertificateHelper
    {
        static volatile ICertificateHelper implementation;

        public static void Init(ICertificateHelper helper)
        {
            implementation = helper;
        }
    }
}
