/*
 * Connects Android asset access to the shared CertificateHelper. Init registers an instance, and
 * GetBundledCertificate returns the named asset's whole contents as text.
 */
using System.IO;
using Android.App;
using MIRINOR.Common.Portable.Cert;

namespace MIRINOR.Droid.Helper
{
    public class AndroidCertificateHelper : ICertificateHelper
    {
        public AndroidCertificateHelper()
        {
        }

        public static void Init() {
            CertificateHelper.Init(new AndroidCertificateHelper());
        }

        public string GetBundledCertificate(string certificateName)
        {
            string certificateData;
            using (var streamReader = new StreamReader(Android.App.Application.Context.Assets.Open(certificateName)))
            { 
                certificateData = streamReader.ReadToEnd();
            }
            return certificateData;
        }
    }
}
