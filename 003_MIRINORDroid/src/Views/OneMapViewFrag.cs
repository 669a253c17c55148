/*
 * Shows hotspots as markers on a local HTML map inside a WebView and tracks the device location.
 * OnCreateView inflates the layout and starts location setup, and OnResume loads map.html. When
 * the page finishes, OneMapWebViewClient calls PageLoaded, which loads hotspot groups on a
 * background task and then drives the map through EvaluateJavascript calls on the UI thread. A
 * marker click comes back through the JSInterface bridge to LoadSelectedHotspots, which opens a
 * detail fragment. Location fixes are shared through the static LocationCache fields, and the
 * static search fields hand results in from other screens and are consumed on the next load.
 */
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Tasks;
using Android.Gms.Location;
using Android.Locations;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using MIRINOR.Droid.Callback;
using MIRINOR.Droid.Helper;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android;
using Android.Content.PM;
using AndroidX.AppCompat.App;
using static Android.Gms.Common.Apis.GoogleApiClient;
using MIRINOR.Common;
using MIRINOR.Common.Model;
using MIRINOR.Droid.Adapter;
using AndroidX.Fragment.App;
using Google.Android.Material.Snackbar;
using AndroidX.Core.Content;
using MIRINOR.Common.Enums;
using Google.Android.Material.BottomNavigation;
using System.Threading.Tasks;
using MIRINOR.Common.Manager;

namespace MIRINOR.Droid.Views
{
    public class OneMapViewFrag : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Holds the first fix passed to UpdateLocation; once it is set, later fixes update
        /// LocationCache but no longer move the map.
        /// </summary>
        public Android.Locations.Location lastloc;
        private FusedLocationProviderClient fusedLocationProviderClient;
        private FusedLocationProviderCallback locationCallback;
        View view;

        /// <summary>
        /// Static so the static ToCheckLocationAvailability can set its text; it points at the
        /// button of the most recently created view.
        /// </summary>
        public static Button showHotspotBtn;
        private bool isMarkerClicked = false;

        public WebView _webview;

        //Data variables       

        private List<HotspotGroupItem> hotspots;
        private HotspotGroupItem hotspotItem;

        private LinearLayout configureLbl;
        private LinearLayout connectedLbl;
        private TextView configureText;
        private TextView connectedText;
        private ImageView configureImage;
        private ImageView connectedImage;
        private bool uselocation = true;
        /// <summary>
        /// Set on each new view and cleared by OnActivityResult; OnResume loads the map page only
        /// while it is true.
        /// </summary>
        private bool reloadMap = true;

        /// <summary>
        /// Static handoff fields: search holds results to show on the next load, searchItem marks
        /// that the first of them should be zoomed to, and search1 is one item to zoom to after
        /// drawing.
        /// </summary>
        public static List<HotspotGroupItem> search = null;
        public static List<HotspotGroupItem> searchItem = null;
        public static HotspotGroupItem search1 = null;
        public static bool fromShowOnMap = false;
        public bool issearched = false;
        /// <summary>
        /// When true, incoming location fixes are ignored and the current-location button is
        /// hidden, and its value is passed to the page's clearMarkers.
        /// </summary>
        public static bool curLocationVisibility;
        private Button showCurrentLocationBtn;
        private GoogleApiClient googleApiClient;
        private Android.App.ProgressDialog progress;
        private bool loaded = false;
        /// <summary>
        /// Stays false until DrawMarkers runs, and GotoLocation does nothing until then, so a fix
        /// that arrives before the page is ready does not move the map.
        /// </summary>
        private bool locallowed = false;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            DebugLog.Log(true, this);
            // The client is created here and kept for both requesting and removing location
            // updates.
            fusedLocationProviderClient = LocationServices.GetFusedLocationProviderClient(Context);

            MultieplatformApp.WogaaTracker.TrackScreenView("Hotspots");
            DebugLog.Log(false, this);
        }

        public override Android.Views.View OnCreateView(Android.Views.LayoutInflater inflater, Android.Views.ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this);

            // Inflated with a null parent, so layout parameters from the fragment container are
            // not applied to the root view.
            view = inflater.Inflate(Resource.Layout.onemap_frag, null);

            _webview = view.FindViewById<WebView>(Resource.Id.myWebView);
            // A new view has an empty WebView, so its page loads on the next resume.
            reloadMap = true;
            showCurrentLocationBtn = view.FindViewById<Button>(Resource.Id.btnCurrentLoc);
            showCurrentLocationBtn.Click += ShowCurrentLocationBtn_Click;

            showHotspotBtn = view.FindViewById<Button>(Resource.Id.btnList);
            showHotspotBtn.Click += ShowHotspotBtn_Click;

            // Hidden until DrawMarkers or UpdateLocation finds a usable location.
            showCurrentLocationBtn.Visibility = ViewStates.Gone;

            initLocationUpdateAsync();

            DebugLog.Log(false, this);
            return view;
        }

        private async void initLocationUpdateAsync()
        {
            if (uselocation)
            {
                if (GooglePlayHelper.IsGooglePlayServicesInstalled(Context))

                {
                    // Only API levels above 21 go through the location-settings check; older
                    // devices go straight to requesting updates.
                    if ((int)Build.VERSION.SdkInt > 21)
                    {
                        ConnectGoogleApiClient();
                        var builder = new LocationSettingsRequest.Builder().AddLocationRequest(GetLocationRequest());
                        builder.SetAlwaysShow(false);
                        // Asks whether the device settings meet the high-accuracy, two-minute
                        // request built by GetLocationRequest.
                        var locationSettingsResult = await LocationServices.SettingsApi.CheckLocationSettingsAsync(googleApiClient, builder.Build());
                        if (locationSettingsResult.Status.StatusCode == CommonStatusCodes.ResolutionRequired)
                        {
                            // Shows the system dialog for changing the settings; its answer
                            // arrives in OnActivityResult under the same request code 102.
                            locationSettingsResult.Status.StartResolutionForResult(Activity, 102);
                        }
                        else
                        {
                            if (locationSettingsResult.Status.StatusCode == CommonStatusCodes.Success)
                            {
                                initFusedLocationProvider(GetLocationRequest());


                                //To get location the first time
                                Android.Locations.Location location = LocationServices.FusedLocationApi.GetLastLocation(googleApiClient);
                                // A null last location leaves LocationCache untouched, so any
                                // earlier or zero values remain.
                                if (location != null)
                                {
                                    LocationCache.last_lat = location.Latitude;
                                    LocationCache.last_lng = location.Longitude;
                                }
                            }
                        }
                    }
                    else
                    {
                        initFusedLocationProvider(GetLocationRequest());
                    }
                }
                else
                {
                    // The snackbar is posted on the UI thread because this method resumes after an
                    // await.
                    Activity.RunOnUiThread(delegate ()
                    {
                        Snackbar.Make(view, "Google Play Service is not installed. Map functions are disabled.", Snackbar.LengthLong)
                                              .SetAction("Ok", delegate (View c)
                                              {
                                                  FinishAndRemoveTask();
                                              })
                                              .Show();
                    });

                }
            }
        }


        public override void OnActivityResult(int requestCode, int resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            // Updates start only when the user accepted the settings dialog and the
            // current-location display is not switched off.
            if (requestCode == 102 && resultCode == (int)Result.Ok)
            {
                if (curLocationVisibility == false)
                {
                    initFusedLocationProvider(GetLocationRequest());
                }
            }
            // Cleared for every result, so the OnResume that follows does not load the map page
            // again.
            reloadMap = false;
        }

        private void ConnectGoogleApiClient()
        {
            googleApiClient = new GoogleApiClient.Builder(Context)
                            .AddApi(LocationServices.API)
                            .Build();
            // The client is used in initLocationUpdateAsync and disconnected in OnDestroyView.
            googleApiClient.Connect();
        }

        private LocationRequest GetLocationRequest()
        {
            LocationRequest locationRequest;
            // Both intervals are 120000 ms, so fixes are requested every two minutes and accepted
            // no faster than that.
            locationRequest = LocationRequest.Create().SetPriority(LocationRequest.PriorityHighAccuracy)
                .SetInterval(120000)
                .SetFastestInterval(120000);

            return locationRequest;
        }


        private void ShowCurrentLocationBtn_Click(object sender, EventArgs e)
        {
            // 0,0 serves as "no fix"; ToCheckLocationAvailability writes it when GPS is off, so
            // the click does nothing then.
            if (LocationCache.last_lat != 0 || LocationCache.last_lng != 0)
            {
                GotoLocation(LocationCache.last_lat, LocationCache.last_lng);
            }

        }

        private void ShowHotspotBtn_Click(object sender, EventArgs e)
        {
            // Replaces the map with the hotspot list and adds the change to the back stack, so
            // Back returns to the map.
            AndroidX.Fragment.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
            transaction.Replace(Resource.Id.mainviewContainer, new HotspotListFrag());
            transaction.AddToBackStack(null);
            transaction.Commit();
        }

        public override void OnStart()
        {
            base.OnStart();
        }

        public override void OnResume()
        {
            base.OnResume();

            // Runs on every resume so the list button text and the cached location follow the
            // current GPS state.
            ToCheckLocationAvailability();
            if (!loaded)
            {
                if (reloadMap)
                {
                    // The dialog is built once per fragment instance and reused; PageLoaded
                    // dismisses it after the markers are drawn.
                    if (progress == null)
                    {
                        progress = new Android.App.ProgressDialog(Context);
                        progress.SetTitle("Loading");
                        progress.SetMessage("Please wait as we prepare the hotspots");
                        progress.SetCancelable(true);
                    }
                    progress.Show();

                    WebSettings webSettings = _webview.Settings;
                    webSettings.JavaScriptEnabled = true;
                    webSettings.DomStorageEnabled = true;
                    // Registered before LoadUrl so the page can call ItemClicked under the name
                    // JSInterface from its first script.
                    _webview.AddJavascriptInterface(new OneMapJavaScriptInterface(this), "JSInterface");
                    // The client's OnPageFinished calls PageLoaded, which starts the hotspot load
                    // and marker drawing.
                    _webview.SetWebViewClient(new OneMapWebViewClient(_webview, this));
                    _webview.LoadUrl("file:///android_asset/map/map.html");
                }
            }
        }

        public static bool isGPSEnabled(Context mContext)
        {
            // Checks only the GPS provider; network-based location does not count as enabled here.
            LocationManager lm = (LocationManager)mContext.GetSystemService(Context.LocationService);

            return lm.IsProviderEnabled(LocationManager.GpsProvider);

        }

        /// <summary>
        /// With GPS off, the cache is reset to 0,0, so DrawMarkers and the current-location button
        /// treat the location as unknown.
        /// </summary>
        public static void ToCheckLocationAvailability()
        {
            if (isGPSEnabled(Android.App.Application.Context))
            {
                showHotspotBtn.Text = "List Nearby Hotspots";
            }
            else
            {
                LocationCache.last_lat = 0;
                LocationCache.last_lng = 0;
                showHotspotBtn.Text = "List All Hotspots";
            }
        }


        public void PageLoaded()
        {

            // The task is created without starting, so the continuation is attached before
            // LoadHotspot begins running on the thread pool.
            System.Threading.Tasks.Task view = new System.Threading.Tasks.Task(() =>
            {
                LoadHotspot();
            });

            // The continuation is scheduled on the synchronization context current when PageLoaded
            // runs, and also posts to the UI thread, because DrawMarkers touches views and the
            // WebView.
            view.ContinueWith(t =>
            {
                Activity.RunOnUiThread(() =>
                {
                    DrawMarkers();

                    progress.Dismiss();
                });
            }, System.Threading.Tasks.TaskScheduler.FromCurrentSynchronizationContext());
            view.Start();

        }
        /// <summary>
        /// Returns a copy of the search results, keeps the original list in searchItem as a signal
        /// for DrawMarkers to zoom to the first result, and clears search so the next load shows
        /// all groups again.
        /// </summary>
        public List<HotspotGroupItem> GetSearchedItems()
        {
            List<HotspotGroupItem> hotspotsCopy = search.ToList();
            searchItem = search;
            search = null;
            return hotspotsCopy;
        }

        /// <summary>
        /// Either uses pending search results or fetches all groups from HotspotManager; on an
        /// exception it only logs, so hotspots keeps its earlier value.
        /// </summary>
        private void LoadHotspot()
        {
            try
            {
                if (search != null)
                {
                    hotspots = GetSearchedItems();
                    issearched = true;
                    // search1 is consumed once: it becomes hotspotItem, and DrawMarkers zooms to
                    // it after drawing.
                    if (search1 != null)
                    {
                        hotspotItem = search1;
                        search1 = null;
                        issearched = true;
                    }
                }
                else
                {
                    hotspots = HotspotManager.GetHotspotGroups();
                    issearched = false;
                }
            }
            catch (Exception ex)
            {
                DebugLog.Log("Exception Occurred" + ex.Message, DebugLogLevel.Error);
            }
        }

        private void DrawMarkers()
        {

            //Bind markers to the map webview

            try
            {
                // Enables GotoLocation from this point onward.
                locallowed = true;
                HotspotItem location = new HotspotItem();
                if (LocationCache.last_lat != null && LocationCache.last_lng != null)
                {
                    // Each coordinate is copied only when it lies within its fixed range;
                    // otherwise it stays 0. For example, lat 1.3 with lng 100.0 keeps lon at 0,
                    // and the next check turns the location into null.
                    if (LocationCache.last_lat >= 1.16 && LocationCache.last_lat <= 1.56073)
                    {
                        location.lat = (decimal)LocationCache.last_lat;
                    }
                    if (LocationCache.last_lng >= 103.502 && LocationCache.last_lng <= 104.1147)
                    {
                        location.lon = (decimal)LocationCache.last_lng;
                    }
                }
                if (location.lat == 0 || location.lon == 0)
                {
                    location = null;
                }
                if (location != null)
                {
                    // The current-location button is offered only when the map is not showing
                    // search results.
                    if (issearched == false)
                    {
                        showCurrentLocationBtn.Visibility = ViewStates.Visible;
                    }
                    else
                    {
                        showCurrentLocationBtn.Visibility = ViewStates.Gone;
                    }
                    GotoLocation((double)location.lat, (double)location.lon);
                }
                else if (issearched == false)
                {
                    // A nonzero fix outside the ranges still shows the button, though the map does
                    // not move to it here.
                    if ((LocationCache.last_lat != 0 || LocationCache.last_lng != 0))
                    {
                        showCurrentLocationBtn.Visibility = ViewStates.Visible;

                    }
                    else
                    {
                        showCurrentLocationBtn.Visibility = ViewStates.Gone;
                    }
                }
                else
                {
                    showCurrentLocationBtn.Visibility = ViewStates.Gone;
                }
                // Removes markers from any earlier draw before the new set is added.
                ClearMarkers(curLocationVisibility);

                // Hotspots are sent in batches of ten; 23 hotspots give index ranges 0–9, 10–19
                // and 20–22.
                int chunkSize = 10;
                if (hotspots != null)
                {
                    //Xamarin webview is slow and have issues if too many post messages are sent at once.
                    //We have to split the locations into chunk of 10 marker per batch
                    if (searchItem != null)
                    {
                        searchItem = null;
                        // After a search, the map zooms to the first result before the markers are
                        // drawn; searchItem is cleared so this happens only once per search.
                        HotspotGroupItem firstspot = hotspots[0];
                        HotspotGroupItem copy = new HotspotGroupItem()
                        {
                            lat = firstspot.lat,
                            lon = firstspot.lon
                        };
                        ZoomToLocation(copy);
                    }
                    int startindex = 0;
                    while (startindex < hotspots.Count)
                    {
                        // endindex is inclusive and clamped to the last index, matching the loop
                        // bound in DrawMarkersInChunk.
                        int endindex = startindex + chunkSize - 1;
                        if (endindex >= hotspots.Count)
                        {
                            endindex = hotspots.Count - 1;
                        }

                        DrawMarkersInChunk(startindex, endindex);

                        //adjust to next chunk
                        startindex = startindex + chunkSize;
                    }
                    // hotspotItem comes from search1 and is zoomed to after all markers have been
                    // drawn.
                    if (hotspotItem != null)
                    {
                        HotspotGroupItem copy = new HotspotGroupItem()
                        {
                            lat = hotspotItem.lat,
                            lon = hotspotItem.lon
                        };
                        ZoomToLocation(copy);
                    }

                }

                //proceed to show markers on Map
                ShowMarker();
            }
            catch (Exception ex)
            {
                DebugLog.Log("Exception Occurred" + ex.Message, DebugLogLevel.Error);
            }

        }

        private void GotoLocation(double lat, double lon)
        {
            if (locallowed)
            {
                // InvariantCulture keeps the decimal point a dot, so 1.5 and 103.5 produce
                // gotoLocation(1.5, 103.5) whatever the device locale.
                String JavascriptCode = String.Format(CultureInfo.InvariantCulture, "gotoLocation({0}, {1})", lat, lon);
                _webview.EvaluateJavascript(JavascriptCode, null);
            }

        }
        private void ClearMarkers(bool curLoc)
        {
            // The flag is sent to the page as the string 'true' or 'false'.
            String JavascriptCode = "clearMarkers('" + curLoc.ToString().ToLower() + "')";
            _webview.EvaluateJavascript(JavascriptCode, null);
        }

        private void DrawMarkersInChunk(int startindex, int endindex)
        {
            // Draw the marker one by one
            for (int i = startindex; i <= endindex; i++)
            {

                MarkerDef marker = new MarkerDef();

                HotspotGroupItem location = hotspots[i];

                string tooltip = GetToolTip(location);

                marker.lat = location.lat;
                marker.lon = location.lon;
                marker.tooltip = tooltip;
                // The coordinate string is written longitude first, for example "103.5,1.5";
                // LoadSelectedHotspots splits this text when a marker is clicked.
                marker.coordinate = location.lon.ToString(CultureInfo.InvariantCulture) + "," + location.lat.ToString(CultureInfo.InvariantCulture);
                // Produces a call such as addMarker(1.5, 103.5, '<div class="loc">Name</div>',
                // '103.5,1.5', 3); single quotes in the tooltip are escaped because it sits inside
                // a single-quoted script string.
                String jsonMarkers = string.Format(CultureInfo.InvariantCulture, "addMarker({0}, {1}, '{2}', '{3}', {4})",
                                                    marker.lat,
                                                    marker.lon,
                                                    marker.tooltip.Replace("'", "\\'"), //must replace '
                                                    marker.coordinate,
                                                    location.count.ToString());

                _webview.EvaluateJavascript(jsonMarkers, null);
            }
        }
        /// <summary>
        /// Picks the zoom level sent to the page: from a show-on-map request it is 15 for up to 50
        /// hotspots and 11 for more, for example 60 results give '11'; otherwise it is 18.
        /// </summary>
        private void ZoomToLocation(HotspotGroupItem location)
        {
            string localcode = "";
            if (fromShowOnMap == true)
            {
                if (hotspots.Count <= 50)
                {
                    localcode = String.Format(CultureInfo.InvariantCulture, "zoomLocation({0}, {1}, '{2}')",
                                     location.lat,
                                     location.lon,
                                     "15");
                }
                else
                {
                    localcode = String.Format(CultureInfo.InvariantCulture, "zoomLocation({0}, {1}, '{2}')",
                                    location.lat,
                                    location.lon,
                                    "11");
                }
            }
            else
            {
                localcode = String.Format(CultureInfo.InvariantCulture, "zoomLocation({0}, {1}, '{2}')",
                                   location.lat,
                                   location.lon,
                                   "18");
            }
            _webview.EvaluateJavascript(localcode, null);
        }

        private void ShowMarker()
        {
            String JavascriptCode = "showMarkers()";
            _webview.EvaluateJavascript(JavascriptCode, null);
        }

        private string GetToolTip(HotspotGroupItem location)
        {
            return "<div class=\"loc\">" + location.location + "</div>";
        }

        /// <summary>
        /// Called from page script through ItemClicked; the fragment transaction is posted to the
        /// UI thread because JavaScript interface calls arrive on another thread.
        /// </summary>
        public void LoadSelectedHotspots(string coordinate)
        {
            try
            {

                if (coordinate.Contains(","))
                {
                    Activity.RunOnUiThread(() =>
                    {
                        // The local named lat holds the text before the comma, which
                        // DrawMarkersInChunk wrote as the longitude; GetAdHocGroups receives the
                        // text after the comma first and that value second.
                        int index = coordinate.IndexOf(",");
                        // decimal.Parse throws on bad input. Because this runs inside
                        // RunOnUiThread, the surrounding catch does not see that exception.
                        decimal lat = decimal.Parse(coordinate.Substring(0, index), CultureInfo.InvariantCulture);
                        List<HotspotGroupItem> list = HotspotManager.GetAdHocGroups(decimal.Parse(coordinate.Substring(index + 1), CultureInfo.InvariantCulture), lat);
                        if (list.Count > 0)
                        {
                            // The list is handed over through a static field that must be set
                            // before the detail fragment is created.
                            HotspotDetailFrag.items = list;
                            AndroidX.Fragment.App.FragmentTransaction transaction = FragmentManager.BeginTransaction();
                            AndroidX.Fragment.App.Fragment frag = new HotspotDetailFrag();
                            // Added over the map rather than replacing it, and put on the back
                            // stack so Back closes the details.
                            transaction.Add(Resource.Id.mainviewContainer, frag);
                            transaction.AddToBackStack(null);
                            transaction.Commit();
                        }
                    });
                }
            }
            catch (Exception ex)
            {
                DebugLog.Log("Exception Occurred" + ex.Message, DebugLogLevel.Error);
                ex.ToString();
            }
        }
        public override void OnPause()
        {
            base.OnPause();
        }

        public void FinishAndRemoveTask()
        {

        }

        public override void OnSaveInstanceState(Bundle outState)
        {

            base.OnSaveInstanceState(outState);
        }

        public override void OnStop()
        {
			base.OnStop();
		}

        public override void OnDestroyView()
        {
            base.OnDestroyView();
            // The client only exists when the settings check ran. Disconnecting here, and stopping
            // the updates, keeps them from outliving the view.
            if (googleApiClient != null)
            {
                googleApiClient.Disconnect();
            }
            if (locationCallback != null)
            {
                fusedLocationProviderClient.RemoveLocationUpdates(locationCallback);
            }
        }
        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        public override void OnLowMemory()
        {

            base.OnLowMemory();
        }

        /// <summary>
        /// Both branches require both fine and coarse location permission before starting updates;
        /// only the branch above API 21 asks for permission, under request code 101. The callback
        /// is kept so OnDestroyView can remove it.
        /// </summary>
        public async void initFusedLocationProvider(LocationRequest locationRequest)
        {
            if ((int)Build.VERSION.SdkInt > 21)
            {
                if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted
                        && ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessCoarseLocation) == Android.Content.PM.Permission.Granted)
                {
                    locationCallback = new FusedLocationProviderCallback(this);
                    await fusedLocationProviderClient.RequestLocationUpdatesAsync(locationRequest, locationCallback, null);
                }
                else
                {
                    // Display UI and wait for user interaction
                    if (ShouldShowRequestPermissionRationale(Manifest.Permission.AccessFineLocation) || ShouldShowRequestPermissionRationale(Manifest.Permission.AccessCoarseLocation))
                    {
                        // When a rationale is due, an indefinite snackbar explains the need and
                        // its Ok action makes the permission request.
                        Snackbar.Make(view,
                                          Resource.String.no_location_permission,
                                          Snackbar.LengthIndefinite).SetAction("Ok", delegate (View c)
                                          {
                                              RequestPermissions(new string[] {
                                                                      Manifest.Permission.AccessFineLocation,
                                                                      Manifest.Permission.AccessCoarseLocation }, 101);
                                          })
                                          .Show();
                    }
                    else
                    {
                        RequestPermissions(new string[] { Manifest.Permission.AccessFineLocation, Manifest.Permission.AccessCoarseLocation }, 101);
                    }
                }
            }
            else
            {

                if (ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessFineLocation) == Android.Content.PM.Permission.Granted
                                       && ContextCompat.CheckSelfPermission(Context, Android.Manifest.Permission.AccessCoarseLocation) == Android.Content.PM.Permission.Granted)
                {
                    locationCallback = new FusedLocationProviderCallback(this);
                    await fusedLocationProviderClient.RequestLocationUpdatesAsync(locationRequest, locationCallback, null);
                }
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Updates start only when both requested permissions were granted; any other outcome
            // shows the toast.
            if ((permissions != null) && (grantResults.Length > 0) && (grantResults[0] == Permission.Granted) && (grantResults[1] == Permission.Granted))
            {

                if (requestCode == 101)
                {
                    initFusedLocationProvider(GetLocationRequest());
                }
            }
            else
            {
                ToastHelper.ShowMessage_Long("App needs permission to access Location", true);
            }
        }

        private async System.Threading.Tasks.Task GetLastLocationFromDevice()
        {
            Android.Locations.Location location = await fusedLocationProviderClient.GetLastLocationAsync();
            if (location != null)
            {
                Android.Util.Log.Debug("Sample", "The latitude is " + location.Latitude.ToString());
            }
        }

        /// <summary>
        /// Handles one location fix: a null fix hides the current-location button and shows a
        /// snackbar, and a non-null fix shows the button and updates the cache when the coordinates
        /// changed.
        /// </summary>
        public void UpdateLocation(Android.Locations.Location loc)
        {
            if (curLocationVisibility == false)
            {
                if (loc == null)
                {
                    showCurrentLocationBtn.Visibility = ViewStates.Gone;
                    Snackbar.Make(view, "Location Services is not available", Snackbar.LengthLong).Show();
                }
                else
                {
                    showCurrentLocationBtn.Visibility = ViewStates.Visible;
                    // Every changed fix updates LocationCache, but only the first one moves the map.
                    if (LocationCache.last_lat != loc.Latitude || LocationCache.last_lng != loc.Longitude)
                    {
                        LocationCache.last_lat = loc.Latitude;
                        LocationCache.last_lng = loc.Longitude;
                        if (lastloc == null)
                        {
                            GotoLocation(LocationCache.last_lat, LocationCache.last_lng);
                            lastloc = loc;
                        }
                    }

                }
            }
            else
            {
                showCurrentLocationBtn.Visibility = ViewStates.Gone;
            }
        }
        /// <summary>
        /// Switches the menu only when the current activity is a MainView; in any other case
        /// nothing happens.
        /// </summary>
        public void LoadFragment(MenuItemEnum item)
        {
            if (ZenraDorApp.CurrentActivity != null)
            {
                if (ZenraDorApp.CurrentActivity is MainView)
                {
                    ((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(item);
                }
            }
        }

        /// <summary>
        /// Holds the values formatted into a single addMarker call.
        /// </summary>
        internal class MarkerDef
        {
            public decimal lat;
            public decimal lon;

            public string tooltip;
            public string coordinate;
        }

        /// <summary>
        /// Registered on the WebView as JSInterface; only ItemClicked carries the
        /// JavascriptInterface and Export attributes that make it callable from page script.
        /// </summary>
        public class OneMapJavaScriptInterface : Java.Lang.Object
        {
            OneMapViewFrag ctx;

            public OneMapJavaScriptInterface(OneMapViewFrag ctx)
            {
                this.ctx = ctx;
            }

            [JavascriptInterface]
            [Export]
            public void ItemClicked(string coordinate)
            {
                if (ctx != null)
                {
                    ctx.LoadSelectedHotspots(coordinate);
                }
            }

            public void showHTML(String html)
            {
            }
        }

        /// <summary>
        /// Connects page loading to the fragment: each finished page load calls PageLoaded on the
        /// parent.
        /// </summary>
        private class OneMapWebViewClient : WebViewClient
        {

            private WebView _webview;
            private OneMapViewFrag parent;

            public OneMapWebViewClient(WebView wv, OneMapViewFrag p)
            {

                _webview = wv;
                parent = p;
            }

            public override void OnPageFinished(WebView view, String url)
            {
                base.OnPageFinished(view, url);

                // This runs for every completed page load, so each load of map.html triggers a new
                // hotspot load and marker draw.
                parent.PageLoaded();
            }
        }
    }
}
