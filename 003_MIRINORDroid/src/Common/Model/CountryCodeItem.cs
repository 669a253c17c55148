namespace MIRINOR.Common.Model
{
    public class CountryCodeItem
    {
        /// <summary>The calling code without "+", e.g. "65".</summary>
        public string countrycode { get; set; }
        public string country { get; set; }
    }
}
