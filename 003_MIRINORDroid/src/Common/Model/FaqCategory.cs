using System.Collections.Generic;

namespace MIRINOR.Common.Model
{
    /// <summary>An FAQ category with its questions.</summary>
    public class FaqCategory
    {
        public string category { get; set; }
        public List<FaqQuestion> questions { get; set; } = new List<FaqQuestion>();
    }

    public class FaqQuestion
    {
        public string question { get; set; }
        /// <summary>The answer as HTML.</summary>
        public string answer { get; set; }
    }
}
