// Stand-in for Material's Google.Android.Material.BottomNavigation (bottom bar built from its app:menu); part of stubs/Android.
using System;
using System.Text;
using global::Android.Content;
using global::Android.Runtime;
using global::Android.Util;
using global::Android.Views;
using global::Android.Widget;

namespace Google.Android.Material.BottomNavigation
{
    /// <summary>The bottom bar: one item view per menu item (ids from the menu XML); selecting an item
    /// asks the listener and checks the item.</summary>
    [Register("com/google/android/material/bottomnavigation/BottomNavigationView", DoNotGenerateAcw = true)]
    public class BottomNavigationView : FrameLayout
    {
        private readonly AndroidHost.Menu menu = new AndroidHost.Menu();
        private readonly BottomNavigationMenuView menuView;
        private IOnNavigationItemSelectedListener listener;

        public BottomNavigationView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
            menuView = new BottomNavigationMenuView(context);
            AddView(menuView);
        }

        public int SelectedItemId
        {
            get
            {
                foreach (var item in menu.Items)
                {
                    if (item.IsChecked)
                    {
                        return item.ItemId;
                    }
                }
                return 0;
            }
            set
            {
                var item = menu.FindItem(value) as AndroidHost.MenuItem;
                if (item != null)
                {
                    Select(item);
                }
            }
        }

        public void SetOnNavigationItemSelectedListener(IOnNavigationItemSelectedListener listener)
        {
            this.listener = listener;
        }

        internal void Select(AndroidHost.MenuItem item)
        {
            if (listener == null || listener.OnNavigationItemSelected(item))
            {
                for (int i = 0; i < menu.Items.Count; i++)
                {
                    menu.Items[i].IsChecked = menu.Items[i] == item;
                    (menuView.GetChildAt(i) as BottomNavigationItemView)?.SetChecked(menu.Items[i].IsChecked);
                }
            }
        }

        internal override void OnInflated(AndroidHost.XmlAttributeSet attrs)
        {
            var reference = AndroidHost.AppResources.ParseReference(attrs.Get("app:menu"));
            if (reference == null)
            {
                return;
            }
            menu.Load(Context, reference.Value.Name);
            foreach (var item in menu.Items)
            {
                var itemView = new BottomNavigationItemView(Context, item);
                menuView.AddView(itemView);
            }
            if (menu.Items.Count > 0)
            {
                menu.Items[0].IsChecked = true;
                ((BottomNavigationItemView)menuView.GetChildAt(0)).SetChecked(true);
            }
        }

        [Register("com/google/android/material/bottomnavigation/BottomNavigationView$OnNavigationItemSelectedListener", "", "Google.Android.Material.BottomNavigation.BottomNavigationView/IOnNavigationItemSelectedListenerInvoker")]
        public interface IOnNavigationItemSelectedListener : IJavaObject
        {
            bool OnNavigationItemSelected(IMenuItem item);
        }
    }

    [Register("com/google/android/material/bottomnavigation/BottomNavigationMenuView", DoNotGenerateAcw = true)]
    public class BottomNavigationMenuView : ViewGroup
    {
        public BottomNavigationMenuView(Context context)
            : base(context)
        {
        }
    }

    /// <summary>One item of the bar: its icon and its title (a small and a large label).</summary>
    [Register("com/google/android/material/bottomnavigation/BottomNavigationItemView", DoNotGenerateAcw = true)]
    public class BottomNavigationItemView : FrameLayout
    {
        private bool isChecked;

        internal BottomNavigationItemView(Context context, AndroidHost.MenuItem item)
            : base(context)
        {
            ItemData = item;
            Id = item.ItemId;
            AddView(new ImageView(context));
            AddView(new TextView(context) { Text = item.Title ?? "" });
            AddView(new TextView(context) { Text = item.Title ?? "" });
        }

        public IMenuItem ItemData { get; }

        /// <summary>
        /// Only stores the flag that DescribeState reports; in Material, checking an item also
        /// changes how its icon and labels look.
        /// </summary>
        public void SetChecked(bool @checked)
        {
            isChecked = @checked;
        }

        internal override bool TakesTaps => true;

        internal override void TapByUser()
        {
            for (var p = ParentGroup; p != null; p = p.ParentGroup)
            {
                if (p is BottomNavigationView nav && ItemData is AndroidHost.MenuItem item)
                {
                    nav.Select(item);
                    return;
                }
            }
            base.TapByUser();
        }

        internal override void DescribeState(StringBuilder sb)
        {
            sb.Append(isChecked ? " selected" : "");
            base.DescribeState(sb);
        }
    }
}
