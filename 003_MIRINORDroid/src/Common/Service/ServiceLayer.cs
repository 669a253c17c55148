using System;
using System.Globalization;
using System.Threading.Tasks;
using MIRINOR.Common.AMS;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Model;
using Newtonsoft.Json.Linq;

namespace MIRINOR.Common.Service
{
    /// <summary>
    /// Client of the account management service (AMS) at <see cref="ServiceSettings.BaseAddress"/>:
    /// registration with an OTP sent by SMS, resending it, and validating it for the Wi-Fi
    /// credentials. The asynchronous calls return null when the service cannot be reached or
    /// answers something that is not its answer; the callers treat null as a communication failure.
    /// </summary>
    public static class ServiceLayer
    {
        /// <summary>
        /// Checks the fields of the NRIC form. Returns null when they are valid, otherwise the
        /// message to show (one of the AmsStatusCode.STR_* texts).
        /// </summary>
        public static string validateRegistrationFields(string nric, string mobile, string confirmMobile, TelcoEnum provider)
        {
            string id = (nric ?? "").Trim().ToUpperInvariant();
            if (!Validator.IsNricValid(id) && !Validator.IsFinValid(id))
            {
                return AmsStatusCode.STR_INVALID_NRIC;
            }
            string local = StripSingaporePrefix(mobile);
            if (!Validator.IsMobileValid(local))
            {
                return AmsStatusCode.STR_INVALID_MOBILE;
            }
            if (local != StripSingaporePrefix(confirmMobile))
            {
                return AmsStatusCode.STR_MOBILES_DONT_MATCH;
            }
            if (!HasProvider(provider))
            {
                return AmsStatusCode.STR_NO_PROVIDER;
            }
            return null;
        }

        /// <summary>
        /// Checks the fields of the date-of-birth form (the mobile number without its country
        /// code, whose rules the form has already applied). Returns null when they are valid,
        /// otherwise the message to show.
        /// </summary>
        public static string validateRegistrationFields(DateTime dob, string mobile, string confirmMobile, TelcoEnum provider)
        {
            if (Validator.validateDOBWithRules(dob) == AmsStatusCode.STR_INVALID_DOB)
            {
                return AmsStatusCode.STR_INVALID_DOB;
            }
            string number = (mobile ?? "").Trim();
            if (number.Length == 0 || !Validator.IsDigits(number))
            {
                return AmsStatusCode.STR_INVALID_MOBILE;
            }
            if (number != (confirmMobile ?? "").Trim())
            {
                return AmsStatusCode.STR_MOBILES_DONT_MATCH;
            }
            if (!HasProvider(provider))
            {
                return AmsStatusCode.STR_NO_PROVIDER;
            }
            return null;
        }

        /// <summary>
        /// Asks the service for an OTP for the user with this NRIC/FIN and mobile number. With
        /// <paramref name="autoRegister"/> an unknown user is registered first; without it an
        /// unknown user is answered with USER_NEW and no OTP is sent.
        /// </summary>
        public static Task<UserRegistrationModel> GetOTPForUser(string nric, string mobile, TelcoEnum provider, bool autoRegister)
        {
            var request = new JObject
            {
                ["nric"] = (nric ?? "").Trim().ToUpperInvariant(),
                ["mobile"] = (mobile ?? "").Trim(),
                ["provider"] = OperatorName(provider),
                ["autoRegister"] = autoRegister,
            };
            return RequestOtp("api/ams/otp", request, provider);
        }

        /// <summary>
        /// Asks the service for an OTP for the user with this date of birth and mobile number
        /// ("65-91234567"). With <paramref name="autoRegister"/> an unknown user is registered first.
        /// </summary>
        public static Task<UserRegistrationModel> GetOTPForUser(DateTime dob, string mobile, TelcoEnum provider, bool autoRegister)
        {
            var request = new JObject
            {
                ["dob"] = dob.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture),
                ["mobile"] = (mobile ?? "").Trim(),
                ["provider"] = OperatorName(provider),
                ["autoRegister"] = autoRegister,
            };
            return RequestOtp("api/ams/otp", request, provider);
        }

        /// <summary>
        /// Sends a new OTP for the registration; the old one stops being valid. The answer carries
        /// the new successcode. Null when the resend failed.
        /// </summary>
        public static async Task<UserRegistrationModel> ResendOTP(UserRegistrationModel reg)
        {
            if (reg == null)
            {
                return null;
            }
            var request = new JObject
            {
                ["mobile"] = reg.mobile,
                ["successcode"] = reg.successcode,
            };
            UserRegistrationModel model = await RequestOtp("api/ams/otp/resend", request, reg.provider).ConfigureAwait(false);
            // Only an answer that sent a new code counts as a resend.
            if (model == null || model.revStatusCode != AmsStatusCode.USER_EXISTS)
            {
                return null;
            }
            return model;
        }

        /// <summary>
        /// Validates the OTP of the registration. On success the result holds the Wi-Fi user id
        /// and password; a wrong or stale code gives OTP_VALIDATE_INVALID. Null when the service
        /// cannot be reached.
        /// </summary>
        public static async Task<WifiConfigModel> ValidateOTPAndGetWifiConfig(UserRegistrationModel reg, string otp)
        {
            if (reg == null)
            {
                return null;
            }
            var request = new JObject
            {
                ["mobile"] = reg.mobile,
                ["successcode"] = reg.successcode,
                ["otp"] = (otp ?? "").Trim(),
            };
            JObject answer = await ServiceHttp.PostJsonAsync("api/ams/otp/validate", request).ConfigureAwait(false);
            int? status = IntOf(answer, "status");
            if (status == null)
            {
                return null;
            }
            return new WifiConfigModel
            {
                status = status.Value,
                userid = (string)answer["userid"],
                password = (string)answer["password"],
                errormessage = (string)answer["errormessage"],
                retcode = (string)answer["retcode"],
            };
        }

        /// <summary>The address of the operator's terms and conditions, served by the service.</summary>
        public static string GetOperatorTermsUrl(TelcoEnum provider)
        {
            return ServiceHttp.MakeUri("api/operator/terms/" + Uri.EscapeDataString(OperatorName(provider).ToLowerInvariant())).ToString();
        }

        /// <summary>
        /// The operator's name as the service knows it. The registration forms name the same
        /// operators with different members (SINGTEL and Singtel, HUB and Starhub).
        /// </summary>
        static string OperatorName(TelcoEnum provider)
        {
            switch (provider)
            {
                case TelcoEnum.SINGTEL:
                case TelcoEnum.Singtel:
                    return "Singtel";
                case TelcoEnum.HUB:
                case TelcoEnum.Starhub:
                    return "StarHub";
                default:
                    return provider.ToString();
            }
        }

        static bool HasProvider(TelcoEnum provider)
        {
            return provider != TelcoEnum.EMPTY && provider != TelcoEnum.Unknown;
        }

        static async Task<UserRegistrationModel> RequestOtp(string relativePath, JObject request, TelcoEnum provider)
        {
            JObject answer = await ServiceHttp.PostJsonAsync(relativePath, request).ConfigureAwait(false);
            int? status = IntOf(answer, "revStatusCode");
            if (status == null)
            {
                return null;
            }
            return new UserRegistrationModel
            {
                revStatusCode = status.Value,
                statusmessage = (string)answer["statusmessage"],
                statuscode = (string)answer["statuscode"],
                mobile = (string)answer["mobile"],
                successcode = (string)answer["successcode"],
                provider = provider,
            };
        }

        /// <summary>The integer member <paramref name="name"/> of the answer; null when it has none.</summary>
        static int? IntOf(JObject answer, string name)
        {
            JToken token = answer?[name];
            if (token == null || token.Type != JTokenType.Integer)
            {
                return null;
            }
            return (int)token;
        }

        /// <summary>"+65 91234567" or "+6591234567" becomes "91234567"; other text is only trimmed.</summary>
        static string StripSingaporePrefix(string mobile)
        {
            string text = (mobile ?? "").Trim();
            if (text.StartsWith("+65"))
            {
                text = text.Substring(3).Trim();
            }
            return text;
        }
    }
}
