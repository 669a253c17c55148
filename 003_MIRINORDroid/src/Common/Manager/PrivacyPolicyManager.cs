namespace MIRINOR.Common.Manager
{
    /// <summary>Privacy policy of the content package.</summary>
    public static class PrivacyPolicyManager
    {
        /// <summary>The privacy policy as HTML ("" when the content has none).</summary>
        public static string GetPrivPolicy()
        {
            return ContentStore.Current().privacypolicy ?? "";
        }
    }
}
