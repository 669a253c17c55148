using System.Linq;
using MIRINOR.Common.Model;

namespace MIRINOR.Common.Manager
{
    /// <summary>The country calling codes of the content package.</summary>
    public static class CountryCodeManager
    {
        /// <summary>A copy of the codes (content order) with the mobile number length limits.</summary>
        public static CountryCode GetCountryCodes()
        {
            var codes = ContentStore.Current().countrycodes ?? new CountryCode();
            return new CountryCode
            {
                minimum = codes.minimum,
                maximum = codes.maximum,
                countryCodeItems = (codes.countryCodeItems ?? new System.Collections.Generic.List<CountryCodeItem>())
                    .Select(c => new CountryCodeItem { countrycode = c.countrycode, country = c.country })
                    .ToList()
            };
        }
    }
}
