/*
 * Sets up the device's Wi-Fi profile for one fixed enterprise network, using either a username and
 * password (PEAP with MSCHAPv2) or SIM-based EAP (SIM or AKA). On Android P and below it deletes
 * any saved profile for that network name, builds a WifiConfiguration, adds it through WifiManager
 * and then forces a reconnect through ToEnableNetwork. On Q and above it removes the app's network
 * suggestions and adds new WifiNetworkSuggestion objects instead. For PEAP, the CA certificate and
 * the domain-suffix value both depend on the telco operator string from SetUpConfigFrag. Results
 * are int status codes, and several of them also go into the shared static returnValue.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Provider;
using Android.Runtime;
using Android.Telephony;
using Android.Widget;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Security;
using Java.Security.Cert;
using MIRINOR.Common;
using MIRINOR.Common.AMS;
using MIRINOR.Common.Portable;
using MIRINOR.Droid.Views;
using Console = System.Console;
using Debug = System.Diagnostics.Debug;
using Exception = System.Exception;
using Object = Java.Lang.Object;
using String = System.String;
using Thread = System.Threading.Thread;
using Uri = Android.Net.Uri;


namespace MIRINOR.Droid.Helper
{
    /// <summary>
    /// Static helper with no instance state; the only state the methods share is returnValue.
    /// </summary>
    public class WifiHelper
    {
        /// <summary>
        /// Passed as the eapType name to setupAkaOrEapWifiConfig, which writes it into the hidden
        /// enterprise "eap" field by reflection.
        /// </summary>
        public const string EAP_PEAP = "PEAP";

	    public const string EAP_SIM = "SIM";
	    public const string WPA_EAP = "WPA_EAP";
	    public const string ZENRADOR = "Wireless@SG";
	    public const string ZENRADOR_ = "\"Wireless@SG\"";
	    /// <summary>
	    /// WIRLESSSGXSSID_Q holds the bare network name, used by suggestion builders and by the
	    /// pre-M retry. WIRLESSSGXSSID and WIRLESSSGXSSID_ hold the same name wrapped in double
	    /// quotes, the form WifiConfiguration.Ssid stores for text SSIDs.
	    /// </summary>
	    public const string WIRLESSSGXSSID_Q = "Wireless@SGx";
        public const string WIRLESSSGXSSID = "\"Wireless@SGx\"";
        public const string WIRLESSSGXSSID_ = "\"Wireless@SGx\"";
        public static List<string> debugdata = new List<string>();
        /// <summary>
        /// Phase-2 value for the reflection path. The quoted form is written on Eclair MR1 and
        /// below, and the unquoted ENTERPRISE_PHASE2_NEW on later versions.
        /// </summary>
        private const string ENTERPRISE_PHASE2 = "\"auth=MSCHAPV2\"";
	    private const string ENTERPRISE_PHASE2_NEW = "auth=MSCHAPV2";
	    public const bool debug = true;
		private const string ENTERPRISE_ANON_IDENT = null;
		private const string ENTERPRISE_CA_CERT = null;
		private const string ENTERPRISE_PRIV_KEY = null;
		private const string ENTERPRISE_CLIENT_CERT = null;
		/// <summary>
		/// Shared mutable status written by AddWifiNetwork, SetupAkaOrEapNetwork and
		/// removeZenraDorX callers' paths. Concurrent calls would overwrite each other's value.
		/// </summary>
		public static int returnValue;


		/**
		 * Set up the wifi network for connecting.
		 *
		 * @param user     username
		 * @param password password
		 * @return error code
		 */
		public static int AddWifiNetwork (string user, string password)
		{
			// Returns 0 when a legacy profile was added and enabled, -9 when old profiles could
			// not be removed, and -1 on a null manager, failed add or exception. On Q and above it
			// returns the raw AddNetworkSuggestions status instead.
			try {
				DebugLog.Log("- WifiHelper.AddWifiNetwork");
				var manager = (WifiManager) Application.Context.GetSystemService(Context.WifiService);
				DebugLog.Log($" Wifi manager value is : {manager}");
				if (manager != null) {
					DebugLog.Log ("Manager is valid");
					var res = -1;
					var currentapiVersion = (int) Build.VERSION.SdkInt;

					// Up to Android P the legacy WifiConfiguration API is used. Later versions go
					// to the suggestion branch below.
					if (currentapiVersion <= (int) BuildVersionCodes.P) {

						//first remove existed wireless network password
						if (!removeZenraDorX(Android.App.Application.Context))
						{
							// Stop early so a new profile is never added next to an old one that
							// could not be deleted.
							DebugLog.Log($"removeZenraDorX is false");
							returnValue = -9;
							DebugLog.Log ("-AddWifiNetwork()");
							return returnValue;
						}
						DebugLog.Log ($" currentapiVersion :  {currentapiVersion}");
						string ssid;
						if (currentapiVersion >= (int)BuildVersionCodes.M)
						{
							DebugLog.Log ($"SSID : Quoted");
							ssid = WIRLESSSGXSSID;
						}
						else
						{

							DebugLog.Log ($"SSID : Not Quoted");
							ssid = WIRLESSSGXSSID;
						}
						DebugLog.Log ($" ssid is :  {ssid}");
						// configure authentication protocol
						WifiConfiguration selectedConfig;

						// API 18+ builds the profile with WifiEnterpriseConfig. Older devices fall
						// back to the reflection-based builder.
						if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2) {
							DebugLog.Log("Setup PEAP");
							selectedConfig = setupPeap18(Application.Context, ssid, user, password);
						} else {
							DebugLog.Log("Setup EAP");
							selectedConfig = setupAkaOrEapWifiConfig(ssid, EAP_PEAP, user, password);
						}

						DebugLog.Log ($" selectedConfig is :  {selectedConfig}");

						// setupPeap18 returns null when no CA certificate could be loaded, which
						// is treated the same as a failed AddNetwork (-1).
						res = selectedConfig != null ? manager.AddNetwork (selectedConfig) : -1;
						DebugLog.Log ($"Add Network Code {res}");
						//success, use this
						if (res >= 0) {
							DebugLog.Log ($" res value is greater than 0 :  {res}");
							DebugLog.Log ("Successfully Added");

							// AddNetwork's return value is the new network id. ToEnableNetwork
							// reads NetworkId from the config, so it must be set first.
							selectedConfig.NetworkId = res;
							ToEnableNetwork (manager, selectedConfig);

							DebugLog.Log ($" manager process done :  ");
							returnValue = 0;
							DebugLog.Log ("-AddWifiNetwork()");

							return returnValue;
						}
						// failed, try without zenraDor quoted
						if (currentapiVersion < (int)BuildVersionCodes.M)
						{
							// Only below Android M is a second attempt made, this time with the
							// unquoted SSID. On M–P a failed first add falls through to -1.
							DebugLog.Log ("Retrying Without Quote in SSID");
							ssid = WIRLESSSGXSSID_Q;

							if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2)
							{
								DebugLog.Log("Setup PEAP");
								selectedConfig = setupPeap18(Application.Context, ssid, user, password);
							}
							else
							{
								DebugLog.Log("Setup EAP");
								selectedConfig = setupAkaOrEapWifiConfig(ssid, EAP_PEAP, user, password);
							}
							res = selectedConfig != null ? manager.AddNetwork(selectedConfig) : -1;
							DebugLog.Log("Add Network Code " + res.ToString());
							if (res >= 0)
							{
								selectedConfig.NetworkId = res;
								ToEnableNetwork(manager, selectedConfig);
								returnValue = 0;
								return returnValue;
							}
						}
					}
					else{
						DebugLog.Log ("SSID :Not Quoted  > BuildVersionCodes.P");
						// Suggestion builders take the SSID without surrounding quotes.
						string ssid = WIRLESSSGXSSID_Q;
						try {
							// Clears previously added suggestions first; its status is not checked
							// here.
							removeZenraDorX_Q(Android.App.Application.Context);
							List<WifiNetworkSuggestion> suggestionsList = null;
							suggestionsList = setupPeap18_Q (Application.Context, ssid, user, password);
							// If setupPeap18_Q returned null (no certificate on Q+), res stays -1
							// and no suggestion is added.
							if (suggestionsList != null) {
								res = (int)manager.AddNetworkSuggestions (suggestionsList);
							}
							// A status of 0 from AddNetworkSuggestions is treated as success and
							// recorded in preferences under "setup_attepmted".
							if (res == 0) {
								PreferenceHelper.AddOrUpdateValue ("setup_attepmted", true);
							}
							DebugLog.Log ($"Add Network Code {res}");
							ZenraDorApp.CurrentActivity.RunOnUiThread (() =>
							{
								ToastHelper.ShowMessage($"The value of AddNetwork Suggestion in AddWifiNetwork is {res}", false);
							});
							// The suggestion status is returned as is, not mapped to the 0/-1
							// codes of the legacy branch. An exception here is swallowed and falls
							// through to the -1 return below.
							return res;
						}catch(Exception){
						}
					}
				}
				else {
					DebugLog.Log ("Wifi Managher is null ");
				}


				// Reached on a null manager, when both legacy attempts fail, or after an exception
				// in the suggestion branch.
				DebugLog.Log ("Out here - returning -1");
				returnValue = -1;
				DebugLog.Log ("- WifiHelper.AddWifiNetwork");
				return returnValue;
			} catch (Exception e) {
				DebugLog.Log ("Exception " + e, DebugLogLevel.ERROR);
				return -1;
			}
		}

		/// <summary>
		/// SIM-based counterpart of AddWifiNetwork; method "AKA" selects EAP-AKA and any other
		/// value selects EAP-SIM. The legacy path returns 1 on success (not 0), -9 when old
		/// profiles could not be removed, or the negative AddNetwork result. Q returns the
		/// suggestion status. Versions above Q return whatever MoreMenuFragList.SimSetup returns.
		/// Unlike AddWifiNetwork there is no outer try, so exceptions from the legacy path reach
		/// the caller.
		/// </summary>
		public static int SetupAkaOrEapNetwork (string method)
		{
			var res = -1;
			DebugLog.Log ("+ WifiHelper.setupAkaOrEapNetwork");

				var manager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
				DebugLog.Log(" WIFI MANAGER VALUE : " + manager);
				if (manager != null)
				{
					WifiConfiguration selectedConfig;
					var currentapiVersion = (int)Build.VERSION.SdkInt;
					if (currentapiVersion <= (int)BuildVersionCodes.P)
					{

						if (!removeZenraDorX(Android.App.Application.Context))
						{
							DebugLog.Log(" !removeZenraDorX  and return -9");
							returnValue = -9;
							return returnValue;
						}

						// On API 18+ the method argument picks the builder; the pre-18 fallback
						// always uses EAP_SIM, whatever the argument.
						if (Build.VERSION.SdkInt >= BuildVersionCodes.JellyBeanMr2)
						{
							DebugLog.Log("Entered if - SDk > JB");
							if (method == "AKA")
							{
								selectedConfig = setupAkaSim18(Application.Context);
							}
							else
							{
								selectedConfig = setupEapSim18(Application.Context);
							}
						}
						else
						{
							DebugLog.Log("Entered else - SDk < JB");
							String ssid;
							if (currentapiVersion >= (int)BuildVersionCodes.M)
							{
								ssid = WIRLESSSGXSSID;
							}
							else
							{
								ssid = WIRLESSSGXSSID;
							}
							selectedConfig = setupAkaOrEapWifiConfig(ssid, EAP_SIM, null, null);
						}
                        DebugLog.Log($" Selected config value is  : {selectedConfig}");
						DebugLog.Log($"+ AddNetwork");
						// All three builders on this path return a non-null config, so AddNetwork
						// is called directly.
						res = manager.AddNetwork(selectedConfig);
						DebugLog.Log($"- AddNetwork");
						DebugLog.Log($" res value is : " + res);
						if (res >= 0)
						{
							selectedConfig.NetworkId = res;
							// Success is reported as 1 here, after the id has been stored in the
							// config for ToEnableNetwork.
							res = 1;
							ToEnableNetwork(manager, selectedConfig);
						}
						return res;
					}
					else if (currentapiVersion == (int)BuildVersionCodes.Q)
					{
                        List<WifiNetworkSuggestion> suggestionsList = null;
                        // On Q exactly, a single WPA2-Enterprise suggestion is built with the
                        // matching EAP method.
                        suggestionsList = setupEapSim18_Q(Application.Context, method);
                        try
                        {
                            removeZenraDorX_Q(Android.App.Application.Context);
                            if (suggestionsList !=null)
                            {
                                res = (int)manager.AddNetworkSuggestions(suggestionsList);
                            }
                            // The toast is posted to the UI thread because this method may run off
                            // it. It needs a non-null CurrentActivity.
                            ZenraDorApp.CurrentActivity.RunOnUiThread(() =>
                                           {
                                               ToastHelper.ShowMessage($"The result of AddNetwork Suggestion in SetupEapNetwork is {res}", false);
                                           });
                            return res;
                        }
                        catch (Exception)
                        {
                            ZenraDorApp.CurrentActivity.RunOnUiThread(() =>
                                           {
                                               ToastHelper.ShowMessage("Sorry, this function is currently not supported for the device.", true);
                                           });
                        }

                        return res;
                    }
                    else
                    {
                        string ssid;
                        ssid = WIRLESSSGXSSID_Q;
                        // Above Q, setup is handed to MoreMenuFragList.SimSetup with the current
                        // activity and the unquoted SSID.
                        res = MoreMenuFragList.SimSetup(ZenraDorApp.CurrentActivity, ssid, method);
                        return res;
					}
				}

				DebugLog.Log(" -1 returned ");
				returnValue = -1;
				DebugLog.Log("- WifiHelper.setupAkaOrEapNetwork");
				return returnValue;

		}
		/// <summary>
		/// Returns true on Q and below. Above Q it returns true only when the device's security
		/// patch string parses to a date on or after a fixed cutoff. A missing or unparsable patch
		/// string gives false.
		/// </summary>
		public static bool CheckApplicablePatch()
        {
			if (Build.VERSION.SdkInt > BuildVersionCodes.Q)
            {
				var patch = Build.VERSION.SecurityPatch;
				var applicableDate = new DateTime(2021, 2, 5);
                try
                {
					// Convert.ToDateTime parses with the current culture; any parse failure is
					// caught below and yields false.
					if (Convert.ToDateTime(patch) >= applicableDate)
                    {
						return true;
                    }
                    else
                    {
						return false;
                    }
				}
				catch(System.Exception)
                {
					return false;
                }
             }
			 else
             {
				return true;
             }
        }


		/// <summary>
		/// Builds a legacy 802.1X profile for pre-API-18 devices. It sets key management, ciphers
		/// and protocols through public fields, then writes the enterprise settings through the
		/// hidden WifiConfiguration$EnterpriseField class by reflection. If that nested class is
		/// not found, the config is returned with only the public fields set. Only Java exceptions
		/// are caught; .NET exceptions from the reflection steps reach the caller.
		/// </summary>
		public static WifiConfiguration setupAkaOrEapWifiConfig(string ssid, string eapType, string user, string pass){
			DebugLog.Log ("+ WifiHelper.setupAkaOrEapWifiConfig");
			WifiConfiguration selectedConfig = new WifiConfiguration();

				selectedConfig.Ssid = ssid;
			selectedConfig.StatusField = WifiStatus.Enabled;
			// Marked hidden so the profile can still be probed when the SSID is not broadcast.
			selectedConfig.HiddenSSID = true;
			selectedConfig.AllowedKeyManagement.Clear();
			selectedConfig.AllowedKeyManagement.Set ((int)KeyManagementType.Ieee8021x);
			selectedConfig.AllowedKeyManagement.Set ((int)KeyManagementType.WpaEap);

			selectedConfig.AllowedGroupCiphers.Clear();
			selectedConfig.AllowedGroupCiphers.Set((int)GroupCipherType.Ccmp);
			selectedConfig.AllowedGroupCiphers.Set ((int)GroupCipherType.Tkip);
			selectedConfig.AllowedGroupCiphers.Set ((int)GroupCipherType.Wep104);
			selectedConfig.AllowedGroupCiphers.Set ((int)GroupCipherType.Wep40);

			selectedConfig.AllowedPairwiseCiphers.Clear ();
			selectedConfig.AllowedPairwiseCiphers.Set ((int)PairwiseCipherType.Ccmp);
			selectedConfig.AllowedPairwiseCiphers.Set ((int)PairwiseCipherType.Tkip);

			selectedConfig.AllowedProtocols.Clear ();
			selectedConfig.AllowedProtocols.Set ((int)ProtocolType.Rsn);
			selectedConfig.AllowedProtocols.Set ((int)ProtocolType.Wpa);

			try
			{
				//EnterpriseField
				Java.Lang.Class[] laslClasses;
				// Looks up the nested EnterpriseField class by its binary name among
				// WifiConfiguration's member classes.
				var forName = Java.Lang.Class.FromType(typeof(WifiConfiguration));
				
				laslClasses = forName.GetClasses();
				Java.Lang.Class wcEnterpriseField = null;

				foreach (Java.Lang.Class lclass in laslClasses)
				{
					if (lclass.Name.Equals("android.net.wifi.WifiConfiguration$EnterpriseField"))
					{
						wcEnterpriseField = lclass;
						break;
					}
					DebugLog.Log("wc class " + lclass.Name);
				}

				// This flag guards every reflection write below, so a device without the nested
				// class never dereferences the null field or method handles.
				bool noEnterpriseFieldType = false;
				if (wcEnterpriseField == null)
				{
					noEnterpriseFieldType = true;
					DebugLog.Log("wcEnterpriseField "+ wcEnterpriseField);
				}

				Field wcefAnonymousId = null;
				Field wcefCaCert = null;
				Field wcefClientCert = null;
				Field wcefEap = null;
				Field wcefPassword = null;
				Field wcefPhase2 = null;
				Field wcefPrivateKey = null;

				// Loop through the array of Enterprise Fields and initialize them.
				foreach (Java.Lang.Reflect.Field f in forName.GetFields ()) {
					// Each matched public field holds an EnterpriseField instance. Its value is
					// later changed with setValue on the object read from selectedConfig.
					string varName = f.Name;
					if (varName.Equals ("anonymous_identity"))
					{
						wcefAnonymousId = f;
						DebugLog.Log ("wcefAnonymousId "+ wcefAnonymousId);
					}
					else if (varName.Equals ("ca_cert"))
					{
						wcefCaCert = f;
						DebugLog.Log ("wcefCaCert "+ wcefCaCert);
					}
					else if (varName.Equals ("client_cert"))
					{
						wcefClientCert = f;
						DebugLog.Log ("wcefClientCert "+ wcefClientCert);
					}
					else if (varName.Equals ("eap"))
					{
						wcefEap = f;
						DebugLog.Log ("wcefEap "+ wcefEap);
					}
					else if (varName.Equals ("password"))
					{
						wcefPassword = f;
						DebugLog.Log ("wcefPassword "+ wcefPassword);
					}
					else if (varName.Equals ("phase2"))
					{
						wcefPhase2 = f;
						DebugLog.Log ("wcefPhase2 "+ wcefPhase2);
					}
					else if (varName.Equals ("private_key"))
					{
						wcefPrivateKey = f;
						DebugLog.Log ("wcefPrivateKey "+ wcefPrivateKey);
					}

				}

				// Get the value that will set the EAP and Phase2 methods to the relevant objects.
				Method wcefSetValue = null;

				// The first method named setValue on the nested class is taken; its argument is
				// the string written into each field.
				if (!noEnterpriseFieldType) {
					DebugLog.Log($" 1 not a noEnterpriseFieldType ");
					foreach (var methodS in wcEnterpriseField.GetMethods()) {
						if (methodS.Name.Trim().Equals("setValue")) {
							wcefSetValue = methodS;
							break;
						}
						DebugLog.Log("wcEnterprise field  " + methodS);
					}
					
				}
				if (!noEnterpriseFieldType) {
					DebugLog.Log($" 2 not a noEnterpriseFieldType ");
					wcefSetValue.Invoke(wcefEap.Get(selectedConfig), new Java.Lang.String(eapType));
				}

				if (!noEnterpriseFieldType) {
					DebugLog.Log($" 3 not a noEnterpriseFieldType ");
					// API level decides between the quoted and unquoted phase-2 value.
					if (Build.VERSION.SdkInt <= BuildVersionCodes.EclairMr1)
					{
						wcefSetValue.Invoke(wcefPhase2.Get (selectedConfig), new Java.Lang.String(ENTERPRISE_PHASE2));
					} else
					{
						wcefSetValue.Invoke(wcefPhase2.Get(selectedConfig), new Java.Lang.String(ENTERPRISE_PHASE2_NEW));
					}
				}

				if (!noEnterpriseFieldType) {
					DebugLog.Log($" 4 not a noEnterpriseFieldType ");
					wcefSetValue.Invoke (wcefAnonymousId.Get (selectedConfig), (string)null);
				}

				if (!noEnterpriseFieldType) {
					DebugLog.Log($" 5 not a noEnterpriseFieldType ");
					wcefSetValue.Invoke (wcefCaCert.Get (selectedConfig), (string)null);
				}

				// The private-key write has its own catch, so a NullPointerException there does
				// not skip the password and client-certificate writes after it.
				try
				{
					if (!noEnterpriseFieldType) {
						DebugLog.Log($" 6 not a noEnterpriseFieldType ");
						wcefSetValue.Invoke(wcefPrivateKey.Get(selectedConfig), (string)null);
					}
				} catch (NullPointerException nullexception)
				{
					DebugLog.Log("Exception Occurred " + nullexception.Message, DebugLogLevel.ERROR);
					nullexception.PrintStackTrace();
				}

				// The password is written only when one was given. The EAP-SIM caller passes null,
				// so it skips this step.
				if (pass != null && !noEnterpriseFieldType)
				{
					DebugLog.Log($" 7 not a noEnterpriseFieldType ");
					wcefSetValue.Invoke(wcefPassword.Get(selectedConfig), pass);
				}
				if (!noEnterpriseFieldType)
				{
					DebugLog.Log($" 8 not a noEnterpriseFieldType ");
					wcefSetValue.Invoke(wcefClientCert.Get(selectedConfig), (string)null);
				}
				try
				{

					// A separate try, so failing to find these fields by reflection does not undo
					// the enterprise settings already written.
					var adhocSSIDField = Java.Lang.Class.FromType(typeof(WifiConfiguration)).GetField("adhocSSID");
					var freqField = Java.Lang.Class.FromType(typeof(WifiConfiguration)).GetField("frequency");

					adhocSSIDField.SetBoolean(selectedConfig, false);

					// Fixed frequency value written into the reflected "frequency" field.
					int frq = 2462;

					freqField.SetInt(selectedConfig, frq);
				} catch (Java.Lang.Exception e)
				{
					DebugLog.Log("Exception Occurred" + e.Message, DebugLogLevel.ERROR);
					e.PrintStackTrace();
				}

			}  catch (Java.Lang.Exception e)
			{
				DebugLog.Log("Exception Occurred" + e.Message, DebugLogLevel.ERROR);
				e.PrintStackTrace();
			}

			DebugLog.Log("selected config value is : " + selectedConfig);
			DebugLog.Log("- WifiHelper.setupAkaOrEapWifiConfig");
			return selectedConfig;
		}


		/// <summary>
		/// Builds an EAP-SIM WifiConfiguration for API 18+. No username, password or certificate is
		/// set, since the SIM supplies the credentials. The context argument is not read.
		/// </summary>
		public static WifiConfiguration setupEapSim18(Context context){
			DebugLog.Log ("+ WifiHelper.setupEapSim18");
			string ssid;
			int currentapiVersion = (int)Build.VERSION.SdkInt;
			DebugLog.Log("currentapiVersion   "+currentapiVersion);
			if (currentapiVersion >= (int)BuildVersionCodes.M)
			{
				ssid = WIRLESSSGXSSID;
				DebugLog.Log("ssid if   " + ssid);
			}
			else
			{
				ssid = WIRLESSSGXSSID;
				DebugLog.Log("ssid else   " + ssid);
			}
			DebugLog.Log(" ssid value is:  " + ssid);
			// Setting EnterpriseConfig together with the WpaEap/Ieee8021x key management is what
			// makes the profile enterprise-authenticated.
			WifiEnterpriseConfig eConfig = new WifiEnterpriseConfig();
			eConfig.EapMethod = WifiEapMethod.Sim;
			WifiConfiguration wifiConfig = new WifiConfiguration ();
			wifiConfig.Ssid = ssid;
			wifiConfig.StatusField = WifiStatus.Enabled;
			wifiConfig.AllowedKeyManagement.Clear ();
			wifiConfig.AllowedKeyManagement.Set ((int)KeyManagementType.WpaEap);
			wifiConfig.AllowedKeyManagement.Set ((int)KeyManagementType.Ieee8021x);

			wifiConfig.EnterpriseConfig = eConfig;
			DebugLog.Log($" wifi Config value:  {wifiConfig}");
			DebugLog.Log ("- WifiHelper.setupEapSim18");
			return wifiConfig;
		}

        /// <summary>
        /// Returns a one-item suggestion list for Q+. simType "AKA" selects EAP-AKA and anything
        /// else EAP-SIM. The SSID is always the unquoted form.
        /// </summary>
        public static List<WifiNetworkSuggestion> setupEapSim18_Q(Context context, string simType)
        {

			int currentapiVersion = (int)Build.VERSION.SdkInt;
			String ssid = null;
			if (currentapiVersion >= (int)BuildVersionCodes.M)
            {
				 ssid = WIRLESSSGXSSID_Q;
			}
			else
            {
				ssid = WIRLESSSGXSSID_Q;
			}

			WifiEnterpriseConfig eConfig = new WifiEnterpriseConfig();
			if (simType == "AKA")
            {
				eConfig.EapMethod = WifiEapMethod.Aka;
			}
            else
            {
				eConfig.EapMethod = WifiEapMethod.Sim;
			}

			ZenraDorApp.CurrentActivity.RunOnUiThread(() =>
					{
						ToastHelper.ShowMessage("SIM Method : EapMethod is EapMethod.Sim", false);
					});
			// SetWpa2EnterpriseConfig marks the suggestion as WPA2-Enterprise with the given EAP
			// settings.
			WifiNetworkSuggestion suggestion1 = new WifiNetworkSuggestion.Builder().SetSsid(ssid).SetWpa2EnterpriseConfig(eConfig).Build();
			var suggestionsList = new List<WifiNetworkSuggestion> { suggestion1 };

			return suggestionsList;
		}

		/// <summary>
		/// Same as setupEapSim18 except the EAP method is AKA.
		/// </summary>
		public static WifiConfiguration setupAkaSim18(Context context){
			DebugLog.Log ("+ WifiHelper.setupAkaSim18");

			string ssid;
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
			{
				ssid = WIRLESSSGXSSID;
        	} else
			{
				ssid = WIRLESSSGXSSID;
        	}
			WifiEnterpriseConfig eConfig = new WifiEnterpriseConfig();
			eConfig.EapMethod = WifiEapMethod.Aka;
			WifiConfiguration wifiConfig = new WifiConfiguration ();
			wifiConfig.Ssid = ssid;
			wifiConfig.StatusField = WifiStatus.Enabled;
			wifiConfig.AllowedKeyManagement.Clear ();
			wifiConfig.AllowedKeyManagement.Set ((int)KeyManagementType.WpaEap);
			wifiConfig.AllowedKeyManagement.Set ((int)KeyManagementType.Ieee8021x);
			wifiConfig.EnterpriseConfig = eConfig;
			DebugLog.Log($" wifi config value : {wifiConfig}");
			DebugLog.Log ("- WifiHelper.setupAkaSim18");
			return wifiConfig;

		}
		/// <summary>
		/// Builds a PEAP/MSCHAPv2 WifiConfiguration with the user's identity and password. It
		/// returns null when no CA certificate can be loaded, so the caller never adds a profile
		/// without server validation. On M and above it also sets the operator's domain suffix when
		/// GetDomain returns a non-empty value.
		/// </summary>
		public static WifiConfiguration setupPeap18(Context context, string ssid, string username, string password)
        {
			DebugLog.Log("+ WifiHelper.setupPeap18");

			WifiEnterpriseConfig eConfig = new WifiEnterpriseConfig();
			eConfig.EapMethod = WifiEapMethod.Peap;
			eConfig.Phase2Method = WifiPhase2Method.Mschapv2;
			eConfig.Identity = username;
			eConfig.Password = password;

			var certificates = GetCertificate(context);
			if (certificates != null && certificates.Length > 0)
			{
				// SetCaCertificates (array form) is used from Nougat on. Earlier versions accept a
				// single certificate, so only the first is used.
				if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
				{
					eConfig.SetCaCertificates(certificates);
				}
				else
				{
					eConfig.CaCertificate = certificates[0];
				}
			}
			else
			{
				DebugLog.Log("- WifiHelper.setupPeap18: CA certificate unavailable");
				return null;
			}
			if (Build.VERSION.SdkInt >= BuildVersionCodes.M)
			{
				var domain = GetDomain();
				if (!string.IsNullOrEmpty(domain))
				{
					eConfig.DomainSuffixMatch = domain;
				}
			}

			WifiConfiguration wifiConfig = new WifiConfiguration();
			wifiConfig.Ssid = ssid;
			wifiConfig.StatusField = WifiStatus.Enabled;
			wifiConfig.AllowedKeyManagement.Clear ();
			wifiConfig.AllowedKeyManagement.Set ((int)KeyManagementType.WpaEap);
			wifiConfig.AllowedKeyManagement.Set ((int)KeyManagementType.Ieee8021x);

			wifiConfig.EnterpriseConfig = eConfig;
			DebugLog.Log($" wifi config value : {wifiConfig}");
			DebugLog.Log("- WifiHelper.setupPeap18");

			return wifiConfig;
		}

        /// <summary>
        /// Builds a one-item PEAP suggestion list for Q+. It returns null if Q+ and no CA
        /// certificate loads. An exception returns the list as it stood, which is empty whenever
        /// the failure happened before Add.
        /// </summary>
        public static List<WifiNetworkSuggestion> setupPeap18_Q(Context context, string ssid, string username, string password)
        {
			List<WifiNetworkSuggestion> suggestionsList = new List<WifiNetworkSuggestion>();
            try
            {
				WifiEnterpriseConfig eConfig = new WifiEnterpriseConfig();
				eConfig.EapMethod = WifiEapMethod.Peap;
				eConfig.Phase2Method = WifiPhase2Method.Mschapv2;
				eConfig.Identity = username;
				eConfig.Password = password;

				WifiNetworkSuggestion.Builder suggestionBuilder = new WifiNetworkSuggestion.Builder().SetSsid(ssid);

				if (Build.VERSION.SdkInt >= BuildVersionCodes.Q)
				{
					// Unlike setupPeap18, the domain is assigned even when GetDomain returns an
					// empty string.
					eConfig.DomainSuffixMatch = GetDomain();
					var certificates = GetCertificate(context);
					if (certificates == null || certificates.Length == 0)
						return null;
					eConfig.SetCaCertificates(certificates);
				}
				// Sharing the credential with the user is set only above Q.
				if (Build.VERSION.SdkInt > BuildVersionCodes.Q)
				{
					suggestionBuilder.SetCredentialSharedWithUser(true);
				}

				WifiNetworkSuggestion suggestion1 = suggestionBuilder.SetWpa2EnterpriseConfig(eConfig).Build();
				suggestionsList.Add(suggestion1);

				return suggestionsList;

            }
            catch (Exception)
            {

            }

			// Reached only through the catch block.
			return suggestionsList;
		}

		/// <summary>
		/// Loads one X.509 root CA from the app's assets, choosing the file by an exact match on
		/// the operator string. It returns a one-element array, or null on any exception, including
		/// an operator with no matching file name or an unreadable asset.
		/// </summary>
		public static Java.Security.Cert.X509Certificate[] GetCertificate(Context context)
		{
            try
            {
				var certificates = new List<Java.Security.Cert.X509Certificate>();
				CertificateFactory certificateFactory = CertificateFactory.GetInstance("X.509");
				AssetManager assetManager = context.Assets;
				string telco = SetUpConfigFrag.GetTelcoOperator();
				string certFilename = "";
				// Exact, case-sensitive matches only; any other operator string leaves
				// certFilename empty, and a failed Open or parse inside this try ends in the null
				// return.
				switch (telco)
				{
					case "M1":
						certFilename = "m1_rootCA.cer";
						break;
					case "Singtel":
						certFilename = "singtel_rootCA.cer";
						break;
					case "StarHub":
						certFilename = "starhub_rootCA.cer";
						break;
					case "TPG":
						certFilename = "tpg_rootCA.cer";
						break;
					default:
						break;
				}
				byte[] certData;
				// The asset is copied fully into a byte array before parsing, so the asset stream
				// is closed before the certificate factory reads it.
				using (StreamReader sr = new StreamReader(assetManager.Open(certFilename)))
				{
					using (MemoryStream mstr = new MemoryStream())
					{
						sr.BaseStream.CopyTo(mstr);
						certData = mstr.ToArray();
					}
				}
				MemoryStream stream = new MemoryStream(certData);
				var certificate = (Java.Security.Cert.X509Certificate)certificateFactory.GenerateCertificate(stream);
				certificates.Add(certificate);
				return certificates.ToArray();
			}
            catch(Exception)
            {

            }
			return null;
		}

		/// <summary>
		/// Maps the operator string to the domain-suffix value used for server name checks. It uses
		/// substring matching in a fixed order, and returns an empty string when nothing matches. A
		/// null operator string would throw here.
		/// </summary>
		public static string GetDomain()
		{
			string telco = SetUpConfigFrag.GetTelcoOperator();
			if (telco.Contains("M1"))
			{
				return "rinoa.m1net.com.sg";
			}
			else if (telco.Contains("TPG"))
			{
				return "tpgmobile.sg";
			}
			else if (telco.Contains("Singtel"))
			{
				return "singtel-mirinor.singtel.com";
			} else if (telco.Contains("StarHub"))
			{
				return "uniaaa2.wifi.starhub.net.sg";
			}
			return "";
		}

		/// <summary>
		/// Legacy-API cleanup. It turns Wi-Fi on if needed, removes every saved profile whose SSID
		/// matches the quoted or unquoted network name, and saves the configuration. It returns
		/// true when nothing matched. Otherwise it returns the result of the last RemoveNetwork
		/// call, so one failed removal among several is hidden unless it was the last. Any
		/// exception, including a null manager, gives false.
		/// </summary>
		public static bool removeZenraDorX(Context context)
		{
			DebugLog.Log("+ WifiHelper.removeZenraDorX");
			try
			{
				var manager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
				DebugLog.Log($" Wifi manager value:  {manager}");
				// Configured networks are read only after Wi-Fi is enabled; the enable result is
				// ignored.
				if (!manager.IsWifiEnabled)
				{
					var result = manager.SetWifiEnabled(true);
				}

				var r = false;
				var removed = false;
				if (manager.ConfiguredNetworks != null)
				{
					DebugLog.Log("Configured Networks is not null");
					foreach (var config in manager.ConfiguredNetworks)
					{
						DebugLog.Log($" config value : {config}");
						// Both SSID forms are checked because profiles may have been saved either
						// quoted or unquoted.
						if (config.Ssid.Equals(WIRLESSSGXSSID_Q) || config.Ssid.Equals(WIRLESSSGXSSID))
						{
							removed = true;
							// A match with NetworkId -1 sets removed but leaves r false, so the
							// method returns false.
							if (config.NetworkId != -1)
							{
								DebugLog.Log(" Network removed ID: " + config.NetworkId);
								r = manager.RemoveNetwork(config.NetworkId);
							}
						}
					}
				}

				//save configuration
				manager.SaveConfiguration();

				// With no matching profile, there was nothing to delete, which counts as success.
				if (!removed)
				{
					r = true;
				}

				DebugLog.Log("- WifiHelper.removeZenraDorX");
				return r;
			}
			catch (Exception e)
			{
				DebugLog.Log("Exception Occurred" + e.Message);
				DebugLog.Log("- WifiHelper.removeZenraDorX");
				return false;
			}
		}
		/// <summary>
		/// Suggestion-API cleanup for Q+. It returns the RemoveNetworkSuggestions status, -9 if the
		/// call threw, and 0 in place of a status of 5.
		/// </summary>
		public static int removeZenraDorX_Q(Context context)
		{
			var res=-9;
			var manager = (WifiManager)Application.Context.GetSystemService(Context.WifiService);
			try
			{
				// An empty list asks the platform to remove all suggestions this app added.
				res = (int)manager.RemoveNetworkSuggestions(new List<WifiNetworkSuggestion> { });
				ZenraDorApp.CurrentActivity.RunOnUiThread(() =>
				{

					ToastHelper.ShowMessage("The RemoveNetwork Suggestion result is "+res, false);
				});


			} catch (Exception) {
				ZenraDorApp.CurrentActivity.RunOnUiThread(() =>
				{

					ToastHelper.ShowMessage("Sorry, this function is currently not supported for the device.", true);
				});
			}
			if (res == 5)
            {
				res = 0;
            }
			return res;

		}

		/// <summary>
		/// Forces the device onto the given saved network. It disconnects, saves below O, toggles
		/// Wi-Fi off and on, enables the network while disabling others, and posts a Reconnect on
		/// the main looper 4000 ms later. Exceptions are logged and swallowed, so callers cannot
		/// tell whether enabling worked.
		/// </summary>
		public static void ToEnableNetwork (WifiManager manager, WifiConfiguration selectedConfig)
		{
			DebugLog.Log ("+ WifiHelper.ToEnableNetwork");
			try {
				manager.Disconnect ();
				// SaveConfiguration is only called before O; later versions persist changes
				// without it.
				if (Build.VERSION.SdkInt < BuildVersionCodes.O) {
					manager.SaveConfiguration ();
				}
				manager.SetWifiEnabled (false);
				manager.SetWifiEnabled (true);
				// Needs selectedConfig.NetworkId already set to the id from AddNetwork. The true
				// argument disables other saved networks.
				manager.EnableNetwork (selectedConfig.NetworkId, true);
				var h = new Handler (Looper.MainLooper);
				Action myAction = () => {
					manager.Reconnect ();
				};
				// The delayed reconnect lets Wi-Fi finish coming back up before reconnecting; the
				// lambda keeps a reference to this manager.
				h.PostDelayed (myAction, 4000);
				DebugLog.Log ("- WifiHelper.ToEnableNetwork");
			} catch (Exception e) {
				DebugLog.Log ("Exception Occurred" + e.Message, DebugLogLevel.ERROR);
				DebugLog.Log ("- WifiHelper.ToEnableNetwork");
			}
		}

		/// <summary>
		/// True when the SIM's country ISO code, lower-cased, is "sg" or "sgp".
		/// </summary>
		public static bool isSimLocal(Context context)
		{
			DebugLog.Log ("+ WifiHelper.isSimLocal");
			var mTelephonyManager = (TelephonyManager) context.GetSystemService (Context.TelephonyService);
			String simCountry = mTelephonyManager.SimCountryIso.ToLower ();
			DebugLog.Log ($" Country : {simCountry}");
			DebugLog.Log ("- WifiHelper.isSimLocal");

			return (simCountry == "sg" || simCountry == "sgp");
		}

		/// <summary>
		/// Treats every SIM state other than Absent and Unknown as available, including locked or
		/// not-ready states.
		/// </summary>
		public static bool isSimAvailable(Context context)
		{
			DebugLog.Log ("+ WifiHelper.isSimAvailable");
			var mTelephonyManager = (TelephonyManager) context.GetSystemService (Context.TelephonyService);
			DebugLog.Log ($" Telephony Manager : {mTelephonyManager}");
			DebugLog.Log ("- WifiHelper.isSimAvailable");
			return mTelephonyManager.SimState != SimState.Absent && mTelephonyManager.SimState != SimState.Unknown;
		}
		/// <summary>
		/// Shows a dialog with the no-network message from AmsStatusCode; its OK button only
		/// dismisses it.
		/// </summary>
		public static void NoInternetDialog(Context context)
		{
			AlertDialog.Builder builder = new AlertDialog.Builder(context);
			builder.SetTitle("No Internet Connection");
			builder.SetMessage(AmsStatusCode.STR_NO_NETWORK);
			builder.SetPositiveButton("Ok", (senderAlert, args) =>
			{

			});
			builder.Show();
		}
	}
}
