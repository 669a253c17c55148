/*
 * Loads the terms text from TOCManager and shows it as HTML in a WebView with JavaScript and DOM
 * storage turned on, encoding it as UTF-8 and then base64 for LoadData.
 */
using System.Text;
using Android.OS;
using Android.Views;
using Android.Webkit;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Droid.Common.Helper;

namespace MIRINOR.Droid.Views
{
    public class TermsOfUseFrag : Fragment
    {
        private WebView _webview;
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            MultieplatformApp.WogaaTracker.TrackScreenView("Terms");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.DEBUG, true);
            // A null root means the layout gets no layout params from container.
            View view = inflater.Inflate(Resource.Layout.frag_terms, null);
            _webview = view.FindViewById<WebView>(Resource.Id.webv);
            WebSettings webSettings = _webview.Settings;
            webSettings.JavaScriptEnabled = true;
            webSettings.DomStorageEnabled = true;
            // A plain WebViewClient keeps link navigation inside this WebView, not in an outside
            // browser.
            _webview.SetWebViewClient(new WebViewClient());
            string s = TOCManager.GetTOC();
            // UTF-8 encoding keeps non-ASCII characters intact. Base64 is used so that '#'
            // and '%' in the HTML are not treated as URL syntax by LoadData.
            var data = Android.Util.Base64.EncodeToString(Encoding.UTF8.GetBytes(s), Android.Util.Base64Flags.NoPadding);
            _webview.LoadData(data, "text/html; charset=utf-8", "base64");
            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.DEBUG, true);
            return view;
        }
    }
}
