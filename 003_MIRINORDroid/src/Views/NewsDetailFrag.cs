/*
 * Shows one news item: title, formatted start date, HTML description and an image loaded off the
 * UI thread, falling back to nonews.png. Passing the item to the constructor marks it read and
 * refreshes the MainView counters right away, before the fragment is attached. A fragment built
 * without an item pops the back stack instead of showing content, and the back label pops it too.
 */
using System;
using System.Text.RegularExpressions;
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Text;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using Fragment = AndroidX.Fragment.App.Fragment;

namespace MIRINOR.Droid.Views
{
    public class NewsDetailFrag :Fragment
    {
        private TextView newsTitle;
        private TextView newsDate;
        private TextView newsBack;
        private TextView newsDesc;
        private ImageView newsImage;
        
        /// <summary>
        /// Set only by the second constructor; null means there is nothing to show.
        /// </summary>
        private NewsItem _news; 

        public NewsDetailFrag()
        {
        }

        public NewsDetailFrag(NewsItem news)
        {
            _news = news;
            // Marking read happens at construction, so counters change even if the view is never
            // displayed.
            NewsManager.MarkRead(news.id);
            RefreshCounters();
        }

        public void RefreshCounters()
        {
            
            if (ZenraDorApp.CurrentActivity is MainView)
            {
                ((MainView)ZenraDorApp.CurrentActivity).RefreshCounters();
            }            
        }

        public override void OnCreate(Bundle savedInstanceState)
        {            
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Detailed_News");
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
           Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            DebugLog.Log(true, this, "OnCreateView");

            // Covers a fragment built with the parameterless constructor, such as one recreated by
            // Android; a null view is returned after popping.
            if (_news == null)
            {
                ((FragmentActivity)this.Context).SupportFragmentManager.PopBackStack();
                return null;
            }

            View v = inflater.Inflate(Resource.Layout.NewsDetailLayout, null);

            newsTitle = v.FindViewById<TextView>(Resource.Id.newsDetailTitle);
            newsDesc = v.FindViewById<TextView>(Resource.Id.newsDetailDesc);
            newsDate = v.FindViewById<TextView>(Resource.Id.newsDetailDate);
            newsImage = v.FindViewById<ImageView>(Resource.Id.newsDetailImage);
            newsBack = v.FindViewById<TextView>(Resource.Id.newsDetailBack);


            newsTitle.Text = _news.title;
            // Two-digit day, full month name from the current culture and four-digit year.
            newsDate.Text = _news.timestart.ToDateTime().ToString("dd MMMM yyyy");
            // FromHtml turns the markup into styled spans, which the Spannable buffer keeps.
            newsDesc.SetText(Android.Text.Html.FromHtml(_news.description), TextView.BufferType.Spannable);
            newsBack.Click += (object sender, EventArgs e) =>
            {
                ((FragmentActivity)this.Context).SupportFragmentManager.PopBackStack();
            };

            var pathToSave = FileNativeHelper.GetBasePath();
            var imageurl = _news.imageurl;
            var finalPath = System.IO.Path.Combine(pathToSave, imageurl);

            // File checks and decoding run on the thread pool; only setting the bitmap goes back
            // to the UI thread.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // A missing news image falls back to nonews.png; when that is missing too, no
                    // bitmap is set and the layout's image stays.
                    if (!System.IO.File.Exists(finalPath))
                    {
                        finalPath = System.IO.Path.Combine(pathToSave, "nonews.png");
                    }
                    if (System.IO.File.Exists(finalPath))
                    {
                        Bitmap curBitMap = BitmapFactory.DecodeFile(finalPath);
                        // DecodeFile returns null for an undecodable file, so the fallback is
                        // tried; if it is absent, SetImageBitmap receives null and the image is
                        // cleared.
                        if (curBitMap == null)
                        {
                            finalPath = System.IO.Path.Combine(pathToSave, "nonews.png");
                            if (System.IO.File.Exists(finalPath))
                            {
                                curBitMap = BitmapFactory.DecodeFile(finalPath);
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
                    // Exceptions in the task are logged at error level and not rethrown, so the
                    // view stays as it was.
                    DebugLog.Log("Exception occurred " + ex.Message, DebugLogLevel.Error);

                }
            });


            DebugLog.Log(false,this, "OnCreateView");

            return v;

        }
        /// <summary>
        /// The lazy pattern removes each shortest "&lt;...&gt;" run, so "&lt;b&gt;Hi&lt;/b&gt;"
        /// becomes "Hi"; "." skips newlines, so a tag split across lines stays.
        /// </summary>
        public static string StripHTML(string input)
        {
            return Regex.Replace(input, "<.*?>", string.Empty);
        }
    }
}
