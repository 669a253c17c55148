using System.Collections.Generic;

namespace MIRINOR.Common.Model
{
    /// <summary>
    /// The content package (Content/data.txt): a JSON document with its version and the data the
    /// managers serve.
    /// </summary>
    public class ContentPackage
    {
        public string version { get; set; }
        public List<HotspotItem> hotspots { get; set; } = new List<HotspotItem>();
        public List<NewsItem> news { get; set; } = new List<NewsItem>();
        public List<FaqCategory> faq { get; set; } = new List<FaqCategory>();
        public List<ContactItem> contacts { get; set; } = new List<ContactItem>();
        /// <summary>Terms of use as HTML.</summary>
        public string termsofuse { get; set; }
        /// <summary>Privacy policy as HTML.</summary>
        public string privacypolicy { get; set; }
        public CountryCode countrycodes { get; set; } = new CountryCode();
        public List<ESSAOperatorsItem> essaoperators { get; set; } = new List<ESSAOperatorsItem>();
    }
}
