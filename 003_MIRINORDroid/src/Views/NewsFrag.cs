/*
 * Shows a news tab. On each resume a modal progress dialog stays up while news items are fetched
 * and downloaded on a background task. The first item then appears as a large top entry and the
 * rest appear in a vertical list. PrepareNews fills the shared fields newsList, topnews and
 * totalcount off the UI thread, and ShowNewsList reads them later on the UI thread, so PrepareNews
 * must finish first. Tapping the top entry or a list row swaps the main container for a
 * NewsDetailFrag showing that item and puts the swap on the back stack.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Adapter;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MIRINOR.Droid.Views
{
    public class NewsFrag : Fragment
    {
        private TextView newsTitle;
        private TextView newsDate;
        private TextView emptyView;

        private RecyclerView newsRecycler;
        private NewsAdapter newsAdapter;

        private RelativeLayout layout;
        private ImageView newsImage;
        private ImageView newCornerImage;

        /// <summary>
        /// Built on the first resume only and reused on later resumes, so one dialog is shown and
        /// dismissed each time.
        /// </summary>
        private ProgressDialog progress;

        private NewsItem topnews;
        /// <summary>
        /// Kept in a field so the next ShowNewsList call can detach the previous handler before
        /// adding a new one.
        /// </summary>
        private EventHandler topNewsClick;

        /// <summary>
        /// Holds the number of items before the top one is removed. Zero means the empty view is
        /// shown, and one means only the top entry is shown.
        /// </summary>
        private int totalcount;

        private string imagebase = "";
        private List<NewsItem> newsList;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);        
            // Records one screen view each time the fragment is created, not on every resume.
            MultieplatformApp.WogaaTracker.TrackScreenView("News");
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
            Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView");
            // Inflated with no parent, so the view is not attached here and the fragment manager
            // attaches it.
            View v = inflater.Inflate(Resource.Layout.TabNewsItem, null);

            layout = v.FindViewById<RelativeLayout>(Resource.Id.newsTopLayout);
            newsRecycler=  v.FindViewById<RecyclerView>(Resource.Id.newsList);
            newsTitle = v.FindViewById<TextView>(Resource.Id.newsListTitle);
            newsDate = v.FindViewById<TextView>(Resource.Id.newsListDate);
            newsImage = v.FindViewById<ImageView>(Resource.Id.newsListImage);
            newCornerImage = v.FindViewById<ImageView>(Resource.Id.newCorner);
            emptyView = v.FindViewById<TextView>(Resource.Id.n_empty);

            newsRecycler.HasFixedSize = true;

            // A LinearLayoutManager with no orientation argument lays rows out vertically.
            RecyclerView.LayoutManager newsListLayoutManager = new LinearLayoutManager(this.Context);
            newsRecycler.SetLayoutManager(newsListLayoutManager);
            DebugLog.Log(false, this, "OnCreateView");
            return v;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (progress == null)
            {
                progress = new ProgressDialog(this.Context);
                progress.SetTitle("Generating News");
                progress.SetMessage("Please wait while we generate the news items.");
                progress.SetCancelable(false);
            }
            progress.Show();

            // The task is created unstarted so the continuation can be attached before it runs.
            var task = new System.Threading.Tasks.Task(() => this.PrepareNews());
            // PrepareNews catches its own exceptions, so this continuation runs after it whether
            // or not fetching failed.
            task.ContinueWith(t =>
            {
                this.Activity.RunOnUiThread(() =>
                {
                    this.ShowNewsList();

                });

                // The continuation is scheduled on the context captured in OnResume, which is the
                // UI thread. RunOnUiThread therefore runs ShowNewsList at once, and the dialog
                // closes only after the views are filled.
                progress.Dismiss();
            }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            task.Start();
        }

        private void PrepareNews()
        {
            try
            {
                newsList = NewsManager.GetNews();

                DebugLog.Log("The news list count is " + newsList.Count);

                // Resetting here keeps a count from an earlier resume from surviving when the new
                // list is empty.
                totalcount = 0;
                if (newsList != null && newsList.Count > 0)
                {
                    totalcount = newsList.Count;
                    // Runs before any image path is built, so a downloaded top image can be found
                    // on disk in ShowNewsList.
                    UpgradeManager.DownloadNews(newsList);
                    imagebase = FileNativeHelper.GetBasePath();
                    if (!imagebase.EndsWith(FileNativeHelper.GetSeperator()))
                    {
                        imagebase += FileNativeHelper.GetSeperator();
                    }
                    // The first item becomes the top entry and is taken out of the list. For five
                    // fetched items, totalcount stays 5 and newsList keeps four.
                    topnews = newsList[0];
                    newsList.RemoveAt(0);
                }
            }
            catch (Exception ex)
            {
                DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);
                // Forcing zero makes ShowNewsList show the empty view instead of reading topnews.
                totalcount = 0;
            }
        }


        private void ShowNewsList()
        {
            try
            {
                // In the empty case the top entry and the list are both hidden and only the
                // centred empty text is shown.
                if (totalcount == 0)
                {
                    newsRecycler.Visibility = ViewStates.Gone;
                    emptyView.Visibility = ViewStates.Visible;
                    emptyView.Gravity = GravityFlags.Center;
                    layout.Visibility = ViewStates.Gone;

                }
                else
                {
                    layout.Visibility = ViewStates.Visible;
                    emptyView.Visibility = ViewStates.Gone;
                    newsTitle.Text = topnews.title;
                    // The start time is shown as a two-digit day, the full month name and a
                    // four-digit year.
                    newsDate.Text = topnews.timestart.ToDateTime().ToString("dd MMMM yyyy");
                    // The corner badge marks the top entry as new only while NewsManager reports
                    // it as unread, which is checked on every resume.
                    if (NewsManager.IsRead((topnews.id)))
                    {
                        newCornerImage.Visibility = ViewStates.Gone;
                    }
                    else
                    {
                        newCornerImage.Visibility = ViewStates.Visible;
                    }
                    try
                    {
                        var pathToSave = FileNativeHelper.GetBasePath();
                        var imageurl = topnews.imageurl;
                        var finalPath = System.IO.Path.Combine(pathToSave, imageurl);

                        // The file check and decoding run on a pool thread, and only setting the
                        // bitmap goes back to the UI thread.
                        System.Threading.Tasks.Task.Run(() =>
                        {
                            try
                            {
                                // A missing image falls back to the bundled placeholder. If that
                                // is also missing, the image view is left unchanged.
                                if (!System.IO.File.Exists(finalPath))
                                {
                                    finalPath = System.IO.Path.Combine(pathToSave, "nonews.png");
                                }
                                if (System.IO.File.Exists(finalPath))
                                {
                                    Android.Graphics.Bitmap curBitMap = Android.Graphics.BitmapFactory.DecodeFile(finalPath);
                                    // DecodeFile gives null for a file it cannot decode, so the
                                    // placeholder is tried as a second chance.
                                    if (curBitMap == null)
                                    {
                                        finalPath = System.IO.Path.Combine(pathToSave, "nonews.png");
                                        if (System.IO.File.Exists(finalPath))
                                        {
                                            curBitMap = Android.Graphics.BitmapFactory.DecodeFile(finalPath);
                                        }
                                    }
                                    this.Activity.RunOnUiThread(() =>
                                    {
                                        newsImage.SetImageBitmap(curBitMap);
                                    });
                                }
                            }
                            catch (Exception ex)
                            {
                                DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);

                            }
                        });


                    }
                    catch (Exception ex)
                    {
                        DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);
                    }



                    // Each resume shows the list again on the same view, so the handler of the
                    // last one is taken off first; else one tap opens the detail once per resume.
                    layout.Click -= topNewsClick;
                    // The handler reads the topnews field when tapped, so it opens whichever item
                    // the latest PrepareNews chose.
                    topNewsClick = (object sender, EventArgs e) =>
                    {
                        var transaction = this.Activity.SupportFragmentManager.BeginTransaction();
                        var newsDetailFrag = new NewsDetailFrag(topnews);
                        transaction.Replace(Resource.Id.mainviewContainer, newsDetailFrag);
                        transaction.AddToBackStack(null);
                        transaction.Commit();
                    };
                    layout.Click += topNewsClick;

                    // The list appears only when at least one item is left after the top one, and
                    // a fresh adapter is built on every resume.
                    if (totalcount > 1)
                    {
                        newsRecycler.Visibility = ViewStates.Visible;
                        newsAdapter = new NewsAdapter(this.Activity, newsList);
                        newsAdapter.setOnItemClickListener(new NewsAdapterClickListener(this, newsList));
                        newsRecycler.SetAdapter(newsAdapter);
                        newsAdapter.NotifyDataSetChanged();
                    }
                }
            }
            catch (Exception ex)
            {
                DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);
            }
        }



        /// <summary>
        /// Opens the detail view for a tapped row of the list below the top entry.
        /// </summary>
        class NewsAdapterClickListener : ClickListener
        {
            readonly Fragment _parent;
            readonly List<NewsItem> _news;

            public NewsAdapterClickListener(Fragment frag, List<NewsItem> news)
            {
                _parent = frag;
                _news = news;

            }
            public void onItemClick(int pos, View v)
            {
                var transaction = _parent.Activity.SupportFragmentManager.BeginTransaction();
                // pos indexes the list with the top item already removed. Row 0 therefore opens
                // the second item NewsManager returned.
                var newsDetailFrag = new NewsDetailFrag(_news[pos]);
                transaction.Replace(Resource.Id.mainviewContainer, newsDetailFrag);
                transaction.AddToBackStack(null);
                transaction.Commit();
            }

            /// <summary>
            /// A long press on a row does nothing.
            /// </summary>
            public void onItemLongClick(int pos, View v)
            {

            }
        }


    }
}
