namespace MIRINOR.Common.Model
{
    /// <summary>One Wi-Fi access point of the content package.</summary>
    public class HotspotItem
    {
        public string location { get; set; }
        public string loctype { get; set; }
        public string address { get; set; }
        public string description { get; set; }
        /// <summary>Operator name, e.g. "M1", "Singtel", "StarHub".</summary>
        public string opname { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        /// <summary>The access point's BSSID, e.g. "a4:5e:60:12:34:56".</summary>
        public string mac { get; set; }
    }
}
