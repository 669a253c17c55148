namespace MIRINOR.Common.Enums
{
    /// <summary>Screens the main view and the menus ask for by name.</summary>
    public enum MenuItemEnum
    {
        News,
        Map,
        Hotspot,
        HotspotDetail,
        SpeedTest,
        More,
        Tutorial,
        Notification,
        Update,
        Diagnostics,
        Faq,
        ContactUs,
        TermsOfUse,
        PrivacyPolicy,
        WiFiEarnUpdates,
        Surveys,
        HowItWorks,
        Settings
    }
}
