/*
 * Shows a speed-test web page in a WebView, or a no-network panel with a retry button when there
 * is no connection. CheckNetwork runs when the view is created and again on each retry; it loads
 * the page or calls NoInternetState. On mobile data it also asks the user to confirm.
 * MyWebViewClient and WebChrome hold the same WebView and loading TextView as the fragment, and
 * each hides the loading text once loading ends. After each page finishes, MyWebViewClient injects
 * a style sheet through a javascript: URL. The inspect button switches MainView to the Diagnostics
 * menu.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Webkit;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Droid.Common.Helper;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using Android.Graphics;
using MIRINOR.Droid.Helper;
using MIRINOR.Common.Enums;

namespace MIRINOR.Droid.Views
{
    public class SpeedTestFrag : Fragment
    {
        /// <summary>
        /// OnCreateView sets all of these views. CheckNetwork and NoInternetState then switch the
        /// visibility of _webview, loadText, btnLayout and noNet between two opposite layouts.
        /// </summary>
        private WebView _webview;
        View mainView;
        private Button btnInspect;
        private Button btnRetryNetwork;
        private TextView loadText;
        private RelativeLayout speedTest;
        private RelativeLayout btnLayout;
        private LinearLayout noNet;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Reports the screen name "SpeedTest" to MultieplatformApp.WogaaTracker once per
            // fragment creation, not once per view creation.
            MultieplatformApp.WogaaTracker.TrackScreenView("SpeedTest");
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);
            DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.DEBUG, true);
            // Inflating with a null root means the layout's root view takes no layout params from
            // container.
            mainView = inflater.Inflate(Resource.Layout.frag_speedtest, null);
            _webview = mainView.FindViewById<WebView>(Resource.Id.webv);
            WebSettings webSettings = _webview.Settings;
            // This color shows wherever the page itself draws nothing.
            _webview.SetBackgroundColor(Color.ParseColor("#3a6ba9"));
            btnInspect = mainView.FindViewById<Button>(Resource.Id.btnInspectSubs);
            btnInspect.Click += BtnInspect_Click;
            // JavaScript must stay on, or the javascript: URL that OnPageFinished loads to inject
            // CSS will not run.
            webSettings.JavaScriptEnabled = true;
            webSettings.DomStorageEnabled = true;
            loadText = mainView.FindViewById<TextView>(Resource.Id.tvloading);

            _webview.AddJavascriptInterface(new MyJavaScriptInterface(Context), "HtmlViewer");
            // The MyWebViewClient constructor sets loadText visible as soon as it is attached.
            _webview.SetWebViewClient(new MyWebViewClient(_webview,loadText));
            _webview.SetWebChromeClient(new WebChrome(_webview,loadText));
            speedTest = mainView.FindViewById<RelativeLayout>(Resource.Id.speedtestlayout);
            btnLayout = mainView.FindViewById<RelativeLayout>(Resource.Id.btnlayout);
            noNet = mainView.FindViewById<LinearLayout>(Resource.Id.nonetwork);
            btnRetryNetwork = mainView.FindViewById<Button>(Resource.Id.btnretry);
            // Runs before the retry handler is attached, so the first page load or no-network
            // layout happens while the view is still being built.
            CheckNetwork();
            btnRetryNetwork.Click += BtnRetryNetwork_Click;
            DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.DEBUG, true);
            return mainView;
        }

        public override void OnResume()
        {
            base.OnResume();
        }

        /// <summary>
        /// Wi-Fi is tested first, so a device with both Wi-Fi and mobile data gets no charges
        /// warning. Each call reloads the page, so a retry starts the test page fresh.
        /// </summary>
        private void CheckNetwork()
        {
            DebugLog.Log(true, this, "CheckNetwork", DebugLogLevel.DEBUG, true);
            if (NetInfo.IsWiFiConnected)
            {
                DebugLog.Log("wifi connected");
                _webview.Visibility = ViewStates.Visible;
                _webview.LoadUrl("https://speedtest.example");
                loadText.Visibility = ViewStates.Visible;
                noNet.Visibility = ViewStates.Gone;
                btnLayout.Visibility = ViewStates.Visible;
            }
            else if (NetInfo.HasNetworkConnection)
            {
                DebugLog.Log("mobile data connected");
                _webview.Visibility = ViewStates.Visible;
                _webview.LoadUrl("https://speedtest.example");
                loadText.Visibility = ViewStates.Visible;
                noNet.Visibility = ViewStates.Gone;
                btnLayout.Visibility = ViewStates.Visible;
                // The page is already loading while this dialog is up. "Yes" leaves it loading,
                // and "No" switches to the no-network layout, which hides the WebView.
                var alert = new Android.App.AlertDialog.Builder(this.Context);
                alert.SetTitle("Warning");
                alert.SetMessage("Please note that we have detected that you are on the mobile network. Carrier charges will apply if you conduct Speed Test. Do you want to proceed?");
                alert.SetPositiveButton("Yes", 
                    (senderAlert, args) => {
                       
                    }
                    );
                alert.SetNegativeButton("No",
                      (senderAlert, args) => {
                          NoInternetState();
                      }
                      );
                Android.App.Dialog dialog = alert.Create();
                // Only touches outside the dialog are blocked from closing it. The back key is not
                // disabled here.
                dialog.SetCanceledOnTouchOutside(false);
                dialog.Show();

            }
            else
            {
                NoInternetState();
            }
            DebugLog.Log(false, this, "CheckNetwork", DebugLogLevel.DEBUG, true);
        }

        /// <summary>
        /// Exact inverse of the connected branches. Only the noNet panel, which holds the retry
        /// button, stays visible.
        /// </summary>
        public void NoInternetState()
        {
            DebugLog.Log("No interent");
            _webview.Visibility = ViewStates.Gone;
            btnLayout.Visibility = ViewStates.Gone;
            loadText.Visibility = ViewStates.Gone;
            noNet.Visibility = ViewStates.Visible;
        }

        private void BtnRetryNetwork_Click(object sender, EventArgs e)
        {
            DebugLog.Log(true, this, "BtnRetryNetwork_Click", DebugLogLevel.DEBUG, true);
            CheckNetwork();
            DebugLog.Log(false, this, "BtnRetryNetwork_Click", DebugLogLevel.DEBUG, true);
        }

        /// <summary>
        /// Does nothing unless the current activity exists and is a MainView.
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

        private void BtnInspect_Click(object sender, EventArgs e)
        {
            // Shows the dialog only when neither Wi-Fi nor any network connection is reported.
            // Otherwise it opens Diagnostics.
            if (!NetInfo.HasNetworkConnection && !NetInfo.IsWiFiConnected)
            {
                WifiHelper.NoInternetDialog(Context);
            }
            else
            {
                LoadFragment(MenuItemEnum.Diagnostics);
            }
        }

        public class MyValueCallback : Java.Lang.Object, IValueCallback
        {
            public void OnReceiveValue(Java.Lang.Object value)
            {
            }
        }

        public class MyJavaScriptInterface : Java.Lang.Object
        {
            Context ctx;

            public MyJavaScriptInterface(Context ctx)
            {
                this.ctx = ctx;
            }

            public void showHTML(string html)
            {

            }
        }

        public class WebChrome : WebChromeClient
        {
            WebView _webview;
            TextView loadText;
            public WebChrome(WebView _webview, TextView loadText)
            {
                this._webview = _webview;
                this.loadText = loadText;
            }

            /// <summary>
            /// Hides loadText only at exactly 100% progress, and only if it is still visible. A
            /// later navigation does not show it again through this path.
            /// </summary>
            public override void OnProgressChanged(WebView view, int newProgress)
            {
                base.OnProgressChanged(view, newProgress);
                if (newProgress == 100)
                {
                    if (loadText.Visibility == ViewStates.Visible)
                    {
                        loadText.Visibility = ViewStates.Gone;
                        _webview.Visibility = ViewStates.Visible;
                    }
                }
            }
        }

        class MyWebViewClient : WebViewClient
        {
            WebView _webview;
            TextView loadText;

            public MyWebViewClient(WebView wv, TextView loadText)
            {
                _webview = wv;
                this.loadText = loadText;
                // Showing the loading text here means it is visible from the moment the client is
                // set, before any progress event.
                loadText.Visibility = ViewStates.Visible;
            }

            [System.Obsolete("deprecated")]
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                // Only this exact privacy URL opens outside the app. Starting an activity from the
                // application context needs NewTask on many Android versions, so that flag is
                // set here.
                if (url == "https://www.ookla.com/privacy")
                {
                    Intent intent = new Intent(Intent.ActionView);
                    intent.AddFlags(ActivityFlags.NewTask);
                    intent.SetData(Android.Net.Uri.Parse(url));
                    Android.App.Application.Context.StartActivity(intent);
                }
                else
                {
                    view.LoadUrl(url);
                }
                // Returning true stops the WebView from handling the URL itself. Every URL except
                // the one above is loaded again in this same WebView.
                return true;
            }

            public override void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
            {
                base.OnReceivedError(view, errorCode, description, failingUrl);
                // On a load error the loading text is removed, so the WebView's own error content
                // is what the user sees.
                loadText.Visibility = ViewStates.Gone;
                _webview.Visibility = ViewStates.Visible;
            }

            public int GetWebViewheight()
            {
                DebugLog.Log("Inside GetWebViewheight");
                // Subtracts the screen height from WallpaperDesiredMinimumHeight. For example,
                // 2400 - 2000 = 400, which is below 510 in OnPageFinished and selects the compact
                // CSS.
                return _webview.Context.WallpaperDesiredMinimumHeight - ScreenMetricsHelper.GetScreenHeight();
            }

            public override void OnPageFinished(WebView view, string url)
            {
                base.OnPageFinished(view, url);
                // Every finished page gets the rule hiding .share__links. The size overrides below
                // are appended only in the compact case.
                var css = ".share__links { display: none; }";
                if (GetWebViewheight() < 510)
                {
                    css+= ".button-animation { width: 284px !important; height:284px !important; }\n" +
                        "                        .button__wrapper { width:220px !important; height: 220px !important; }\n" +
                        "                        a:not(.text-primary) { background-color:rgb(58, 107, 169); padding: 10px 0px 10px 0px; z-index: 1; }";
                }
                // Base64 keeps quotes and line breaks in the CSS from ending the single-quoted
                // JavaScript string. The page decodes it again with window.atob.
                string enc64 = MIRINOR.Common.Helpers.StringHelper.Base64Encode(css);
                // Adds a new style element to the head on every OnPageFinished call, so repeated
                // page loads each get their own copy.
                _webview.LoadUrl("javascript:(function() {var parent = document.getElementsByTagName('head').item(0);var style = document.createElement('style');style.type = 'text/css';style.innerHTML = window.atob('" + enc64 + "');parent.appendChild(style); })()");
            }
        }
    }
}
