namespace MIRINOR.Common.AMS
{
    /// <summary>
    /// Status codes of the account management service (AMS) and the messages the app shows for
    /// them. The numeric codes are the ones the service returns in <c>revStatusCode</c> (of a
    /// registration) and <c>status</c> (of a Wi-Fi configuration); any other code the service
    /// returns is shown with the service's own message.
    /// </summary>
    public static class AmsStatusCode
    {
        /// <summary>The mobile number is not registered yet (registration was not asked for).</summary>
        public const int USER_NEW = 100;
        /// <summary>The user is registered and an OTP has been sent by SMS.</summary>
        public const int USER_EXISTS = 101;
        /// <summary>The OTP was accepted; the Wi-Fi user id and password are in the result.</summary>
        public const int WIFICONFIG_VALID = 200;
        /// <summary>The OTP is wrong, or stale because a newer one was sent or it was already used.</summary>
        public const int OTP_VALIDATE_INVALID = 401;

        public const string STR_NO_NETWORK = "You are not connected to the internet. Please check your connection and try again.";
        public const string STR_OTP_SIX_DIGITS = "Please enter the 6-digit OTP sent to your mobile number.";
        public const string STR_EXCEED_MAX_TRIES = "You have exceeded the maximum number of tries. Please try again later.";
        public const string STR_OTP_INVALID = "The OTP you entered is invalid. Please check the SMS and try again.";
        public const string STR_MOBILES_DONT_MATCH = "The mobile numbers do not match.";
        public const string STR_INVALID_NRIC = "Please enter a valid NRIC or FIN.";
        public const string STR_INVALID_MOBILE = "Please enter a valid mobile number.";
        public const string STR_INVALID_DOB = "Please enter a valid date of birth.";
        public const string STR_NO_PROVIDER = "Please select your mobile operator.";
    }
}
