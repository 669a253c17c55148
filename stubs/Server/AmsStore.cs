// Stand-in for the app's servers: the account management service's (AMS) users, OTPs and Wi-Fi credentials, kept in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MIRINOR.Server
{
    /// <summary>
    /// Users registered by mobile number, the OTP session of each, the SMS "sent" (written to the
    /// log and kept), and the Wi-Fi credentials handed out. Thread-safe.
    /// </summary>
    public class AmsStore
    {
        // Status codes of the answers (the app's AmsStatusCode holds the same numbers).
        public const int USER_NEW = 100;
        public const int USER_EXISTS = 101;
        public const int WIFICONFIG_VALID = 200;
        public const int BAD_REQUEST = 400;
        public const int OTP_VALIDATE_INVALID = 401;
        public const int NOT_REGISTERED = 404;
        public const int DETAILS_MISMATCH = 409;

        class User
        {
            public string Mobile;
            public string Provider;
            public string Dob;
            public string Nric;
            // The OTP session: a resend replaces both, so the old code is stale.
            public string SuccessCode;
            public string Otp;
            public bool OtpUsed;
            public string UserId;
            public string Password;
        }

        readonly object sync = new object();
        readonly Dictionary<string, User> users = new Dictionary<string, User>();
        readonly TextWriter log;

        /// <param name="log">Where the SMS lines go ("SMS to 65-91234567: 123456").</param>
        public AmsStore(TextWriter log)
        {
            this.log = log;
        }

        /// <summary>
        /// Request for an OTP for a date of birth (yyyy-MM-dd) or an NRIC/FIN, a mobile number
        /// ("65-91234567"; digits alone are taken as Singapore) and an operator. An unknown user
        /// is registered when <paramref name="autoRegister"/> is set, else answered USER_NEW.
        /// </summary>
        public Dictionary<string, object> RequestOtp(string dob, string nric, string mobile, string provider, bool autoRegister)
        {
            string number = NormaliseMobile(mobile);
            if (number == null)
            {
                return Registration(BAD_REQUEST, "The mobile number is not valid.", mobile, null);
            }
            if (string.IsNullOrWhiteSpace(provider))
            {
                return Registration(BAD_REQUEST, "No mobile operator was given.", number, null);
            }
            string birth = null;
            if (!string.IsNullOrWhiteSpace(dob))
            {
                DateTime date;
                if (!DateTime.TryParseExact(dob.Trim(), "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out date) || date > DateTime.Today)
                {
                    return Registration(BAD_REQUEST, "The date of birth is not valid.", number, null);
                }
                birth = date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            string id = string.IsNullOrWhiteSpace(nric) ? null : nric.Trim().ToUpperInvariant();
            if (birth == null && id == null)
            {
                return Registration(BAD_REQUEST, "A date of birth or an NRIC/FIN is needed.", number, null);
            }

            lock (sync)
            {
                User user;
                if (!users.TryGetValue(number, out user))
                {
                    if (!autoRegister)
                    {
                        return Registration(USER_NEW, "This mobile number is not registered yet.", number, null);
                    }
                    user = new User { Mobile = number };
                    users[number] = user;
                }
                else if ((birth != null && user.Dob != null && user.Dob != birth) || (id != null && user.Nric != null && user.Nric != id))
                {
                    return Registration(DETAILS_MISMATCH, "The details entered do not match the registration of this mobile number.", number, null);
                }
                user.Dob = user.Dob ?? birth;
                user.Nric = user.Nric ?? id;
                user.Provider = provider.Trim();
                SendOtp(user);
                return Registration(USER_EXISTS, "A one-time password has been sent to +" + number.Replace("-", " ") + ".", number, user.SuccessCode);
            }
        }

        /// <summary>A new OTP for the registration whose current successcode is given; the old code becomes stale.</summary>
        public Dictionary<string, object> ResendOtp(string mobile, string successCode)
        {
            string number = NormaliseMobile(mobile);
            lock (sync)
            {
                User user;
                if (number == null || !users.TryGetValue(number, out user))
                {
                    return Registration(NOT_REGISTERED, "This mobile number is not registered.", mobile, null);
                }
                if (user.SuccessCode == null || user.SuccessCode != successCode || user.OtpUsed)
                {
                    return Registration(OTP_VALIDATE_INVALID, "This request has expired. Please register again.", number, null);
                }
                SendOtp(user);
                return Registration(USER_EXISTS, "A new one-time password has been sent to +" + number.Replace("-", " ") + ".", number, user.SuccessCode);
            }
        }

        /// <summary>
        /// Checks the OTP of the registration. The right, current code is used up and gives the
        /// Wi-Fi user id and password made for this registration; a wrong or stale code is refused.
        /// </summary>
        public Dictionary<string, object> ValidateOtp(string mobile, string successCode, string otp)
        {
            string number = NormaliseMobile(mobile);
            lock (sync)
            {
                User user;
                if (number == null || !users.TryGetValue(number, out user))
                {
                    return WifiConfig(NOT_REGISTERED, "This mobile number is not registered.", null, null);
                }
                if (user.SuccessCode == null || user.SuccessCode != successCode || user.OtpUsed)
                {
                    return WifiConfig(OTP_VALIDATE_INVALID, "This one-time password is no longer valid. Please request a new one.", null, null);
                }
                if (string.IsNullOrEmpty(otp) || otp.Trim() != user.Otp)
                {
                    return WifiConfig(OTP_VALIDATE_INVALID, "The one-time password is not correct.", null, null);
                }
                user.OtpUsed = true;
                string digits = user.Mobile.Replace("-", "");
                user.UserId = digits + RandomDigits(4) + "@" + user.Provider.ToLowerInvariant();
                user.Password = RandomPassword(12);
                return WifiConfig(WIFICONFIG_VALID, "", user.UserId, user.Password);
            }
        }

        /// <summary>The OTP last sent to <paramref name="mobile"/> (any form the requests accept); null if none.</summary>
        public string GetOtp(string mobile)
        {
            string number = NormaliseMobile(mobile);
            lock (sync)
            {
                User user;
                return number != null && users.TryGetValue(number, out user) ? user.Otp : null;
            }
        }

        public int UserCount
        {
            get
            {
                lock (sync)
                {
                    return users.Count;
                }
            }
        }

        /// <summary>
        /// "65-91234567", "+65-91234567" and "65 91234567" give "65-91234567"; digits alone are a
        /// Singapore number. Null when it is not a number of that form.
        /// </summary>
        public static string NormaliseMobile(string mobile)
        {
            if (string.IsNullOrWhiteSpace(mobile))
            {
                return null;
            }
            string text = mobile.Trim().TrimStart('+');
            string code = "65";
            string number = text;
            int sep = text.IndexOfAny(new[] { '-', ' ' });
            if (sep >= 0)
            {
                code = text.Substring(0, sep);
                number = text.Substring(sep + 1).Replace(" ", "").Replace("-", "");
            }
            if (code.Length < 1 || code.Length > 3 || !IsDigits(code) || number.Length < 4 || number.Length > 15 || !IsDigits(number))
            {
                return null;
            }
            return code + "-" + number;
        }

        void SendOtp(User user)
        {
            user.Otp = RandomDigits(6);
            user.OtpUsed = false;
            user.SuccessCode = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
            string line = "SMS to " + user.Mobile + ": " + user.Otp;
            log.WriteLine(line);
            log.Flush();
        }

        static Dictionary<string, object> Registration(int status, string message, string mobile, string successCode)
        {
            return new Dictionary<string, object>
            {
                ["revStatusCode"] = status,
                ["statusmessage"] = message,
                ["statuscode"] = status.ToString(CultureInfo.InvariantCulture),
                ["mobile"] = mobile,
                ["successcode"] = successCode,
            };
        }

        static Dictionary<string, object> WifiConfig(int status, string message, string userId, string password)
        {
            return new Dictionary<string, object>
            {
                ["status"] = status,
                ["userid"] = userId,
                ["password"] = password,
                ["errormessage"] = message,
                ["retcode"] = status.ToString(CultureInfo.InvariantCulture),
            };
        }

        static string RandomDigits(int count)
        {
            var text = new StringBuilder(count);
            for (int i = 0; i < count; i++)
            {
                text.Append((char)('0' + RandomNumberGenerator.GetInt32(10)));
            }
            return text.ToString();
        }

        static string RandomPassword(int count)
        {
            const string chars = "ABCDEFGHJKLMNPQRSTUVWXYZabcdefghijkmnopqrstuvwxyz23456789";
            var text = new StringBuilder(count);
            for (int i = 0; i < count; i++)
            {
                text.Append(chars[RandomNumberGenerator.GetInt32(chars.Length)]);
            }
            return text.ToString();
        }

        static bool IsDigits(string text)
        {
            foreach (char c in text)
            {
                if (c < '0' || c > '9')
                {
                    return false;
                }
            }
            return true;
        }
    }
}
