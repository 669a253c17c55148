/*
 * Builds the six entries of a settings menu with their icons and badge icons. The Setup entry
 * shows a badge until the "configured" preference is true. The Update Content entry shows a badge
 * when an upgrade is reported.
 */
using Android;
using System.Collections.Generic;
using System.Linq;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;

namespace MIRINOR.Droid.Views
{
    public static class UserData
    {
        /// <summary>
        /// The list is null until UpdateList has run, so callers must call UpdateList before
        /// reading it.
        /// </summary>
        public static List<User> Users { get; private set; }

        public static int UpgradeContent()
        {
            // The connectivity flag passed to HasUpgrade is true on any network connection or on
            // Wi-Fi. A return value of 0 means no badge.
            if (UpgradeManager.HasUpgrade(NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected))
                return Resource.Mipmap.ic_badge;
            return 0;
        }

        public static int SetupConfigure() => PreferenceHelper.GetValueOrDefault("configured", false) ? 0 : Resource.Mipmap.ic_badge;

        public static void UpdateList()
        {
            var result = new List<User>();
            AddUser(result);
            Users = result.ToList();
        }

        static void AddUser(List<User> users)
        {
            // Badge IDs are computed each time the list is rebuilt, so calling UpdateList again
            // picks up configuration and upgrade changes.
            users.Add(new User() { Name = "Setup", iconImageID = Resource.Mipmap.ic_setup, updateImageID = SetupConfigure() });
            users.Add(new User() { Name = "Update Content", iconImageID = Resource.Mipmap.ic_refresh, updateImageID = UpgradeContent() });
            users.Add(new User() { Name = "FAQs", iconImageID = Resource.Mipmap.ic_faq });
            users.Add(new User() { Name = "Contact Us", iconImageID = Resource.Mipmap.ic_conatctus });
            users.Add(new User() { Name = "Terms and Conditions", iconImageID = Resource.Mipmap.ic_tnc });
            users.Add(new User() { Name = "Privacy Policy", iconImageID = Resource.Mipmap.ic_privacy_policy });
        }
    }
}
