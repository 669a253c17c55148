/*
 * Adjusts the bottom navigation bar. DisableShiftMode uses Java reflection to turn off the menu
 * view's private shifting flag, then re-applies each item's checked state.
 * SetUpBottomNavigationCounter inflates badge views onto the first and fourth menu items: the
 * first shows the unread news count, and the fourth is marked when the app is unconfigured or an
 * upgrade is reported. Both methods assume the bar's first child is the menu view.
 */
using Android.Content;
using Android.Views;
using Android.Widget;
using Google.Android.Material.BottomNavigation;
using Java.Lang.Reflect;
using System;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;

namespace MIRINOR.Droid.Helper
{
    class BottomNavigationViewHelper
    {
        public static void DisableShiftMode(BottomNavigationView view)
        {
            var menuView = (BottomNavigationMenuView)view.GetChildAt(0);

            try
            {
                // Reflection failures, such as a missing field, are caught below and only logged,
                // so the bar stays as it was. The cast above is outside the try and can still
                // throw.
                var shiftingMode = menuView.Class.GetDeclaredField("mShiftingMode");
                shiftingMode.Accessible = true;
                shiftingMode.SetBoolean(menuView, false);
                shiftingMode.Accessible = false;

                for (int i = 0; i < menuView.ChildCount; i++)
                {
                    var item = (BottomNavigationItemView)menuView.GetChildAt(i);
                    // Setting each item to its current checked state leaves the selection
                    // unchanged but makes every item apply that state again after the flag
                    // changes.
                    item.SetChecked(item.ItemData.IsChecked);
                }
            }
            catch (Exception e)
            {
                DebugLog.Log(e.Message, DebugLogLevel.Error);
            }
        }

        public static void SetUpBottomNavigationCounter(Context context, BottomNavigationView view)
        {
            var menuView = (BottomNavigationMenuView)view.GetChildAt(0);
            var newsView = menuView.GetChildAt(0);
            var setupView = menuView.GetChildAt(3);
            var newsItemView = (BottomNavigationItemView)newsView;
            var viewNews = LayoutInflater.From(context).Inflate(Resource.Layout.badge_bottom_navigation, menuView, false);

            // Child 2 is removed before the unread count is checked, so a zero count leaves the
            // item without that child.
            newsItemView.RemoveView(newsItemView.GetChildAt(2));
            if (NewsManager.GetUnreadCount() > 0)
            {
                newsItemView.AddView(viewNews);

                var tvBadgeCounter = viewNews.FindViewById<TextView>(Resource.Id.tvBadgeCounter);
                // The count is read a second time here rather than reusing the value from the
                // check above.
                tvBadgeCounter.Text = NewsManager.GetUnreadCount().ToString();
            }

            var setupItemView = (BottomNavigationItemView)setupView;
            var viewSetup = LayoutInflater.From(context).Inflate(Resource.Layout.badge_bottom_navigation, menuView, false);
            var isConfigure = PreferenceHelper.GetValueOrDefault("configured", false);

            setupItemView.RemoveView(setupItemView.GetChildAt(2));
            if (!isConfigure || UpgradeManager.HasUpgrade(NetInfo.IsWiFiConnected))
            {
                setupItemView.AddView(viewSetup);
            }
        }
    }
}
