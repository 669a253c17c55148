using System.Collections.Generic;

namespace MIRINOR.Common.Model
{
    /// <summary>FAQ categories and their questions that match a search.</summary>
    public class FaqSearchResult
    {
        readonly List<string> categories;
        readonly Dictionary<string, List<string>> categoryGroups;

        public FaqSearchResult(List<string> categories, Dictionary<string, List<string>> categoryGroups)
        {
            this.categories = categories;
            this.categoryGroups = categoryGroups;
        }

        /// <summary>The matching category titles, in content order.</summary>
        public List<string> GetCategories()
        {
            return categories;
        }

        /// <summary>Each matching category title with its matching questions.</summary>
        public Dictionary<string, List<string>> GetCategoryGroups()
        {
            return categoryGroups;
        }
    }
}
