namespace MIRINOR.Common.Model
{
    /// <summary>Version of a content package.</summary>
    public class VersionInfo
    {
        public string version { get; set; }
    }
}
