using MIRINOR.Common.Enums;

namespace MIRINOR.Common.Model
{
    /// <summary>
    /// A registration with the account management service (AMS): the service's answer to a request
    /// for an OTP, kept by the setup screens until the OTP is validated.
    /// </summary>
    public class UserRegistrationModel
    {
        /// <summary>
        /// <see cref="AMS.AmsStatusCode.USER_NEW"/>, <see cref="AMS.AmsStatusCode.USER_EXISTS"/> (OTP
        /// sent) or another code of the service.
        /// </summary>
        public int revStatusCode;
        /// <summary>The service's message for the status.</summary>
        public string statusmessage;
        /// <summary>The service's code for the status, shown with the message.</summary>
        public string statuscode;
        /// <summary>The mobile number the OTP went to, as country code, dash and number ("65-91234567").</summary>
        public string mobile;
        /// <summary>The service's reference of the OTP sent; a resend replaces it.</summary>
        public string successcode;
        /// <summary>The operator the user registered with.</summary>
        public TelcoEnum provider;
    }
}
