using System.Collections.Generic;
using System.Linq;
using MIRINOR.Common.Model;

namespace MIRINOR.Common.Manager
{
    /// <summary>The operators offered for registration, from the content package.</summary>
    public static class ESSAOperatorsManager
    {
        /// <summary>A fresh list of the operators, in content order.</summary>
        public static List<ESSAOperatorsItem> GetESSAOperators()
        {
            return ContentStore.Current().essaoperators.ToList();
        }
    }
}
