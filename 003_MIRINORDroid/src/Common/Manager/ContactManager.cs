using System;
using System.Collections.Generic;
using System.Linq;
using MIRINOR.Common.Model;

namespace MIRINOR.Common.Manager
{
    /// <summary>Operator contacts and logos of the content package.</summary>
    public static class ContactManager
    {
        /// <summary>A fresh list of the contacts; empty, never null, when there are none.</summary>
        public static List<ContactItem> GetContacts()
        {
            return ContentStore.Current().contacts.ToList();
        }

        /// <summary>
        /// The image bytes of an image string: Base64, optionally as a data URI
        /// ("data:image/png;base64,...").
        /// </summary>
        public static byte[] GetContactImage(string imageString)
        {
            if (string.IsNullOrWhiteSpace(imageString))
            {
                return new byte[0];
            }
            string base64 = imageString.Trim();
            int comma = base64.IndexOf(',');
            if (base64.StartsWith("data:", StringComparison.OrdinalIgnoreCase) && comma >= 0)
            {
                base64 = base64.Substring(comma + 1);
            }
            return Convert.FromBase64String(base64);
        }

        /// <summary>The logo image string of the operator named <paramref name="opname"/> (ignoring case), or null.</summary>
        public static string GetImageStringFromOperatorName(string opname)
        {
            if (string.IsNullOrWhiteSpace(opname))
            {
                return null;
            }
            var contact = ContentStore.Current().contacts
                .FirstOrDefault(c => string.Equals(c.operatorname?.Trim(), opname.Trim(), StringComparison.OrdinalIgnoreCase));
            return contact?.imagestring;
        }
    }
}
