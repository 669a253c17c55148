using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Model;
using MIRINOR.Droid.Helper;
using MIRINOR.Droid.Views;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MIRINOR.Droid.Adapter
{
    /// <summary>
    /// The operator picker of the registration screen: one row per operator with its logo and
    /// name. A tap makes that operator SetupProviderFragWithDOB.provider, marks its row as chosen
    /// and calls SetupProviderFragWithDOB.SelectProvider to show the operator's terms.
    /// </summary>
    public class ESSAOperatorsAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        readonly List<ESSAOperatorsItem> operators;

        /// <summary>Decoded logos by operator name; each image string is decoded once.</summary>
        readonly Dictionary<string, Bitmap> logos = new Dictionary<string, Bitmap>();

        public ESSAOperatorsAdapter(Context ctx, List<ESSAOperatorsItem> items)
        {
            this.operators = items ?? new List<ESSAOperatorsItem>();
        }

        /// <summary>The row of the chosen operator, or -1 while none is chosen.</summary>
        public int SelectedPosition { get; private set; } = -1;

        public override int ItemCount
        {
            get
            {
                return operators.Count;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            DebugLog.Log(true, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            var view = LayoutInflater.From(parent.Context).
                Inflate(Resource.Layout.listitem_operator, parent, false);

            var holder = new OperatorViewHolder(view, this);
            DebugLog.Log(false, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DebugLog.Log(true, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
            var viewholder = holder as OperatorViewHolder;
            var item = operators[position];

            bool chosen = position == SelectedPosition;
            viewholder.Name.Text = item.operatorname;
            // The chosen operator gets the orange border, the others the grey one; its logo's
            // description says so for screen readers.
            viewholder.Logo.ContentDescription = chosen ? item.operatorname + " (selected)" : item.operatorname;
            viewholder.Row.SetBackgroundResource(chosen
                ? Resource.Drawable.button_rounded_bordered_orange
                : Resource.Drawable.button_rounded_bordered_grey);

            try
            {
                viewholder.Logo.SetImageBitmap(GetLogo(item));
            }
            catch (Exception ex)
            {
                // A logo that cannot be decoded leaves the row with its name only.
                viewholder.Logo.SetImageBitmap(null);
                DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);
            }
            DebugLog.Log(false, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
        }

        Bitmap GetLogo(ESSAOperatorsItem item)
        {
            string key = item.operatorname ?? item.telco.ToString();
            if (!logos.TryGetValue(key, out var bitmap))
            {
                bitmap = OperatorHelper.GetOperatorImageFromContactImageString(item.imagestring);
                logos[key] = bitmap;
            }
            return bitmap;
        }

        /// <summary>
        /// Chooses the operator at position: sets the provider, redraws the rows and shows the
        /// terms for it. A position outside the list (such as NO_POSITION) chooses nothing.
        /// </summary>
        public void Select(int position)
        {
            if (position < 0 || position >= operators.Count)
            {
                return;
            }
            SelectedPosition = position;
            SetupProviderFragWithDOB.provider = operators[position].telco;
            NotifyDataSetChanged();
            SetupProviderFragWithDOB.SelectProvider();
        }

        public class OperatorViewHolder : RecyclerView.ViewHolder, View.IOnClickListener
        {
            readonly ESSAOperatorsAdapter adapter;

            public View Row { get; }
            public ImageView Logo { get; }
            public TextView Name { get; }

            public OperatorViewHolder(View view, ESSAOperatorsAdapter adapter) : base(view)
            {
                this.adapter = adapter;
                Row = view;
                Logo = view.FindViewById<ImageView>(Resource.Id.operator_logo);
                Name = view.FindViewById<TextView>(Resource.Id.operator_name);
                view.SetOnClickListener(this);
            }

            public void OnClick(View v)
            {
                adapter.Select(AdapterPosition);
            }
        }
    }
}
