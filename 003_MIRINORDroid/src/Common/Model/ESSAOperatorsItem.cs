using MIRINOR.Common.Enums;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace MIRINOR.Common.Model
{
    /// <summary>An operator the user can register with.</summary>
    public class ESSAOperatorsItem
    {
        /// <summary>The operator's display name.</summary>
        public string operatorname { get; set; }
        /// <summary>The operator as the registration and Wi-Fi setup know it.</summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public TelcoEnum telco { get; set; }
        /// <summary>The operator's logo as Base64 of a PNG.</summary>
        public string imagestring { get; set; }
    }
}
