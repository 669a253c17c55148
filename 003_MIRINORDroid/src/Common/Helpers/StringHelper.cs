using System;
using System.Text;

namespace MIRINOR.Common.Helpers
{
    public static class StringHelper
    {
        /// <summary>Standard Base64 of the UTF-8 bytes of <paramref name="plain"/> (null gives "").</summary>
        public static string Base64Encode(string plain)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(plain ?? ""));
        }
    }
}
