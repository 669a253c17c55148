// Stand-in for AndroidX's AndroidX.RecyclerView.Widget (RecyclerView rows made through its adapter); part of stubs/Android.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
    /// <summary>A list whose rows the adapter makes (OnCreateViewHolder + OnBindViewHolder); the rows
    /// are made when the adapter is set or its data changes, on the UI thread.</summary>
    [Register("androidx/recyclerview/widget/RecyclerView", DoNotGenerateAcw = true)]
    public class RecyclerView : ViewGroup
    {
        private const int MaxRows = 200;
        private Adapter adapter;
        private LayoutManager layout;
        private bool rowsDirty;

        public RecyclerView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public bool HasFixedSize { get; set; }

        public void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            RowsChanged();
        }

        public void SetAdapter(Adapter adapter)
        {
            if (this.adapter != null)
            {
                this.adapter.DataChanged -= RowsChanged;
            }
            this.adapter = adapter;
            if (adapter != null)
            {
                adapter.DataChanged += RowsChanged;
            }
            RowsChanged();
        }

        public Adapter GetAdapter()
        {
            return adapter;
        }

        private void RowsChanged()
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
            if (adapter == null || layout == null)
            {
                return;
            }
            // Makes one holder per item, capped at 200, on every rebuild, unlike AndroidX, which
            // creates only the rows that fit on screen and recycles their holders as the list
            // scrolls.
            int n = Math.Min(adapter.ItemCount, MaxRows);
            for (int i = 0; i < n; i++)
            {
                var holder = adapter.OnCreateViewHolder(this, adapter.GetItemViewType(i));
                holder.Position = i;
                adapter.OnBindViewHolder(holder, i);
                holder.ItemView.ParentGroup?.RemoveView(holder.ItemView);
                AddView(holder.ItemView);
            }
        }

        internal View RowAt(int position)
        {
            EnsureRows();
            return GetChildAt(position);
        }

        internal override void DescribeState(System.Text.StringBuilder sb)
        {
            if (adapter != null)
            {
                sb.Append(" items=").Append(adapter.ItemCount);
            }
            base.DescribeState(sb);
        }

        public abstract class Adapter : Java.Lang.Object
        {
            internal event Action DataChanged;

            public abstract int ItemCount { get; }

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public virtual int GetItemViewType(int position)
            {
                return 0;
            }

            public void NotifyDataSetChanged()
            {
                DataChanged?.Invoke();
            }
        }

        /// <summary>
        /// Empty in this stub, so nothing measures or places the rows, whereas an AndroidX layout
        /// manager positions every row it shows.
        /// </summary>
        public abstract class LayoutManager : Java.Lang.Object
        {
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            protected ViewHolder(View itemView)
            {
                ItemView = itemView ?? throw new Java.Lang.IllegalArgumentException("itemView may not be null");
            }

            public View ItemView { get; }

            internal int Position { get; set; } = -1;

            public int AdapterPosition => Position;
        }
    }

    [Register("androidx/recyclerview/widget/LinearLayoutManager", DoNotGenerateAcw = true)]
    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public const int Horizontal = 0;
        public const int Vertical = 1;

        public LinearLayoutManager(Context context)
            : this(context, Vertical, false)
        {
        }

        public LinearLayoutManager(Context context, int orientation, bool reverseLayout)
        {
            Orientation = orientation;
            ReverseLayout = reverseLayout;
        }

        /// <summary>
        /// Orientation and ReverseLayout are only stored in this stub and change nothing about how
        /// the rows are made or ordered.
        /// </summary>
        public int Orientation { get; set; }

        public bool ReverseLayout { get; set; }
    }
}
