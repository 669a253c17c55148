// Stand-in for Mono.Android's Android.Widget list views and adapters (AdapterView, ListView, ExpandableListView, BaseAdapter, BaseExpandableListAdapter); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    /// <summary>A view whose children are rows made by an adapter. Rows are made when the adapter is
    /// set or its data changes (on the UI thread, as a layout pass does).</summary>
    [Register("android/widget/AdapterView", DoNotGenerateAcw = true)]
    public abstract class AdapterView : ViewGroup
    {
        /// <summary>Most rows the stand-in makes (a screen shows far fewer).</summary>
        internal const int MaxRows = 200;

        private bool rowsDirty;

        protected AdapterView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public event EventHandler<ItemClickEventArgs> ItemClick;

        public IOnItemClickListener OnItemClickListener { get; set; }

        public Java.Lang.Object GetItemAtPosition(int position)
        {
            return ItemAt(position);
        }

        internal abstract Java.Lang.Object ItemAt(int position);

        internal abstract long ItemIdAt(int position);

        /// <summary>Makes the rows again (the adapter's GetView for each position).</summary>
        internal abstract List<View> MakeRows();

        internal void RowsChanged()
        {
            if (!rowsDirty)
            {
                rowsDirty = true;
                AndroidHost.Device.Post(EnsureRows);
            }
        }

        internal void EnsureRows()
        {
            if (!rowsDirty)
            {
                return;
            }
            rowsDirty = false;
            RemoveAllViews();
            foreach (var row in MakeRows())
            {
                if (row.ParentGroup != null)
                {
                    row.ParentGroup.RemoveView(row);
                }
                AddView(row);
            }
        }

        internal virtual string TapRow(int position)
        {
            EnsureRows();
            var row = GetChildAt(position);
            if (row == null)
            {
                return $"error: no row {position}";
            }
            if (!IsShownOnScreen())
            {
                return "error: the list is not visible";
            }
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, row, position, ItemIdAt(position)));
            OnItemClickListener?.OnItemClick(this, row, position, ItemIdAt(position));
            return "ok";
        }

        [Register("android/widget/AdapterView$OnItemClickListener", "", "Android.Widget.AdapterView/IOnItemClickListenerInvoker")]
        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id)
            {
                Parent = parent;
                View = view;
                Position = position;
                Id = id;
            }

            public AdapterView Parent { get; }

            public View View { get; }

            public int Position { get; }

            public long Id { get; }
        }
    }

    [Register("android/widget/ListAdapter", "", "Android.Widget.IListAdapterInvoker")]
    public interface IListAdapter : IJavaObject
    {
        int Count { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    [Register("android/widget/ListView", DoNotGenerateAcw = true)]
    public class ListView : AdapterView
    {
        private IListAdapter adapter;

        public ListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public IListAdapter Adapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old)
                {
                    old.DataChanged -= RowsChanged;
                }
                adapter = value;
                if (adapter is BaseAdapter now)
                {
                    now.DataChanged += RowsChanged;
                }
                RowsChanged();
            }
        }

        internal override Java.Lang.Object ItemAt(int position)
        {
            return adapter == null || position < 0 || position >= adapter.Count ? null : adapter.GetItem(position);
        }

        internal override long ItemIdAt(int position)
        {
            // With no adapter this stub gives the position as the id, unlike Android, whose
            // getItemIdAtPosition gives INVALID_ROW_ID (Long.MIN_VALUE) then. This stub also
            // passes a negative position on to the adapter, where Android gives that id instead.
            return adapter == null ? position : adapter.GetItemId(position);
        }

        internal override List<View> MakeRows()
        {
            var rows = new List<View>();
            if (adapter != null)
            {
                int n = Math.Min(adapter.Count, MaxRows);
                for (int i = 0; i < n; i++)
                {
                    // Every row is made with a null convertView and at most MaxRows rows exist,
                    // unlike Android, which makes only the rows on screen and hands recycled rows
                    // back as convertView.
                    rows.Add(adapter.GetView(i, null, this));
                }
            }
            return rows;
        }
    }

    [Register("android/widget/ExpandableListAdapter", "", "Android.Widget.IExpandableListAdapterInvoker")]
    public interface IExpandableListAdapter : IJavaObject
    {
        int GroupCount { get; }

        Java.Lang.Object GetChild(int groupPosition, int childPosition);

        long GetChildId(int groupPosition, int childPosition);

        int GetChildrenCount(int groupPosition);

        View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        Java.Lang.Object GetGroup(int groupPosition);

        long GetGroupId(int groupPosition);

        View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        bool IsChildSelectable(int groupPosition, int childPosition);
    }

    /// <summary>A list of groups that expand to their children; rows are the groups and the
    /// children of the expanded groups, in order.</summary>
    [Register("android/widget/ExpandableListView", DoNotGenerateAcw = true)]
    public class ExpandableListView : ListView
    {
        private readonly HashSet<int> expanded = new HashSet<int>();
        private readonly List<(int Group, int Child)> positions = new List<(int, int)>();
        private IExpandableListAdapter expandableAdapter;

        public ExpandableListView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public event EventHandler<ChildClickEventArgs> ChildClick;

        public event EventHandler<GroupClickEventArgs> GroupClick;

        public IExpandableListAdapter ExpandableListAdapter => expandableAdapter;

        public void SetAdapter(IExpandableListAdapter adapter)
        {
            if (expandableAdapter is BaseExpandableListAdapter old)
            {
                old.DataChanged -= RowsChanged;
            }
            expandableAdapter = adapter;
            expanded.Clear();
            if (adapter is BaseExpandableListAdapter now)
            {
                now.DataChanged += RowsChanged;
            }
            RowsChanged();
        }

        public bool ExpandGroup(int groupPos)
        {
            bool added = expanded.Add(groupPos);
            RowsChanged();
            return added;
        }

        public bool CollapseGroup(int groupPos)
        {
            bool removed = expanded.Remove(groupPos);
            RowsChanged();
            return removed;
        }

        private void Flatten()
        {
            positions.Clear();
            if (expandableAdapter == null)
            {
                return;
            }
            for (int g = 0; g < expandableAdapter.GroupCount && positions.Count < MaxRows; g++)
            {
                positions.Add((g, -1));
                if (expanded.Contains(g))
                {
                    int n = expandableAdapter.GetChildrenCount(g);
                    for (int c = 0; c < n && positions.Count < MaxRows; c++)
                    {
                        positions.Add((g, c));
                    }
                }
            }
        }

        internal override Java.Lang.Object ItemAt(int position)
        {
            EnsureRows();
            if (expandableAdapter == null || position < 0 || position >= positions.Count)
            {
                return null;
            }
            var p = positions[position];
            return p.Child < 0 ? expandableAdapter.GetGroup(p.Group) : expandableAdapter.GetChild(p.Group, p.Child);
        }

        internal override long ItemIdAt(int position)
        {
            var p = positions[position];
            return p.Child < 0 ? expandableAdapter.GetGroupId(p.Group) : expandableAdapter.GetChildId(p.Group, p.Child);
        }

        internal override List<View> MakeRows()
        {
            if (expandableAdapter == null)
            {
                return base.MakeRows();
            }
            Flatten();
            var rows = new List<View>();
            foreach (var p in positions)
            {
                if (p.Child < 0)
                {
                    // Group and child views also get a null convertView here, unlike Android,
                    // which recycles them.
                    rows.Add(expandableAdapter.GetGroupView(p.Group, expanded.Contains(p.Group), null, this));
                }
                else
                {
                    bool last = p.Child == expandableAdapter.GetChildrenCount(p.Group) - 1;
                    rows.Add(expandableAdapter.GetChildView(p.Group, p.Child, last, null, this));
                }
            }
            return rows;
        }

        internal override string TapRow(int position)
        {
            if (expandableAdapter == null)
            {
                return base.TapRow(position);
            }
            EnsureRows();
            if (position < 0 || position >= positions.Count)
            {
                return $"error: no row {position}";
            }
            var p = positions[position];
            var row = GetChildAt(position);
            if (p.Child < 0)
            {
                var args = new GroupClickEventArgs(this, row, p.Group, expandableAdapter.GetGroupId(p.Group));
                GroupClick?.Invoke(this, args);
                if (!args.Handled)
                {
                    if (expanded.Contains(p.Group))
                    {
                        CollapseGroup(p.Group);
                    }
                    else
                    {
                        ExpandGroup(p.Group);
                    }
                }
                return "ok";
            }
            if (!expandableAdapter.IsChildSelectable(p.Group, p.Child))
            {
                return "ok (the row is not selectable)";
            }
            ChildClick?.Invoke(this, new ChildClickEventArgs(true, this, row, p.Group, p.Child, expandableAdapter.GetChildId(p.Group, p.Child)));
            return "ok";
        }

        public class ChildClickEventArgs : EventArgs
        {
            public ChildClickEventArgs(bool handled, ExpandableListView parent, View clickedView, int groupPosition, int childPosition, long id)
            {
                Handled = handled;
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                ChildPosition = childPosition;
                Id = id;
            }

            public bool Handled { get; set; }

            public ExpandableListView Parent { get; }

            public View ClickedView { get; }

            public int GroupPosition { get; }

            public int ChildPosition { get; }

            public long Id { get; }
        }

        public class GroupClickEventArgs : EventArgs
        {
            public GroupClickEventArgs(ExpandableListView parent, View clickedView, int groupPosition, long id)
            {
                Parent = parent;
                ClickedView = clickedView;
                GroupPosition = groupPosition;
                Id = id;
            }

            public bool Handled { get; set; }

            public ExpandableListView Parent { get; }

            public View ClickedView { get; }

            public int GroupPosition { get; }

            public long Id { get; }
        }
    }

    /// <summary>Base of list adapters.</summary>
    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        /// <summary>
        /// Only code inside BaseAdapter can raise this event, and this stub declares no
        /// NotifyDataSetChanged, unlike Android's BaseAdapter. So nothing here raises it, and
        /// ListView rebuilds rows only when Adapter is set.
        /// </summary>
        internal event Action DataChanged;

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }

        public override Java.Lang.Object GetItem(int position)
        {
            return this[position] as Java.Lang.Object;
        }
    }

    public abstract class BaseExpandableListAdapter : Java.Lang.Object, IExpandableListAdapter
    {
        /// <summary>
        /// As with BaseAdapter, this stub has no NotifyDataSetChanged, so ExpandableListView
        /// rebuilds its rows only on SetAdapter, ExpandGroup and CollapseGroup.
        /// </summary>
        internal event Action DataChanged;

        public abstract int GroupCount { get; }

        public abstract bool HasStableIds { get; }

        public abstract Java.Lang.Object GetChild(int groupPosition, int childPosition);

        public abstract long GetChildId(int groupPosition, int childPosition);

        public abstract int GetChildrenCount(int groupPosition);

        public abstract View GetChildView(int groupPosition, int childPosition, bool isLastChild, View convertView, ViewGroup parent);

        public abstract Java.Lang.Object GetGroup(int groupPosition);

        public abstract long GetGroupId(int groupPosition);

        public abstract View GetGroupView(int groupPosition, bool isExpanded, View convertView, ViewGroup parent);

        public abstract bool IsChildSelectable(int groupPosition, int childPosition);
    }
}
