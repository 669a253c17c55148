using System;
using MIRINOR.Common.AMS;

namespace MIRINOR.Common.Helpers
{
    /// <summary>
    /// Checks of the registration fields: Singapore mobile numbers, NRIC and FIN numbers, dates of
    /// birth and national number lengths.
    /// </summary>
    public static class Validator
    {
        /// <summary>Weights of the seven digits of an NRIC/FIN in its check letter.</summary>
        static readonly int[] IdWeights = { 2, 7, 6, 5, 4, 3, 2 };

        /// <summary>Check letters of S and T numbers, indexed by the check digit (10 - sum mod 11).</summary>
        const string NricLetters = "ABCDEFGHIZJ";
        /// <summary>Check letters of F and G numbers.</summary>
        const string FinLetters = "KLMNPQRTUWX";
        /// <summary>Check letters of M numbers.</summary>
        const string FinMLetters = "KLJNPQRTUWX";

        /// <summary>Oldest accepted age in years.</summary>
        const int MaxAgeYears = 120;

        /// <summary>
        /// A Singapore mobile number without "+65": eight digits starting with 8 or 9.
        /// </summary>
        public static bool IsMobileValid(string mobile)
        {
            if (mobile == null || mobile.Length != 8 || !IsDigits(mobile))
            {
                return false;
            }
            return mobile[0] == '8' || mobile[0] == '9';
        }

        /// <summary>An NRIC number (S or T, seven digits, check letter), upper case.</summary>
        public static bool IsNricValid(string nric)
        {
            if (!HasIdShape(nric) || (nric[0] != 'S' && nric[0] != 'T'))
            {
                return false;
            }
            return nric[8] == NricLetters[CheckDigit(nric, nric[0] == 'T' ? 4 : 0)];
        }

        /// <summary>A FIN (F, G or M, seven digits, check letter), upper case.</summary>
        public static bool IsFinValid(string fin)
        {
            if (!HasIdShape(fin))
            {
                return false;
            }
            switch (fin[0])
            {
                case 'F':
                    return fin[8] == FinLetters[CheckDigit(fin, 0)];
                case 'G':
                    return fin[8] == FinLetters[CheckDigit(fin, 4)];
                case 'M':
                    return fin[8] == FinMLetters[CheckDigit(fin, 3)];
                default:
                    return false;
            }
        }

        /// <summary>
        /// The date of the day, month and year typed; <see cref="DateTime.MinValue"/> when they do
        /// not make a date. Never throws.
        /// </summary>
        public static DateTime validateDOBFromInputFieldValues(string dd, string mm, string yyyy)
        {
            int day, month, year;
            if (!TryNumber(dd, 2, out day) || !TryNumber(mm, 2, out month) || !TryNumber(yyyy, 4, out year))
            {
                return DateTime.MinValue;
            }
            if (year < 1 || month < 1 || month > 12 || day < 1 || day > DateTime.DaysInMonth(year, month))
            {
                return DateTime.MinValue;
            }
            return new DateTime(year, month, day);
        }

        /// <summary>
        /// <see cref="AmsStatusCode.STR_INVALID_DOB"/> for no date, a date after today or one more
        /// than 120 years ago; otherwise null.
        /// </summary>
        public static string validateDOBWithRules(DateTime dob)
        {
            DateTime today = DateTime.Today;
            if (dob == DateTime.MinValue || dob.Date > today || dob.Date < today.AddYears(-MaxAgeYears))
            {
                return AmsStatusCode.STR_INVALID_DOB;
            }
            return null;
        }

        /// <summary>A national (significant) number of digits only, from min to max digits long.</summary>
        public static bool validateMaxAndMinNSN(string number, int min, int max)
        {
            if (string.IsNullOrEmpty(number) || !IsDigits(number))
            {
                return false;
            }
            return number.Length >= min && number.Length <= max;
        }

        static bool HasIdShape(string id)
        {
            if (id == null || id.Length != 9 || !char.IsLetter(id[8]))
            {
                return false;
            }
            return IsDigits(id.Substring(1, 7));
        }

        /// <summary>10 minus the weighted digit sum (plus the prefix's offset) modulo 11.</summary>
        static int CheckDigit(string id, int offset)
        {
            int sum = offset;
            for (int i = 0; i < IdWeights.Length; i++)
            {
                sum += (id[i + 1] - '0') * IdWeights[i];
            }
            return 10 - sum % 11;
        }

        static bool TryNumber(string text, int maxDigits, out int value)
        {
            value = 0;
            string t = (text ?? "").Trim();
            if (t.Length == 0 || t.Length > maxDigits || !IsDigits(t))
            {
                return false;
            }
            value = int.Parse(t);
            return true;
        }

        /// <summary>True when <paramref name="text"/> holds only the digits 0-9.</summary>
        internal static bool IsDigits(string text)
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
