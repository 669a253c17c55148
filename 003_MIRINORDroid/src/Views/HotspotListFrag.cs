/*
 * Lists hotspot groups with a search box, choosing between nearby, search-matched and full lists,
 * and can hand the shown list to the map screen. OnCreateView wires the views and calls
 * prepareHotspot. That runs SearchHotspots with an empty query on a background task, then calls
 * ShowDetails on the UI context and sets initialised. Until initialised is set, query changes are
 * not searched. SearchHotspots sets the hotspots, filteredHotspots and nearByHotspots lists and
 * the nearby and fullHotspot flags, which ShowDetails and MapImage_Click then read. Navigation
 * goes through MainView.ChangeMenu, with the chosen data passed in static fields of
 * OneMapViewFrag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Location;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.RecyclerView.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Adapter;
using MIRINOR.Droid.Helper;

namespace MIRINOR.Droid.Views
{
    public class HotspotListFrag : AndroidX.Fragment.App.Fragment
    {

        SearchView searchView;
        private RecyclerView hotspotRecycler;

        private HotspotAdapter adapter;

        FusedLocationProviderClient fusedLocationProviderClient;
        TextView emptyView;
        TextView bottomLabel;

        RelativeLayout mapImage;

        Android.Gms.Common.Apis.GoogleApiClient googleApiClient;


        		ProgressDialog progress;

		/// <summary>
		/// Last trimmed, lower-cased query. A change that normalises to the same text, such as
		/// "Cafe " after "cafe", starts no new search.
		/// </summary>
		public string activeFilter = "";
		bool loaded;
		bool initialised;
		bool issearchchanged;
		/// <summary>
		/// True after an empty query and false after a typed one. ShowDetails uses it to pick the
		/// label and the empty-list message.
		/// </summary>
		bool nearby;
        /// <summary>
        /// True when hotspots holds every group: from the query "all", or from an empty query with
        /// no cached location.
        /// </summary>
        bool fullHotspot;

        /// <summary>
        /// The list currently shown; it points to the same object as filteredHotspots or
        /// nearByHotspots when one of those was just loaded.
        /// </summary>
        List<HotspotGroupItem> hotspots;
		List<HotspotGroupItem> nearByHotspots;
		List<HotspotGroupItem> filteredHotspots;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Hotspot_List");

            // Connected before the view exists; OnDestroyView disconnects it.
            ConnectGoogleApiClient();
            fusedLocationProviderClient = LocationServices.GetFusedLocationProviderClient(Context);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView");
            View view = inflater.Inflate(Resource.Layout.hotspot_list_layout, null);

            emptyView = view.FindViewById<TextView>(Resource.Id.h_locationHotspotEmpty);
            hotspotRecycler = view.FindViewById<RecyclerView>(Resource.Id.hotspotRecycler);
            bottomLabel = view.FindViewById<TextView>(Resource.Id.bottomLabel);

            mapImage = view.FindViewById<RelativeLayout>(Resource.Id.mapImage);

            hotspotRecycler.HasFixedSize = true;
            LinearLayoutManager llm = new LinearLayoutManager(Context);
            hotspotRecycler.SetLayoutManager(llm);

            mapImage.Click += MapImage_Click;

            searchView = view.FindViewById<SearchView>(Resource.Id.m_hotspotSearch);
            searchView.QueryTextChange += SearchView_QueryTextChange;
            searchView.SetQueryHint("Search for Hotspots");
            searchView.Click += SearchView_Click;

            // Starts the one-time load; the loaded flag makes repeat calls do nothing.
            prepareHotspot();

            DebugLog.Log(false, this, "OnCreateView");
            return view;
        }

        private void ConnectGoogleApiClient()
        {
#pragma warning disable
            googleApiClient = new Android.Gms.Common.Apis.GoogleApiClient.Builder(this.Context)
                .AddApi(LocationServices.API)
                .Build();
            googleApiClient.Connect();
#pragma warning restore
        }

        private void MapImage_Click(object sender, EventArgs e)
        {

            // Static flags read by the map screen. Here fromShowOnMap is true; a row tap sets it
            // false.
            OneMapViewFrag.fromShowOnMap = true;
            OneMapViewFrag.curLocationVisibility = true;

            if (NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected) {
                DebugLog.Log("Has Internet");
                // Nearby results are sent while no typed search is active; clearing the query
                // drops the filtered list.
                if (nearByHotspots != null && filteredHotspots == null)
                {
                    // When the chosen list is empty, OneMapViewFrag.search keeps its earlier
                    // value, but the map still opens.
                    if (nearByHotspots.Count > 0)
                    {
                        OneMapViewFrag.search = nearByHotspots;
                    }
                }
                else if (filteredHotspots != null)
                {
                    if (filteredHotspots.Count > 0)
                    {
                        OneMapViewFrag.search = filteredHotspots;
                    }
                }
                else
                {
                    // Reached when neither a nearby nor a filtered list is set, such as the full
                    // list loaded without a cached location.
                    OneMapViewFrag.search = hotspots;
                }
                LoadFragment(MenuItemEnum.Map);
            }
            else
            {
                DebugLog.Log("No Internet Connection");
                WifiHelper.NoInternetDialog(Context);
            }
        }

        public void LoadFragment(MenuItemEnum item)
        {
            if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
            {
                ((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(item);
            }
        }

        private void SearchView_Click(object sender, EventArgs e)
        {
            searchView.Iconified = false;
        }

        private void SearchView_QueryTextChange(object sender, SearchView.QueryTextChangeEventArgs e)
        {
            // Before the first load finishes, typing only sets issearchchanged. activeFilter is
            // left as it was, so the same text typed later is still searched.
            if (!initialised)
            {
                issearchchanged = true;
                return;
            }

            string newText = e.NewText.Trim().ToLower();
            if(activeFilter != newText)
            {
                activeFilter = newText;
                // After the first load, searches run on the UI thread inside the text-change
                // event, then the views are redrawn at once.
                SearchHotspots(newText);
                ShowDetails();
            }
        }

        public void SearchHotspots(string searchText)
        {
            DebugLog.Log("Searching Hotspots");

            issearchchanged = false;

            if (!string.IsNullOrEmpty(searchText))
            {
                // "all", in any letter case, lists every group instead of matching text.
                if (searchText.ToLower() == "all"){
                    hotspots = HotspotManager.GetHotspotGroups();
                    fullHotspot = true;
                } else {
                    filteredHotspots = HotspotManager.GetHotspotGroupsBySearch(searchText, false);
                    hotspots = filteredHotspots;
                    fullHotspot = false;
                }
                nearby = false;
            } else {
                // Clearing the query drops the filtered list, so MapImage_Click falls back to the
                // nearby results.
                filteredHotspots = null;

                // A cached position of exactly (0, 0) counts as no known location, so the full
                // list is loaded instead.
                if (LocationCache.last_lat == 0 && LocationCache.last_lng == 0)
                {
                    hotspots = HotspotManager.GetHotspotGroups();
                    fullHotspot = true;
                }
                else
                {
                    nearByHotspots = MIRINOR.Common.Manager.HotspotManager.GetNearbyHotspotGroups(LocationCache.last_lat, LocationCache.last_lng);
                    hotspots = nearByHotspots;
                    fullHotspot = false;
                }

                // Set on both branches, so an empty query with no location shows the "All" label
                // but the nearby empty message.
                nearby = true;
            }
        }

        /// <summary>
        /// Redraws the bottom label, the map button and either the list or the empty message from
        /// the fields SearchHotspots set. It needs the views created in OnCreateView.
        /// </summary>
        public void ShowDetails()
        {
            // In nearby mode the map button is switched off for an empty list and on otherwise.
            if (nearby == true)
            {
                if(fullHotspot)
                {
                    bottomLabel.Text = "Showing All Hotspots";
                }else{
                    bottomLabel.Text = "Showing Nearby Hotspots";
                }
                if(hotspots == null || hotspots.Count == 0){
					mapImage.SetBackgroundResource(Resource.Drawable.map_deactivated);
                    mapImage.Clickable = false;
                } else {
                    mapImage.SetBackgroundResource(Resource.Drawable.map_normal);
                    mapImage.Clickable = true;
                }
            }else{

                if (fullHotspot)
                {
                    bottomLabel.Text = "Showing All Hotspots";
                }
                else
                {
                    bottomLabel.Text = "Showing Hotspots That Match Search Criteria";
                }

                // In search mode a null list leaves the map button as it was; only a non-null list
                // changes it.
                if (hotspots != null){
                    if (hotspots.Count > 0)
                    {
                        mapImage.SetBackgroundResource(Resource.Drawable.map_normal);
                        mapImage.Clickable = true;
                    }
                    else {
						mapImage.SetBackgroundResource(Resource.Drawable.map_deactivated);
						mapImage.Clickable = false;
                        
					}
                }
            }
            


            // An empty result hides the recycler and shows a message chosen by mode. The adapter
            // from the last non-empty result stays attached but hidden.
            if (hotspots == null || hotspots.Count == 0)
            {
                hotspotRecycler.Visibility = ViewStates.Gone;
                emptyView.Visibility = ViewStates.Visible;

                if (nearby)
                {
                    emptyView.Text = "There are no nearby hotspots. Please enter a search term to search for hotspots.";
                }
                else
                {
                    emptyView.Text = "There are no hotspots that match your seach terms. Please enter another search term to find more hotspots.";
                }
            }
            else
            {
				adapter = new HotspotAdapter(Context, hotspots, true);
				// The listener captures this exact list, so a row position maps to the same list
				// the adapter shows.
				adapter.setOnItemClickListener(new HotspotListClickListener(this, hotspots, Context));

				hotspotRecycler.Visibility = ViewStates.Visible;
				emptyView.Visibility = ViewStates.Gone;

				// RunOnUiThread runs the action at once when already on the UI thread, as it is on
				// both call paths here.
				this.Activity.RunOnUiThread(() =>
				{
					hotspotRecycler.SetAdapter(adapter);
				});
			}
        }
        /// <summary>
        /// Row-tap handler. It passes the whole list and the tapped group to the map screen through
        /// OneMapViewFrag's static fields, then opens the map when a network is available.
        /// </summary>
        private class HotspotListClickListener : ClickListener
        {
            private readonly List<HotspotGroupItem> _hotspots;
            private readonly AndroidX.Fragment.App.Fragment _parent;
            Context context;

            public HotspotListClickListener(AndroidX.Fragment.App.Fragment frag, List<HotspotGroupItem> hotspots, Context context)
            {
                _parent = frag;
                _hotspots = hotspots;
                this.context = context;
            }

            public void onItemClick(int pos, View v)
            {

                // These fields are written before the connectivity check, so they change even when
                // only the no-internet dialog appears.
                OneMapViewFrag.fromShowOnMap = false;
                OneMapViewFrag.curLocationVisibility = true;
                OneMapViewFrag.search = _hotspots;
                // pos indexes the captured list. For example, tapping the third row sends
                // _hotspots[2] as the selected group.
                OneMapViewFrag.search1 = _hotspots[pos];

                if (NetInfo.HasNetworkConnection || NetInfo.IsWiFiConnected)
                {
                    if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
                    {
                        ((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(MenuItemEnum.Map);
                    }
                }
                else {
                    WifiHelper.NoInternetDialog(context);
                }

            }

            public void onItemLongClick(int pos, View v)
            {
            }
        }

        public override void OnDestroyView()
        {
            base.OnDestroyView();

            // Releases the client connected in OnCreate.
            if(googleApiClient != null){
                googleApiClient.Disconnect();
            }

            if (fusedLocationProviderClient != null)
                fusedLocationProviderClient.RemoveLocationUpdates(new LocationCallbackBase());
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        void prepareHotspot()
		{
			// loaded blocks a second load while one is pending or done. It is cleared only when
			// the activity was gone by the time the load finished.
			if (!loaded)
			{
				loaded = true;
				if (progress == null)
				{
					progress = new ProgressDialog(Context);
					progress.SetTitle("Hotspot");
					progress.SetMessage("Please wait as we prepare the hotspots");
				}
				progress.Show();

				// The search runs on a thread-pool thread. It reads the location cache and the
				// hotspot manager but touches no views.
				var task = new Task(() =>
				{
					SearchHotspots("");
				});
				// Scheduled on the synchronization context captured here, the UI thread when
				// called from OnCreateView, so the dialog and views are updated there.
				// ContinueWith runs this whether or not the search threw.
				task.ContinueWith((t1) =>
				{
					progress.Dismiss();
					// Left before the load finished: the next view loads again.
					if (Activity == null)
					{
						loaded = false;
						return;
					}
					ShowDetails();
					// Set only after the first redraw; from then on, query changes trigger
					// searches.
					initialised = true;
				}, TaskScheduler.FromCurrentSynchronizationContext());

				task.Start();
			}
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
		{
			// Request 101 with the first two results granted reloads. A refusal shows a toast and
			// still calls prepareHotspot, so the list can load without location. A grant under any
			// other code does nothing.
			if (permissions != null && grantResults.Length > 0 && grantResults[0] == Permission.Granted && grantResults[1] == Permission.Granted)
			{
				// Permission was granted.
				if (requestCode == 101)
				{
					prepareHotspot();
				}
			}
			else
			{
				ToastHelper.ShowMessage_Long("App needs permission to access Location", true);
				prepareHotspot();
			}

		}

		public override void OnActivityResult(int requestCode, int resultCode, Android.Content.Intent data)
		{
			base.OnActivityResult(requestCode, resultCode, data);

			// prepareHotspot returns at once if a load has already started, so this only loads
			// when none is pending or done.
			if (requestCode == 102)
			{
				prepareHotspot();
			}
        }
    }
}
