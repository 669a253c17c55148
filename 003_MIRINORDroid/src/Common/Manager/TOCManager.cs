namespace MIRINOR.Common.Manager
{
    /// <summary>Terms of use of the content package.</summary>
    public static class TOCManager
    {
        /// <summary>The terms of use as HTML ("" when the content has none).</summary>
        public static string GetTOC()
        {
            return ContentStore.Current().termsofuse ?? "";
        }
    }
}
