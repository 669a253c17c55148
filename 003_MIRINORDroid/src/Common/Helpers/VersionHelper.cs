using System;
using System.Collections.Generic;

namespace MIRINOR.Common.Helpers
{
    public static class VersionHelper
    {
        /// <summary>
        /// Turns a version text into a <see cref="Version"/>, tolerating short and loose forms:
        /// "1" gives 1.0, "1.2" 1.2, " v1.2.3-beta" 1.2.3; more than four parts keep the first
        /// four; a part with no digits counts as 0; null or empty gives 0.0.
        /// </summary>
        public static Version MakeVersion(string s)
        {
            var parts = new List<int>();
            if (!string.IsNullOrWhiteSpace(s))
            {
                foreach (var raw in s.Trim().Split('.'))
                {
                    if (parts.Count == 4)
                    {
                        break;
                    }
                    parts.Add(LeadingNumber(raw));
                }
            }
            while (parts.Count < 2)
            {
                parts.Add(0);
            }
            switch (parts.Count)
            {
                case 2:
                    return new Version(parts[0], parts[1]);
                case 3:
                    return new Version(parts[0], parts[1], parts[2]);
                default:
                    return new Version(parts[0], parts[1], parts[2], parts[3]);
            }
        }

        /// <summary>True when <paramref name="candidate"/> is a later version than <paramref name="current"/>.</summary>
        public static bool IsNewer(string candidate, string current)
        {
            return MakeVersion(candidate).CompareTo(MakeVersion(current)) > 0;
        }

        /// <summary>The first run of digits in <paramref name="part"/>, or 0 when it has none.</summary>
        static int LeadingNumber(string part)
        {
            int start = 0;
            while (start < part.Length && !char.IsDigit(part[start]))
            {
                start++;
            }
            long value = 0;
            int i = start;
            while (i < part.Length && char.IsDigit(part[i]) && value <= int.MaxValue)
            {
                value = value * 10 + (part[i] - '0');
                i++;
            }
            return value > int.MaxValue ? int.MaxValue : (int)value;
        }
    }
}
