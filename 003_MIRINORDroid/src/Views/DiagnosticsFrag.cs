/*
 * Collects a network diagnostics snapshot of the device, shows it as an expandable list and lets
 * the user send it. On first resume, ShowDiagnosticsResult runs RunDiagnostics on a background
 * task, splits the resulting item's dictionary into group and child lists for the list adapter,
 * and then re-enables the submit button. The item is kept in dg; the submit handler later passes
 * it to DiagnosticsManager.SubmitDiagnostics on another background task, and the outcome comes
 * back through the shared result field. The back and re-run buttons navigate by asking the current
 * MainView to switch menu items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Provider;
using Android.Telephony;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Microsoft.AppCenter.Analytics;
using MIRINOR.Common;
using MIRINOR.Common.Enums;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Model;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Adapter;
using MIRINOR.Droid.Helper;
using Uri = Android.Net.Uri;

namespace MIRINOR.Droid.Views
{
	public class DiagnosticsFrag : AndroidX.Fragment.App.Fragment
	{
		/// <summary>
		/// Both dialogs are created on first use and then reused, so each run or submit shows and
		/// dismisses the same instance.
		/// </summary>
		private ProgressDialog progressRun;
		private ProgressDialog progressSend;
		/// <summary>
		/// RunDiagnostics adds the ping tests when this equals 2. It starts at 2 and no method here
		/// changes it, so the pings run on every run that has a network.
		/// </summary>
		private int mode = 2;
		private LinearLayout sendLayout;
		private TextView infoTxt;
		private TextView info;
		private TextView diagnosticsText;
		private TextView diagnosticsBack;
		private TextView appIdText;
		private RadioButton basicRB;
		private RadioButton fullRB;
		private Button startBtn;
		private Button reRunBtn;
		private Button submitBtn;
		private Button backBtn;
		/// <summary>
		/// Written by the submit background task and read by its continuation on the UI thread.
		/// When dg is null nothing is sent, and the continuation reads the value left from before.
		/// </summary>
		private bool result;
        private ExpandableListView listView;
        private DiagnosticInfoExpandableListViewAdapter mAdapter;
        /// <summary>
        /// Lets OnResume start a run only on this instance's first resume, so coming back from
        /// another screen does not repeat the tests.
        /// </summary>
        private bool ran;
        /// <summary>
        /// The latest diagnostics item. It stays null until the first run's background task assigns
        /// it, and the submit handler sends nothing while it is null.
        /// </summary>
        private DiagnosticsItem dg;
        /// <summary>
        /// Label-to-value pairs from the item, split into parallel group and child lists for the
        /// adapter.
        /// </summary>
        private Dictionary<string, string> dict;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Network_Diagnostics");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.Normal, true);

            View view = inflater.Inflate(Resource.Layout.FragDiagnostics, null);

            listView = view.FindViewById<ExpandableListView>(Resource.Id.diagnosticList);

			diagnosticsBack = view.FindViewById<TextView>(Resource.Id.diagnostics_back);
			diagnosticsBack.Click += DiagnosticsBack_Click;

			reRunBtn = view.FindViewById<Button>(Resource.Id.btn_reRun);
			submitBtn = view.FindViewById<Button>(Resource.Id.btn_submit);

			reRunBtn.Click += ReRunBtn_Click;
			submitBtn.Click += SubmitBtn_Click;

			DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.Normal, true);
			return view;
		}

        public override void OnResume()
        {
			base.OnResume();
			MIRINOR.Common.DebugLog.Log(true, this, "OnResume", MIRINOR.Common.DebugLogLevel.Normal, true);

			// ran is set before the run starts, so a resume that happens during the run does not
			// start a second one.
			if (ran == false)
            {
                ran = true;
                ShowDiagnosticsResult();
            }

			MIRINOR.Common.DebugLog.Log(false, this, "OnResume", MIRINOR.Common.DebugLogLevel.Normal, true);
		}

        private void DiagnosticsBack_Click(object sender, EventArgs e)
		{
			DebugLog.Log(true, this, "DiagnosticsBack_Click", DebugLogLevel.Normal, true);

			// Back leaves diagnostics by asking MainView to show the speed test screen.
			LoadFragment(MenuItemEnum.SpeedTest);

			DebugLog.Log(false, this, "DiagnosticsBack_Click", DebugLogLevel.Normal, true);
        }

		private void SubmitBtn_Click(object sender, EventArgs e)
		{
			DebugLog.Log(true, this, "SubmitBtn_Click", DebugLogLevel.Normal, true);
	
			// Submission is blocked only when both checks report no connection; if either one is
			// true, it goes ahead.
			if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected) {
				WifiHelper.NoInternetDialog(Context);
				return;
			}

			// The dialog cannot be cancelled, so the user waits until the continuation dismisses
			// it.
			if (progressSend == null) {
				progressSend = new ProgressDialog (this.Context);
				progressSend.SetTitle ("Sending Results");
				progressSend.SetMessage ("Please wait while we send the result");
				progressSend.SetCancelable (false);
			}
			
			progressSend.Show ();

			// The task is created unstarted so the continuation can be attached before Start. The
			// network call runs off the UI thread.
			Task task = new Task (() => 
                                  {
                                      
									if (dg != null) {
                                         
										result = DiagnosticsManager.SubmitDiagnostics(dg);
										DebugLog.Log("The result is " + result.ToString());
									}
								});


			// Scheduled on the context captured here on the UI thread, so the dialog, alert and
			// button changes run there. ContinueWith without options also runs when the task
			// faults, and in that case result is read as it stands.
			task.ContinueWith ((t) => 
							   {
								   if (result) {
									   	progressSend.Dismiss ();
									   	AlertDialog.Builder alertDialog = new Android.App.AlertDialog.Builder (this.Context);
									   	alertDialog.SetTitle ("Submission Notice");
                                        alertDialog.SetMessage ("Your diagnostics information have been submitted.");
									   	alertDialog.SetPositiveButton ("Ok", (senderAlert, args) => {
									   	});

									   	AlertDialog dialog = alertDialog.Create ();
									   	dialog.Show ();

									   	// Disabling and greying the button stops repeat
									   	// submissions of the same item. ShowDiagnosticsResult
									   	// re-enables it with the orange background after the next
									   	// run.
									   	submitBtn.Enabled = false;
									   	submitBtn.SetBackgroundResource (Resource.Drawable.button_rounded_bordered_grey);
								   } else {
									   	progressSend.Dismiss ();
									   	Toast.MakeText (this.Context, "Your Diagnostics result is not submitted. Please try again later", ToastLength.Short).Show ();
								   }
							   }, TaskScheduler.FromCurrentSynchronizationContext ());

			task.Start ();

		DebugLog.Log(false, this, "SubmitBtn_Click", DebugLogLevel.Normal, true);
		}

		private void ReRunBtn_Click (object sender, EventArgs e)
		{
			DebugLog.Log(true, this, "ReRunBtn_Click", DebugLogLevel.Normal, true);

			// Same connection check as submit, so a re-run needs at least one of the two checks to
			// report a connection.
			if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected) {
				WifiHelper.NoInternetDialog(Context);
				return;
			}
			// Asks MainView to show the diagnostics menu item; this is how a new run is requested
			// from this screen.
			LoadFragment(MenuItemEnum.Diagnostics);
			DebugLog.Log(false, this, "ReRunBtn_Click", DebugLogLevel.Normal, true);
		}
        /// <summary>
        /// Navigation goes through MainView.ChangeMenu. When the current activity is missing or is
        /// not a MainView, the call only logs.
        /// </summary>
        public void LoadFragment(MenuItemEnum item)
        {
            DebugLog.Log(true, this, "LoadFragment", DebugLogLevel.Normal, true);
            DebugLog.Log("The item is "+item.ToString());
            // Load fragment instead of start activity
            if (ZenraDorApp.CurrentActivity != null && ZenraDorApp.CurrentActivity is MainView)
			{
				((MainView)ZenraDorApp.CurrentActivity).ChangeMenu(item);
            }
            DebugLog.Log(false, this, "LoadFragment", DebugLogLevel.Normal, true);
        }

		/// <summary>
		/// Runs the checks on a background task, builds the adapter there and posts it to the UI
		/// thread. When the task ends, it dismisses the progress dialog, shows the list and makes
		/// sure submit is enabled.
		/// </summary>
		public void ShowDiagnosticsResult()
        {
            DebugLog.Log(true,this, "ShowDiagnosticsResult", DebugLogLevel.Normal,true);
			// Show progress dialog
			if (progressRun == null)
            {
				progressRun = new ProgressDialog(this.Context);
                progressRun.SetTitle("Running Diagnostics");
				progressRun.SetMessage("Please wait while we run the diagnostics.");
                progressRun.SetCancelable(false);
            }
            progressRun.Show();

			Task task = new Task(() =>
			{
				//Get a response from running the diagnostics

				dg = RunDiagnostics();
                // GetInfoDictNew supplies the label and value pairs that the list shows.
                dict = dg.GetInfoDictNew();


               

                // The Keys and Values of the same unchanged Dictionary enumerate in matching
                // order, so groups[i] labels children[i]. For example, the pair at index 3 keeps
                // its label and its value together in the adapter.
                List<string> groups = dict.Keys.ToList();
                List<string> children = dict.Values.ToList();

                // The adapter is built off the UI thread, but it is attached to the list only
                // inside RunOnUiThread, because views may be touched only on the UI thread.
                mAdapter = new DiagnosticInfoExpandableListViewAdapter(this.Context, groups, children);

               
                Activity.RunOnUiThread(() =>
                {
                    listView.SetAdapter(mAdapter);
                    
                });
                
            });

			// Executed after the task is completed
			task.ContinueWith((t) =>
			{
				// Update the UI with data received from API                   
                progressRun.Dismiss();
                // The continuation already runs on the UI context, so RunOnUiThread executes this
                // block at once. Submit is re-enabled here in case an earlier successful
                // submission disabled it.
                Activity.RunOnUiThread(() =>
                {
                    listView.Visibility = ViewStates.Visible;

                    if (!submitBtn.Enabled)
                    {
                        submitBtn.Enabled = true;
                        submitBtn.SetBackgroundResource(Resource.Drawable.button_rounded_bordered_orange);
                    }
                });

			}, TaskScheduler.FromCurrentSynchronizationContext());

			// Start the task
			task.Start();

			DebugLog.Log(false, this, "ShowDiagnosticsResult", DebugLogLevel.Normal, true);
        }

		/// <summary>
		/// Builds a DiagnosticsItem in three stages: device and app details; connection details
		/// from either the Wi-Fi or the mobile branch; then WAN address, download speed and pings
		/// when any network is up. Failures inside the network stages are caught and stored as text
		/// in the item, so the caller still gets every field filled before the failure.
		/// </summary>
		public DiagnosticsItem RunDiagnostics()
		{
			DebugLog.Log(true, this, "RunDiagnostics", DebugLogLevel.Normal, true);

			// Create a new Diagnostic
			DiagnosticsItem d = new DiagnosticsItem();

			// An empty exception string marks a run with no caught failure; the catch below
			// overwrites it.
			d.exception = "";
			// The mode is recorded as full whatever the mode field holds.
			d.diagnostic_mode = DiagnosticsItem.MODE_FULL;
		
			// Collect general info
			d.device_model = Android.OS.Build.Model;
			d.device_make = Android.OS.Build.Manufacturer;
			d.os = "Android";
			// Stores the API level followed by the release name in brackets.
			d.os_version = Android.OS.Build.VERSION.Sdk + " (" + Android.OS.Build.VERSION.Release + ")";
			d.device_serial = Android.OS.Build.Serial;

			// application_id is assigned only when a non-blank value is stored; otherwise the item
			// keeps its default.
			string appId = PreferenceHelper.GetValueOrDefault<string>(ZenraDorConfig.application_id, "");
			if (!String.IsNullOrWhiteSpace(appId))
			{
				d.application_id = appId;
			}
            
			// This call sits outside the try, so a failure here propagates to the caller's task
			// instead of being stored in the item.
			d.application_version = Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;

			try
			{
				// Wi-Fi is tested first. When Wi-Fi is connected or connecting, the mobile branch
				// is not used, even if mobile data is also up.
				ConnectivityManager connMgr = (ConnectivityManager)Context.GetSystemService(Context.ConnectivityService);
				NetworkInfo wifi = connMgr.GetNetworkInfo(ConnectivityType.Wifi);
				NetworkInfo mobile = connMgr.GetNetworkInfo(ConnectivityType.Mobile);

				// Case 1: Wifi Connected
				if (wifi.IsConnectedOrConnecting)
				{
					// WIFI info
					d.connect_mode = DiagnosticsItem.WIFI_NETWORK;
					WifiManager wifiMgr = (WifiManager)Context.GetSystemService(Context.WifiService);

					WifiInfo wifiInfo = null;
					wifiInfo = wifiMgr.ConnectionInfo;

					// Per-connection details are read only once the supplicant has completed
					// association; otherwise those fields keep their defaults. The DHCP values
					// below are read either way.
					if (wifiInfo != null && wifiInfo.SupplicantState == SupplicantState.Completed)
					{
						// From Android O on, reading SSID and BSSID needs location to be on, so
						// when isGPSEnabled reports it off a placeholder is stored instead.
						if (!OneMapViewFrag.isGPSEnabled(Android.App.Application.Context)  && Android.OS.Build.VERSION.SdkInt >= BuildVersionCodes.O)
						{
							d.ssid = "<needs location permissions>";
							d.bssid = "<needs location permissions>";
						}
						else
						{
							// Android reports a named SSID wrapped in double quotes. They are
							// stripped so the name can match scan results.
							d.ssid = wifiInfo.SSID.Replace("\"", "");
							d.bssid = wifiInfo.BSSID;
						}
						d.ch_freq = (wifiInfo.Frequency).ToString() + " MHz";
						// IpAddress is a packed int; GetIPAddress turns it into dotted form.
						d.lan_ip = GetIPAddress(wifiInfo.IpAddress) ?? "";
						d.link_speed = (wifiInfo.LinkSpeed).ToString() + " Mbps";
						d.mac_address = wifiInfo.MacAddress;
						d.rssi = (wifiInfo.Rssi).ToString() ?? "";
					}

					DhcpInfo dhcpInfo = wifiMgr.DhcpInfo;
					// DHCP server is where the device was given their internal IP from. e.g. 192.168.225.1/dhcp/20102310134289132
					d.dhcp_ip = GetIPAddress(dhcpInfo.IpAddress) ?? "";
					// Both DNS entries are always joined, so with no second server the second part
					// prints as 0.0.0.0.
					d.dns_ip = GetIPAddress(dhcpInfo.Dns1) + ", " + GetIPAddress(dhcpInfo.Dns2);
					d.gateway_ip = GetIPAddress(dhcpInfo.Gateway) ?? "";
					// LeaseDuration is in seconds, hence the unit suffix.
					d.dhcp_lease = (dhcpInfo.LeaseDuration).ToString() + " secs";
					d.net_mask = GetIPAddress(dhcpInfo.Netmask) ?? "";

					// We need to loop through scanned results to get ssid
					IList<ScanResult> lst = wifiMgr.ScanResults;

					if (lst != null)
					{
						// Every scan result is added to the item's Wi-Fi list. Results whose
						// unquoted SSID equals the current one also set network_type and
						// ch_bandwidth, so when several access points share the name, the last one
						// scanned wins.
						foreach (ScanResult r in lst)
						{
							// Remove SSID quotation marks before comparison & attach channel bandwidth
							string formattedCurrSSID = d.ssid.Replace("\"", "");
							string formattedSSID = r.Ssid.Replace("\"", "");

							// Widths that are not recognised map to an empty string.
							string scanBandwidth = GetChannelWidthString(r.ChannelWidth);

							d.AddWifi(r.Ssid, r.Bssid, r.Capabilities, scanBandwidth ?? "", r.Frequency.ToString() ?? "", r.OperatorFriendlyName?.ToString() ?? "", "", "", "");

							if (formattedCurrSSID.Equals(formattedSSID))
							{
								d.network_type = r.Capabilities;
								d.ch_bandwidth = scanBandwidth;
							}
						}
					}
				}
				// Case 2: Mobile Connected
				else if (mobile.IsConnectedOrConnecting)
				{
					// Carrier fields come from TelephonyManager, and the two network types are
					// stored as their enum names.
					d.connect_mode = DiagnosticsItem.MOBILE_NETWORK;
					// Mobile Carrier track
					TelephonyManager teleMgr = (TelephonyManager)Context.GetSystemService(Context.TelephonyService);
					d.carrier_name = teleMgr.NetworkOperatorName;
					d.carrier_data_network = teleMgr.DataNetworkType.ToString();
					d.carrier_network = teleMgr.NetworkType.ToString();

					try
					{
						List<NetworkInterface> networkInterfaceList = NetworkInterface.GetAllNetworkInterfaces().ToList();
						foreach (NetworkInterface netInterface in networkInterfaceList)
						{
						}
					}
					catch (SocketException e)
					{
						DebugLog.Log("Exception Occurred" + e.Message, DebugLogLevel.Error);
					}
				}
				else
				{
					// With neither transport up, only device and app details are filled and the
					// tests below are skipped.
					d.connect_mode = DiagnosticsItem.NO_NETWORK;
				}

				if (d.connect_mode != DiagnosticsItem.NO_NETWORK)
				{
					// The WAN address and download speed are measured only when some connection
					// exists.
					d.wan_ip = DiagnosticsManager.GetMyIP();

					// The speed is truncated to int for this check, so any result under 1 (for
					// example 0.7) is reported as Error. Otherwise the test runs again, and that
					// second value is shown with a Mbps suffix.
					if ((int)DiagnosticsManager.TestDownloadSpeed() == 0)
						d.download_speed = "Error";
					else
						d.download_speed = DiagnosticsManager.TestDownloadSpeed().ToString() + " Mbps";

					// If diagnostics mode is full then run more tests (e.g. routers, ping)
					if (mode == 2)
					{
						// DiagnosticsManager writes the ping results straight into the item.
						DiagnosticsManager.PingGoogle(d);
						DiagnosticsManager.PingAMS(d);
					}
				}
			}
			catch (Exception exceptionMessage)
			{
				// Determine what is the exception causing the error
				d.exception = exceptionMessage.ToString();
				// The full exception text goes into the item so it is submitted with the results;
				// only the message is logged.
				DebugLog.Log("Exception Occurred" + exceptionMessage.Message, DebugLogLevel.Error);
			}

			DebugLog.Log(false, this, "RunDiagnostics", DebugLogLevel.Normal, true);
			return d;
        }

		/// <summary>
		/// Reads the low byte first, which is how Android packs IPv4 addresses in these fields, and
		/// produces four dot-separated octets. For 0x0101A8C0 the steps give 0xC0=192, 0xA8=168,
		/// 0x01=1, 0x01=1, which makes 192.168.1.1. Only the low 32 bits are used, the result is
		/// never null, and 0 gives 0.0.0.0.
		/// </summary>
		public string GetIPAddress(long ip)
		{
			DebugLog.Log(true, this, "GetIPAddress", DebugLogLevel.Normal, true);
			string ipAddressString = "";
			for (int i = 0; i < 4; i++)
			{
				ipAddressString += ((ip & 0xff));
				if (i < 3)
					ipAddressString += ".";
				ip >>= 8;
			}
			DebugLog.Log(false, this, "GetIPAddress", DebugLogLevel.Normal, true);
			return ipAddressString;
		}

		/// <summary>
		/// Maps a scan result's channel-width constant to a label. Any value other than the four
		/// listed constants returns an empty string.
		/// </summary>
		private string GetChannelWidthString (int channelWidth)
		{
			string str = "";

			if (channelWidth == DiagnosticsItem.CHANNEL_WIDTH_20MHZ)
				str = "20 MHZ";
			else if (channelWidth == DiagnosticsItem.CHANNEL_WIDTH_40MHZ)
				str = "40 MHZ";
			else if (channelWidth == DiagnosticsItem.CHANNEL_WIDTH_80MHZ)
				str = "80 MHZ";
			else if (channelWidth == DiagnosticsItem.CHANNEL_WIDTH_80MHZ_PLUS_MHZ)
				str = "160 MHZ";

			return str;
		}
	}
}
