using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using RecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;

namespace MIRINOR.Droid.Adapter
{
    /// <summary>
    /// Rows of the news list below the top item: image, title, date and, while the item is
    /// unread, the "new" mark. A tap goes to the listener set with setOnItemClickListener.
    /// </summary>
    public class NewsAdapter : global::AndroidX.RecyclerView.Widget.RecyclerView.Adapter
    {
        readonly List<NewsItem> news;
        ClickListener clickListener;

        /// <summary>
        /// Decoded images by file path, so scrolling back to a row does not decode its image again.
        /// </summary>
        readonly Dictionary<string, Bitmap> images = new Dictionary<string, Bitmap>();

        public NewsAdapter(Context ctx, List<NewsItem> items)
        {
            this.news = items ?? new List<NewsItem>();
        }

        public void setOnItemClickListener(ClickListener listener)
        {
            clickListener = listener;
        }

        public override int ItemCount
        {
            get
            {
                return news.Count;
            }
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            DebugLog.Log(true, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            var view = LayoutInflater.From(parent.Context).
                Inflate(Resource.Layout.listitem_news, parent, false);

            var holder = new NewsViewHolder(view, this);
            DebugLog.Log(false, this, "OnCreateViewHolder", DebugLogLevel.DEBUG, true);
            return holder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            DebugLog.Log(true, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
            var viewholder = holder as NewsViewHolder;
            var item = news[position];

            viewholder.Title.Text = item.title;
            viewholder.Date.Text = item.timestart.ToDateTime().ToString("dd MMMM yyyy");
            viewholder.NewMark.Visibility = NewsManager.IsRead(item.id) ? ViewStates.Gone : ViewStates.Visible;

            try
            {
                // Cleared first, so a recycled row shows no old image when this one has none.
                viewholder.Image.SetImageBitmap(null);
                var bitmap = LoadImage(item.imageurl);
                if (bitmap != null)
                {
                    viewholder.Image.SetImageBitmap(bitmap);
                }
            }
            catch (Exception ex)
            {
                DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);
            }
            DebugLog.Log(false, this, "OnBindViewHolder", DebugLogLevel.DEBUG, true);
        }

        /// <summary>
        /// The item's image from the base path, or the "no news" image when the item's file is
        /// missing or cannot be decoded; null when neither can be read.
        /// </summary>
        Bitmap LoadImage(string imageurl)
        {
            string basePath = FileNativeHelper.GetBasePath();
            var candidates = new List<string>();
            if (!string.IsNullOrWhiteSpace(imageurl))
            {
                candidates.Add(System.IO.Path.Combine(basePath, imageurl));
            }
            candidates.Add(System.IO.Path.Combine(basePath, ContentStore.NoNewsImageFileName));

            foreach (var path in candidates)
            {
                if (images.TryGetValue(path, out var cached))
                {
                    return cached;
                }
                if (!File.Exists(path))
                {
                    continue;
                }
                var bitmap = BitmapFactory.DecodeFile(path);
                if (bitmap != null)
                {
                    images[path] = bitmap;
                    return bitmap;
                }
            }
            return null;
        }

        void OnRowClick(int position, View v)
        {
            // A row being laid out or removed reports NO_POSITION (-1); such a tap selects nothing.
            if (position < 0 || position >= news.Count)
            {
                return;
            }
            clickListener?.onItemClick(position, v);
        }

        public class NewsViewHolder : RecyclerView.ViewHolder, View.IOnClickListener
        {
            readonly NewsAdapter adapter;

            public ImageView Image { get; }
            public ImageView NewMark { get; }
            public TextView Title { get; }
            public TextView Date { get; }

            public NewsViewHolder(View view, NewsAdapter adapter) : base(view)
            {
                this.adapter = adapter;
                Image = view.FindViewById<ImageView>(Resource.Id.news_image);
                NewMark = view.FindViewById<ImageView>(Resource.Id.news_newmark);
                Title = view.FindViewById<TextView>(Resource.Id.news_title);
                Date = view.FindViewById<TextView>(Resource.Id.news_date);
                view.SetOnClickListener(this);
            }

            public void OnClick(View v)
            {
                adapter.OnRowClick(AdapterPosition, v);
            }
        }
    }
}
