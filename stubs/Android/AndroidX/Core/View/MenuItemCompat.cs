// Stand-in for AndroidX's AndroidX.Core.View.MenuItemCompat; part of stubs/Android.
namespace AndroidX.Core.View
{
    public class MenuItemCompat : Java.Lang.Object
    {
        /// <summary>The item's action view (its app:actionLayout), or null.</summary>
        [System.Obsolete("deprecated")]
        public static global::Android.Views.View GetActionView(global::Android.Views.IMenuItem item)
        {
            return (item as AndroidHost.MenuItem)?.ActionView;
        }
    }
}
