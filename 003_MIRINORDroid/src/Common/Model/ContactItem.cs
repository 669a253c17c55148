namespace MIRINOR.Common.Model
{
    /// <summary>An operator's contact details.</summary>
    public class ContactItem
    {
        public string operatorname { get; set; }
        /// <summary>The operator's logo as Base64 of a PNG.</summary>
        public string imagestring { get; set; }
        public string tel { get; set; }
        /// <summary>An e-mail address, or a web link for the operator's contact form.</summary>
        public string email { get; set; }
        public string website { get; set; }
    }
}
