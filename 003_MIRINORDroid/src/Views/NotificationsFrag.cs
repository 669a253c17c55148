/*
 * Hosts a WebView with JavaScript and DOM storage enabled and loads a fixed page into it. A Java
 * object is exposed to the page as "HtmlViewer", and after each finished load the custom client
 * runs script that hands the page's full markup to its showHTML method.
 */
using System;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Webkit;
using AndroidX.Fragment.App;
using Java.Interop;
using Java.Lang;

namespace MIRINOR.Droid.Views
{
    public class NotificationsFrag : Fragment
    {
        private WebView _webview;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container,
           Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View v = inflater.Inflate(Resource.Layout.CallHomeLayout, null);

            _webview = v.FindViewById<WebView>(Resource.Id.callhomeWeb);

            //Enable Javascript
            WebSettings webSettings = _webview.Settings;
            webSettings.JavaScriptEnabled = true;
            // Lets the page use localStorage and sessionStorage.
            webSettings.DomStorageEnabled = true;
            //Set js interface 

            _webview.AddJavascriptInterface(new MyJavaScriptInterface(this.Context), "HtmlViewer");
            // The client keeps the same WebView so it can run script on it when a load finishes.
            _webview.SetWebViewClient(new MyWebViewClient(_webview));

            //URL of site
            _webview.LoadUrl("http://speedtest-portal.example/");


            return v;

        }



        public class MyValueCallback : Java.Lang.Object, IValueCallback
        {

            public void OnReceiveValue(Java.Lang.Object value)
            {

            }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so it can cross into Java; the two attributes make
        /// showHTML callable from page script as window.HtmlViewer.showHTML.
        /// </summary>
        public class MyJavaScriptInterface : Java.Lang.Object
        {
            Context ctx;

            public MyJavaScriptInterface(Context ctx)
            {
                this.ctx = ctx;
            }

            [Android.Webkit.JavascriptInterface]
            [Export]
            public void showHTML(string html)
            {

            }
        }

        private class MyWebViewClient : WebViewClient
        {
            private WebView _webview;

            public MyWebViewClient(WebView wv)
            {
                _webview = wv;
            }
            public override void OnPageFinished(WebView view, string url)
            {
                // Wraps the first html element's innerHTML in html tags, so the bridge receives
                // the markup as the live DOM holds it; the null callback ignores the script's
                // result.
                _webview.EvaluateJavascript(("javascript:window.HtmlViewer.showHTML" +
                          "('<html>'+document.getElementsByTagName('html')[0].innerHTML+'</html>');"), null);
            }
        }


    }
}
