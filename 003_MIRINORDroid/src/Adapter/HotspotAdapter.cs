/*
 * Feeds a RecyclerView with hotspot rows. Each row shows a styled location line, an address, a
 * description, an operator logo and, when asked, a distance. OnBindViewHolder builds the location
 * line from the location plus the type in brackets, sizing the location larger and greying the
 * bracketed part. Logos are resolved by operator name through ContactManager and OperatorHelper,
 * then kept in a per-adapter dictionary so each name is decoded once. Row taps reach
 * HotspotViewHolder.OnClick, which passes the adapter position to the listener registered with
 * setOnItemClickListener.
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
using MIRINOR.Droid.Helper;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MIRINOR.Droid.Adapter
{
    public class HotspotAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        Context context;
        List<HotspotGroupItem> hotspots;
        bool showDistance;

        /// <summary>
        /// Static, so it is shared by every HotspotAdapter and every holder. The last listener set
        /// on any instance receives taps from all of them.
        /// </summary>
        private static ClickListener _clickListener;

        LayoutInflater inflater;
        int fontSizeBlue;
        int fontSizeGrey;
        Android.Graphics.Color blueColor;
        Android.Graphics.Color greyColor;
        Android.Graphics.Typeface font;

        /// <summary>
        /// Maps an operator name to its decoded logo for the life of this adapter. Whatever the
        /// helper returns is stored, null included, so a name is looked up again only if its
        /// earlier lookup threw.
        /// </summary>
        Dictionary<string, Android.Graphics.Bitmap> imageKeyPairs = new Dictionary<string, Android.Graphics.Bitmap>();

        public HotspotAdapter(Android.Content.Context ctx, List<HotspotGroupItem> list, bool showdistance = false)
        {
            this.context = ctx;
            this.hotspots = list;
            font = null;

            // ApplyDimension converts 14 and 12 density-independent pixels into device pixels, the
            // unit AbsoluteSizeSpan takes.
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
            string HotspotText = item.location + " (" + item.loctype + ")";

            // Example: location "Mall" and type "Indoor" give "Mall (Indoor)", 13 characters.
            // Range 0–4 gets the larger size, and range 4–13 gets the smaller grey style, space
            // and brackets included.
            SpannableString HotspotDescription = new SpannableString(HotspotText);
            HotspotDescription.SetSpan(new AbsoluteSizeSpan(fontSizeBlue), 0, item.location.Length, SpanTypes.InclusiveInclusive);
            HotspotDescription.SetSpan(new AbsoluteSizeSpan(fontSizeGrey), item.location.Length, HotspotText.Length, SpanTypes.InclusiveInclusive);
            HotspotDescription.SetSpan(new ForegroundColorSpan(greyColor), item.location.Length, HotspotText.Length, SpanTypes.InclusiveInclusive);

            viewholder.Name.SetText(HotspotDescription, TextView.BufferType.Spannable);
            viewholder.Address.Text = item.address;
            viewholder.Type.Text = item.description;

            // Any failure in the lookup or decoding is swallowed, so the row still binds without a
            // logo. A failed name is not cached and is retried on the next bind.
            try
            {
                // Clearing the image first means a recycled row does not keep the previous
                // operator's logo, and it stays blank if a later step throws.
                viewholder.Image.SetImageResource(0);
                var opName = item.opname;

                if (imageKeyPairs.ContainsKey(opName))
                {
                    imageKeyPairs.TryGetValue(opName, out var img);
                    viewholder.Image.SetImageBitmap(img);
                }
                else
                {
                    var imageString = ContactManager.GetImageStringFromOperatorName(opName);
                    var bitmap = OperatorHelper.GetOperatorImageFromContactImageString(imageString);
                    viewholder.Image.SetImageBitmap(bitmap);
                    imageKeyPairs.Add(opName, bitmap);
                }
              
            }
            catch (Exception)
            {
                //do nothing
            }

            // Both the constructor flag and HotspotManager.hasRange must be true. Otherwise the
            // Distance view is not touched in this bind.
            if (showDistance && HotspotManager.hasRange)
            {
                string distance = HotspotManager.GetDistance(item.range);
                SpannableString range = new SpannableString(distance);
                range.SetSpan(new AbsoluteSizeSpan(fontSizeBlue), 0, distance.Length, SpanTypes.InclusiveInclusive);
                range.SetSpan(new AbsoluteSizeSpan(fontSizeGrey), 0, distance.Length, SpanTypes.InclusiveInclusive);
                range.SetSpan(new ForegroundColorSpan(greyColor), 0, distance.Length, SpanTypes.InclusiveInclusive);

                viewholder.Distance.SetText(range, TextView.BufferType.Spannable);
            }
            DebugLog.Log(false, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
        }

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

        public void setOnItemClickListener(ClickListener clickListener)
        {
            _clickListener = clickListener;
        }

        public class HotspotViewHolder : RecyclerView.ViewHolder, View.IOnClickListener
        {
            public ImageView Image { get; set; }
            public TextView Name { get; set; }
            public TextView Address { get; set; }
            public TextView Type { get; set; }
            public TextView Distance { get; set; }

            public HotspotViewHolder(View view) : base(view)
            {
                DebugLog.Log(true, this, "HotspotViewHolder", DebugLogLevel.DEBUG, true);

                view.SetOnClickListener(this);

                this.Image = view.FindViewById<ImageView>(Resource.Id.hotspot_lookup_logo);
                this.Name = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_operator);
                this.Address = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_address);
                this.Type = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_type);
                this.Distance = view.FindViewById<TextView>(Resource.Id.hotspot_lookup_distance);

                DebugLog.Log(false, this, "HotspotViewHolder", DebugLogLevel.DEBUG, true);
            }

            public void OnClick(View v)
            {
                // AdapterPosition is the holder's current position in the adapter. With no
                // listener registered, the tap does nothing.
                _clickListener?.onItemClick(AdapterPosition, v);
            }
        }
    }
}
