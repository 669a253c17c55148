/*
 * Feeds a RecyclerView with the same hotspot row layout as HotspotAdapter, but without tap
 * handling or a logo cache. Each bind builds the location line from the location plus the type in
 * brackets, with the location at 14dp and the bracketed part at 12dp in grey, then fills the
 * address and description. Logos come from GetOperatorLogo, which maps three operator names to
 * bundled drawables, so no image decoding takes place. A distance is written only when the
 * constructor flag and HotspotManager.hasRange are both true.
 */
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Text;
using Android.Text.Style;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MIRINOR.Droid.Adapter
{
    public class HotspotDetailAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        Context context;
        /// <summary>
        /// Kept by reference; ItemCount and binding both read it directly.
        /// </summary>
        List<HotspotGroupItem> hotspots;

        bool showDistance;

        LayoutInflater inflater;
        int fontSizeBlue;
        int fontSizeGrey;
        Android.Graphics.Color blueColor;
        Android.Graphics.Color greyColor;
        Android.Graphics.Typeface font;

        public HotspotDetailAdapter(Android.Content.Context ctx, List<HotspotGroupItem> list, bool showdistance = false)
        {
            this.context = ctx;
            this.hotspots = list;
            font = null;

            // Sizes are converted once from density-independent to device pixels, because
            // AbsoluteSizeSpan takes pixels.
            fontSizeBlue = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 14, this.context.Resources.DisplayMetrics);
            fontSizeGrey = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 12, this.context.Resources.DisplayMetrics);
            blueColor = Android.Graphics.Color.Blue;
            greyColor = Android.Graphics.Color.Gray;
            this.showDistance = showdistance;

            inflater = (LayoutInflater)context
                    .GetSystemService(Context.LayoutInflaterService);
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DebugLog.Log(true, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
            HotspotViewHolder viewholder = holder as HotspotViewHolder;
            var item = hotspots[position];
            // Example: location "Mall" and type "Indoor" give "Mall (Indoor)". The spans cover 0–4
            // for the location and 4–13 for the rest.
            string HotspotText = item.location + " (" + item.loctype + ")";

            SpannableString HotspotDescription = new SpannableString(HotspotText);
            HotspotDescription.SetSpan(new AbsoluteSizeSpan(fontSizeBlue), 0, item.location.Length, SpanTypes.InclusiveInclusive);
            HotspotDescription.SetSpan(new AbsoluteSizeSpan(fontSizeGrey), item.location.Length, HotspotText.Length, SpanTypes.InclusiveInclusive);
            HotspotDescription.SetSpan(new ForegroundColorSpan(greyColor), item.location.Length, HotspotText.Length, SpanTypes.InclusiveInclusive);

            viewholder.Name.SetText(HotspotDescription, TextView.BufferType.Spannable);
            viewholder.Address.Text = item.address;
            viewholder.Type.Text = item.description;

            int imageResourceId = this.GetOperatorLogo(item.opname);
            // Unknown operators give 0, which clears the image, so a recycled view shows no logo.
            viewholder.Image.SetImageResource(imageResourceId);

            if (this.showDistance && HotspotManager.hasRange)
            {
                // The text comes from HotspotManager.GetDistance for the item's range, and all
                // three spans cover the whole string.
                string distance = HotspotManager.GetDistance(item.range);
                SpannableString range = new SpannableString(distance);
                range.SetSpan(new AbsoluteSizeSpan(fontSizeBlue), 0, distance.Length, SpanTypes.InclusiveInclusive);
                range.SetSpan(new AbsoluteSizeSpan(fontSizeGrey), 0, distance.Length, SpanTypes.InclusiveInclusive);
                range.SetSpan(new ForegroundColorSpan(greyColor), 0, distance.Length, SpanTypes.InclusiveInclusive);

                viewholder.Distance.SetText(range, TextView.BufferType.Spannable);
            }
            DebugLog.Log(false, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
        }

        /// <summary>
        /// Compares the lower-cased name against three fixed names, so any letter case of a known
        /// name matches. op must not be null, because ToLower is called on it.
        /// </summary>
        public int GetOperatorLogo(string op)
        {
            if (op.ToLower() == "m1")
            {
                return Resource.Drawable.operator_m1;
            }
            else if (op.ToLower() == "singtel")
            {
                return Resource.Drawable.operator_singtel;
            }
            else if (op.ToLower() == "starhub")
            {
                return Resource.Drawable.operator_starhub;
            }
            else
            {
                // Returned for every other name, the empty string included.
                return 0;
            }
        }



        /// <summary>
        /// Uses the same listitem_hotspot layout as HotspotAdapter, with this class's own holder
        /// type.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            DebugLog.Log(true, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            var view = LayoutInflater.From(parent.Context).
                Inflate(Resource.Layout.listitem_hotspot, parent, false);

            var viewHolder = new HotspotViewHolder(view);
            DebugLog.Log(false, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            return viewHolder;
        }

        public override int ItemCount
        {
            get
            {
                return hotspots.Count;
            }
        }

        /// <summary>
        /// Unlike HotspotAdapter's holder, this one registers no click listener, so taps on these
        /// rows have no handler here.
        /// </summary>
        public class HotspotViewHolder : RecyclerView.ViewHolder
        {
            public ImageView Image { get; set; }
            public TextView Name { get; set; }
            public TextView Address { get; set; }
            public TextView Type { get; set; }
            public TextView Distance { get; set; }

            public HotspotViewHolder(View view) : base(view)
            {
                DebugLog.Log(true, this, "HotspotViewHolder", DebugLogLevel.DEBUG, true);

                this.Image = view.FindViewById<ImageView>(Resource.Id.hotspot_lookup_logo);
                this.Name = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_operator);
                this.Address = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_address);
                this.Type = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_type);
                this.Distance = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_distance);

                DebugLog.Log(false, this, "HotspotViewHolder", DebugLogLevel.DEBUG, true);
            }

        }
    }
}
