// Stand-in for Material's Google.Android.Material.Navigation.NavigationView (menu from app:menu, header from app:headerLayout); part of stubs/Android.
using System.Collections.Generic;
using System.Text;
using global::Android.Content;
using global::Android.Runtime;
using global::Android.Util;
using global::Android.Views;
using global::Android.Widget;

namespace Google.Android.Material.Navigation
{
    /// <summary>A navigation menu: header views, then one row per menu item (the item's id, its
    /// title, its action view); tapping a row tells the listener.</summary>
    [Register("com/google/android/material/navigation/NavigationView", DoNotGenerateAcw = true)]
    public class NavigationView : FrameLayout
    {
        private readonly AndroidHost.Menu menu = new AndroidHost.Menu();
        private readonly List<View> headers = new List<View>();
        private readonly LinearLayout list;
        private IOnNavigationItemSelectedListener listener;

        public NavigationView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            list = new LinearLayout(context);
            AddView(list);
        }

        public IMenu Menu => menu;

        public View GetHeaderView(int index)
        {
            return index >= 0 && index < headers.Count ? headers[index] : null;
        }

        public View InflateHeaderView(int res)
        {
            var header = LayoutInflater.From(Context).Inflate(res, list, false);
            list.AddView(header, headers.Count);
            headers.Add(header);
            return header;
        }

        public void SetNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener)
        {
            this.listener = listener;
        }

        internal void Select(AndroidHost.MenuItem item)
        {
            // The listener's boolean result is ignored and no item is marked checked, unlike
            // Material, where returning true shows the item as the selected one.
            listener?.OnNavigationItemSelected(item);
        }

        internal override void OnInflated(AndroidHost.XmlAttributeSet attrs)
        {
            var header = AndroidHost.AppResources.ParseReference(attrs.Get("app:headerLayout"));
            if (header != null)
            {
                var id = AndroidHost.AppResources.IdOf("Layout", header.Value.Name);
                if (id != null)
                {
                    InflateHeaderView(id.Value);
                }
            }
            var reference = AndroidHost.AppResources.ParseReference(attrs.Get("app:menu"));
            if (reference == null)
            {
                return;
            }
            menu.Load(Context, reference.Value.Name);
            foreach (var item in menu.Items)
            {
                list.AddView(new NavigationMenuItemView(Context, item));
            }
        }

        [Register("com/google/android/material/navigation/NavigationView$OnNavigationItemSelectedListener", "", "Google.Android.Material.Navigation.NavigationView/IOnNavigationItemSelectedListenerInvoker")]
        public interface IOnNavigationItemSelectedListener : IJavaObject
        {
            bool OnNavigationItemSelected(IMenuItem item);
        }
    }

    /// <summary>One row of a navigation menu.</summary>
    internal sealed class NavigationMenuItemView : LinearLayout
    {
        private readonly AndroidHost.MenuItem item;

        public NavigationMenuItemView(Context context, AndroidHost.MenuItem item)
            : base(context)
        {
            this.item = item;
            Id = item.ItemId;
            AddView(new TextView(context) { Text = item.Title ?? "" });
            if (item.ActionView != null)
            {
                AddView(item.ActionView);
            }
            Visibility = item.IsVisible ? ViewStates.Visible : ViewStates.Gone;
        }

        internal override bool TakesTaps => true;

        internal override void TapByUser()
        {
            for (var p = ParentGroup; p != null; p = p.ParentGroup)
            {
                if (p is NavigationView nav)
                {
                    nav.Select(item);
                    return;
                }
            }
        }
    }
}
