namespace MIRINOR.Common.Model
{
    /// <summary>
    /// The service's answer to an OTP: on success the Wi-Fi (PEAP) user id and password made for
    /// the registration.
    /// </summary>
    public class WifiConfigModel
    {
        /// <summary>
        /// <see cref="AMS.AmsStatusCode.WIFICONFIG_VALID"/>, <see cref="AMS.AmsStatusCode.OTP_VALIDATE_INVALID"/>
        /// or another code of the service.
        /// </summary>
        public int status;
        public string userid;
        public string password;
        /// <summary>The service's message when the status is not valid.</summary>
        public string errormessage;
        /// <summary>The service's code for the status, shown with the message.</summary>
        public string retcode;
    }
}
