/*
 * Shows searchable FAQ categories in an expandable list and switches to a question-and-answer
 * panel when a question is tapped. Each resume loads the categories on a background task, applying
 * any saved search filter, posts the new adapter to the list and then marks the fragment
 * initialised. The search and click handlers do nothing until that flag is set. Typing in the
 * search box rebuilds the adapter on the UI thread whenever the trimmed, lowercased text changes.
 * Opening and closing the answer panel toggles the two layouts and the shared faqChild flag in
 * ZenraDorConfig.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Text.Style;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using AndroidX.Fragment.App;
using Java.Lang;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Adapter;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    public class FaqFrag : AndroidX.Fragment.App.Fragment, AdapterView.IOnItemClickListener
    {
		private FaqExpandableListViewAdapter mAdapter;
		private ExpandableListView listView;
        private SearchView searchView;
        /// <summary>
        /// These fields are static, so they refer to the views of the most recently created
        /// instance and can be reached without a fragment reference.
        /// </summary>
        public static LinearLayout layoutlist;
        public static LinearLayout layoutdetail;
        private TextView questionTxt;
        private TextView answerTxt;
        public static TextView backtxt;
        /// <summary>
        /// The normalised query last applied to the list; an empty string means the full list.
        /// OnResume reapplies it, so a search survives leaving the screen and returning.
        /// </summary>
        private string activeFilter = "";

        /// <summary>
        /// Set once the first load has built the adapter. Until then the handlers ignore input,
        /// because mAdapter would still be null.
        /// </summary>
        private bool initialised = false;
        private ProgressDialog progress;

        public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("FAQ");
         
        }

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
            MIRINOR.Common.DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.Normal,true);

            View view = inflater.Inflate(Resource.Layout.FragFaq, null);


            layoutlist = view.FindViewById<LinearLayout>(Resource.Id.layoutlist);
            layoutdetail =view.FindViewById<LinearLayout>(Resource.Id.layoutdetails);
            answerTxt = view.FindViewById<TextView>(Resource.Id.answertxt);
            questionTxt = view.FindViewById<TextView>(Resource.Id.questiontxt);
            backtxt = view.FindViewById<TextView>(Resource.Id.back);

            // The screen starts on the list panel; the detail panel appears only after a question
            // is tapped.
            layoutdetail.Visibility = ViewStates.Gone;
            layoutlist.Visibility = ViewStates.Visible;

            listView = view.FindViewById<ExpandableListView>(Resource.Id.laptopList);
            listView.ChildClick += ListView_ChildClick;

            searchView = view.FindViewById<SearchView>(Resource.Id.search_view);
            searchView.QueryTextChange += SearchView_QueryTextChange;
            searchView.Click += SearchView_Click;

            backtxt.Click += Backtxt_Click;

            MIRINOR.Common.DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.Normal, true);

            return view;
        }

        private void Backtxt_Click(object sender, EventArgs e)
        {
            MIRINOR.Common.DebugLog.Log(true, this, "Backtxt_Click", DebugLogLevel.Normal, true);

            layoutdetail.Visibility = ViewStates.Gone;
            layoutlist.Visibility = ViewStates.Visible;
            backtxt.Visibility = ViewStates.Gone;

            // Clears the flag that marks the detail view as open; MainView.OnBackPressed reads it.
            ZenraDorConfig.faqChild = false;

            MIRINOR.Common.DebugLog.Log(false, this, "Backtxt_Click", DebugLogLevel.Normal, true);
        }

		private void SearchView_Click(object sender, EventArgs e)
		{
			DebugLog.Log(true, this, "SearchView_Click", DebugLogLevel.Normal, true);
            // Expands the search view on a tap anywhere on it, not only on its icon.
            searchView.Iconified = false;
            DebugLog.Log(false, this, "SearchView_Click", DebugLogLevel.Normal, true);
		}

		public override void OnResume()
		{
			base.OnResume();
			DebugLog.Log(true, this, "OnResume", DebugLogLevel.Normal, true);

			// Show progress dialog
			if (progress == null)
			{
				// The dialog is built once and reused, and it is left cancellable by default.
				progress = new ProgressDialog(this.Context);
				progress.SetTitle("Reading Faqs");
				progress.SetMessage("Please wait as we prepare the faqs");
			}
			progress.Show();

			// Each resume reloads the lists. With no active filter the adapter gets the full set;
			// otherwise it gets the search result for activeFilter.
			Task task = new Task(() =>
			{
				//Get the lists
				var allCategories = FaqManager.GetCategories();
				var allCategoryGroups = FaqManager.GetCategoryGroups();
				if (activeFilter == "")
					mAdapter = new FaqExpandableListViewAdapter(this.Context, allCategories, allCategoryGroups);
				else
				{
					var list = FaqManager.GetCategoriesBySearch(activeFilter);
					mAdapter = new FaqExpandableListViewAdapter(this.Context, list.GetCategories(), list.GetCategoryGroups());
				}
				// Only attaching the adapter needs the UI thread. initialised is set right after
				// the post, so a handler may see the flag before the list shows the new adapter.
				Activity.RunOnUiThread(() =>
				{
					listView.SetAdapter(mAdapter);
				});
				initialised = true;
			});

			// Executed after the task is completed
			task.ContinueWith((t) =>
			{
				// Hide Dialog
				progress.Dismiss();
			}, TaskScheduler.FromCurrentSynchronizationContext());

			// Start the task
			task.Start();

			DebugLog.Log(false, this, "OnResume", DebugLogLevel.Normal, true);

		}

		

		/// <summary>
		/// Returns to the list panel like Backtxt_Click, but leaves the back text visible and
		/// faqChild unchanged.
		/// </summary>
		void BtnBack_Click(object sender, EventArgs e)
		{
			DebugLog.Log(true, this, "BtnBack_Click", DebugLogLevel.Normal, true);
			layoutdetail.Visibility = ViewStates.Gone;
            layoutlist.Visibility = ViewStates.Visible;
            DebugLog.Log(false, this, "BtnBack_Click", DebugLogLevel.Normal, true);
		}

		/// <summary>
		/// Compares the normalised text with activeFilter; for example, "  WiFi " becomes "wifi",
		/// so changes only in case or surrounding spaces do not rebuild the list. Empty text
		/// restores all categories, and anything else shows FaqManager's search result. This runs
		/// on the UI thread.
		/// </summary>
		void SearchView_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
		{
			//Dont do anything until app is initialised
			if (!initialised)
				return;

			//Display filtered list based on keyword entered.
			string searchText = e.NewText.Trim().ToLower();
			if (activeFilter != searchText)
			{
				if (searchText == "")
				{
					var allCategories = FaqManager.GetCategories();
					var allCategoryGroups= FaqManager.GetCategoryGroups();
					mAdapter = new FaqExpandableListViewAdapter(this.Context, allCategories, allCategoryGroups);
					listView.SetAdapter(mAdapter);
					activeFilter = searchText;
				}
				else
				{
					var list = FaqManager.GetCategoriesBySearch(searchText);
					mAdapter = new FaqExpandableListViewAdapter(this.Context, list.GetCategories(), list.GetCategoryGroups());
					listView.SetAdapter(mAdapter);
					activeFilter = searchText;
				}
			}
		}
		/// <summary>
		/// Switches to the detail panel and sets faqChild so MainView can tell the answer is open.
		/// The answer is looked up by the group's text plus the question text, then parsed as HTML,
		/// and LinkMovementMethod makes its links respond to taps.
		/// </summary>
		private void ListView_ChildClick(object sender, ExpandableListView.ChildClickEventArgs e)
		{
			//Dont do anything until app is initialised
			if (!initialised)
				return;

			layoutdetail.Visibility = ViewStates.Visible;
			layoutlist.Visibility = ViewStates.Gone;
            backtxt.Visibility = ViewStates.Visible;

            ZenraDorConfig.faqChild = true;

			string item = mAdapter.GetChild(e.GroupPosition, e.ChildPosition).ToString();
            questionTxt.Text = "Q: "+item;

			string answer = "A: " + FaqManager.GetAnswer(mAdapter.GetGroup(e.GroupPosition).ToString(), item);
            answerTxt.LinksClickable = true;
			answerTxt.MovementMethod = Android.Text.Method.LinkMovementMethod.Instance;
            answerTxt.SetText(Html.FromHtml(answer), TextView.BufferType.Spannable);
   

        }
        /// <summary>
        /// Replaces a URLSpan with a LinkClickableSpan over the same range and flags, so tapping
        /// that link shows its URL as a message instead of following it. The range is read first,
        /// and the new span is set before the old one is removed.
        /// </summary>
        protected void makeLinkClickable(SpannableStringBuilder strBuilder, URLSpan span)
        {
            int start = strBuilder.GetSpanStart(span);
            int end = strBuilder.GetSpanEnd(span);
            var flags = strBuilder.GetSpanFlags(span);
            ClickableSpan clickable = new LinkClickableSpan(span);
            strBuilder.SetSpan(clickable, start, end, flags);
            strBuilder.RemoveSpan(span);
        }


        protected void setTextViewHTML(TextView text, string html)
        {

           
        }

        /// <summary>
        /// Treats the tapped row as a category name and passes it to MainView.ShowFaqCategory, but
        /// only when the current activity is a MainView.
        /// </summary>
        public void OnItemClick(AdapterView parent, View view, int position, long id)
		{
			//Dont do anything until app is initialised
			if (!initialised)
				return;

			//Get the item
			string predefined = (string)listView.GetItemAtPosition(position);
			if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
			{
				((MainView)ZenraDorApp.CurrentActivity).ShowFaqCategory(predefined);
			}
		}
	}

    /// <summary>
    /// Keeps the original span so its URL is still available when the link is tapped.
    /// </summary>
    public class LinkClickableSpan : ClickableSpan
    {
        URLSpan span;

        public LinkClickableSpan(URLSpan span)
        {
            this.span = span;
        }

        public override void OnClick(View widget)
        {
             ToastHelper.ShowMessage(span.URL, true);
        }
    }
}
