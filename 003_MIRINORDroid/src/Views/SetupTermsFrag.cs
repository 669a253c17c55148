/*
 * Shows the terms HTML from TOCManager in a WebView that has JavaScript and DOM storage turned on,
 * and moves on to the policy screen when Accept is tapped. The HTML is encoded as UTF-8 and passed
 * to LoadData as base64. The Accept handler asks the current SetupView to show the policy fragment
 * and does nothing if another activity is current.
 */
using System;
using Android.OS;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using AndroidX.Fragment.App;
using AndroidX.Fragment.App;

namespace MIRINOR.Droid.Views
{
    public class SetupTermsFrag : AndroidX.Fragment.App.Fragment
    {
        /// <summary>
        /// Kept as a field because the view is looked up in OnCreateView and configured there
        /// before any content is loaded.
        /// </summary>
        WebView _webview;
        public override void OnCreate(Bundle savedInstanceState) //onCreate Function

        {
            base.OnCreate(savedInstanceState);


            MultieplatformApp.WogaaTracker.TrackScreenView("Terms");

        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.UI, true);
            // Inflated with a null root, so the container's layout parameters are not applied to
            // the XML root.
            View myview = inflater.Inflate(Resource.Layout.setup_terms, null);
            _webview = myview.FindViewById<WebView>(Resource.Id.terms_webview);
            WebSettings webSettings = _webview.Settings;
            webSettings.JavaScriptEnabled = true;
            webSettings.DomStorageEnabled = true;
            // A default WebChromeClient lets the page receive browser UI callbacks such as
            // JavaScript alert dialogs.
            _webview.SetWebChromeClient(new WebChromeClient());
            myview.FindViewById<Button>(Resource.Id.acceptbtn).Click += Acceptbtn_Click;
            // The settings above are applied before the content loads, so scripts in the terms
            // page run with them.
            string html = TOCManager.GetTOC();
            // UTF-8 encoding keeps non-ASCII characters intact; base64 keeps characters such
            // as '#' and '%' from being read as URL syntax by LoadData.
            string base64 = Android.Util.Base64.EncodeToString(System.Text.Encoding.UTF8.GetBytes(html), Android.Util.Base64Flags.NoPadding);
            // The charset in the MIME type matches the UTF-8 bytes encoded above, so non-ASCII
            // text decodes correctly.
            _webview.LoadData(base64, "text/html; charset=utf-8", "base64");
            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.UI, true);
            return myview;
        }
        public override void OnResume() //Each time terms and conditions page is open
        {
            base.OnResume();
        }
        private void Acceptbtn_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "Acceptbtn_Click", DebugLogLevel.UI, true);
            ShowPolicy();
            DebugLog.Log(false, this, "Acceptbtn_Click", DebugLogLevel.UI, true);
        }

        /// <summary>
        /// Does nothing unless the current activity is a SetupView.
        /// </summary>
        void ShowPolicy()
        {
            DebugLog.Log(true, this, "ShowPolicy", DebugLogLevel.UI, true);
            Android.App.Activity activity = ZenraDorApp.CurrentActivity;
            if (activity is SetupView)
            {
                ((SetupView)activity).ShowPolicyFragment();
            }
            DebugLog.Log(false, this, "ShowPolicy", DebugLogLevel.UI, true);
        }

    }
}
