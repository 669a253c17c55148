namespace MIRINOR.Common.Model
{
    /// <summary>A news item of the content package.</summary>
    public class NewsItem
    {
        public int id { get; set; }
        public string title { get; set; }
        /// <summary>Publication time in Unix seconds; see Helpers.DateTimeExtensions.ToDateTime.</summary>
        public long timestart { get; set; }
        /// <summary>File name of the image; it is served by the content server and kept in the base path.</summary>
        public string imageurl { get; set; }
        /// <summary>The text as HTML.</summary>
        public string description { get; set; }
    }
}
