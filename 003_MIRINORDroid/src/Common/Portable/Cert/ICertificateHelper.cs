namespace MIRINOR.Common.Portable.Cert
{
    /// <summary>The platform's access to certificates bundled with the app.</summary>
    public interface ICertificateHelper
    {
        /// <summary>The text of the bundled certificate file <paramref name="certificateName"/>.</summary>
        string GetBundledCertificate(string certificateName);
    }
}
