using System.Collections.Generic;

namespace MIRINOR.Common.Model
{
    /// <summary>The country calling codes offered for a mobile number, with the length limits of the number.</summary>
    public class CountryCode
    {
        /// <summary>Fewest digits of a national mobile number.</summary>
        public int minimum { get; set; }
        /// <summary>Most digits of a national mobile number.</summary>
        public int maximum { get; set; }
        public List<CountryCodeItem> countryCodeItems { get; set; } = new List<CountryCodeItem>();
    }
}
