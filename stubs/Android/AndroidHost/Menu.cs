// Stand-in for Android's menu inflation (menus built from Resources/menu/*.xml); part of stubs/Android.
using System.Collections.Generic;
using System.Xml.Linq;
using Android.Content;
using Android.Views;

namespace AndroidHost
{
    /// <summary>A menu item from a menu XML file: id, title, checked and visible state, action view.</summary>
    public sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; internal set; }

        public string Title { get; internal set; }

        public bool IsChecked { get; internal set; }

        public bool IsVisible { get; internal set; } = true;

        /// <summary>The view inflated from the item's app:actionLayout, or null.</summary>
        public View ActionView { get; internal set; }

        /// <summary>As Android prints a menu item: its title.</summary>
        public override string ToString()
        {
            return Title ?? "";
        }
    }

    /// <summary>A menu: the items of a menu XML file, in order (groups flattened).</summary>
    public sealed class Menu : Java.Lang.Object, IMenu
    {
        internal List<MenuItem> Items { get; } = new List<MenuItem>();

        public IMenuItem FindItem(int id)
        {
            foreach (var item in Items)
            {
                if (item.ItemId == id)
                {
                    return item;
                }
            }
            return null;
        }

        internal void Load(Context context, string name)
        {
            Items.Clear();
            var doc = AppResources.LoadXml("menu", name);
            AddItems(context, doc.Root);
        }

        private void AddItems(Context context, XElement parent)
        {
            XNamespace android = AppResources.AndroidNs;
            XNamespace app = AppResources.AppNs;
            foreach (var e in parent.Elements())
            {
                if (e.Name.LocalName == "group")
                {
                    AddItems(context, e);
                    continue;
                }
                if (e.Name.LocalName != "item")
                {
                    continue;
                }
                var item = new MenuItem
                {
                    ItemId = AppResources.ParseIdReference((string)e.Attribute(android + "id")) ?? 0,
                    Title = AppResources.ResolveText((string)e.Attribute(android + "title")),
                    IsChecked = (string)e.Attribute(android + "checked") == "true",
                    IsVisible = (string)e.Attribute(android + "visible") != "false",
                };
                var actionLayout = AppResources.ParseReference((string)e.Attribute(app + "actionLayout") ?? (string)e.Attribute(android + "actionLayout"));
                if (actionLayout != null)
                {
                    var layoutId = AppResources.IdOf("Layout", actionLayout.Value.Name);
                    if (layoutId != null)
                    {
                        item.ActionView = LayoutInflater.From(context).Inflate(layoutId.Value, null);
                    }
                }
                Items.Add(item);
            }
        }
    }
}
