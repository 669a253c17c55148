namespace MIRINOR.Common.Model
{
    /// <summary>
    /// The access points of one operator at one place (same location name and coordinates).
    /// </summary>
    public class HotspotGroupItem
    {
        public string location { get; set; }
        public string loctype { get; set; }
        public string address { get; set; }
        public string description { get; set; }
        public string opname { get; set; }
        public decimal lat { get; set; }
        public decimal lon { get; set; }
        /// <summary>Distance in metres from the point of the last nearby search.</summary>
        public double range { get; set; }
        /// <summary>Number of access points in the group.</summary>
        public int count { get; set; }
    }
}
