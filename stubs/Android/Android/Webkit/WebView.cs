// Stand-in for Mono.Android's Android.Webkit (WebView and its clients; pages are fetched, never rendered); part of stubs/Android.
using System;
using System.Collections.Generic;
using System.Text;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Webkit
{
    public enum ClientError
    {
        HostLookup = -2,
        Connect = -6,
        Timeout = -8,
        UnsupportedScheme = -10,
        FileNotFound = -14,
    }

    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public sealed class JavascriptInterfaceAttribute : Attribute
    {
    }

    [Register("android/webkit/ValueCallback", "", "Android.Webkit.IValueCallbackInvoker")]
    public interface IValueCallback : IJavaObject
    {
        void OnReceiveValue(Java.Lang.Object value);
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public virtual void OnProgressChanged(WebView view, int newProgress)
        {
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public virtual void OnPageStarted(WebView view, string url, Android.Graphics.Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }

        [Obsolete("deprecated")]
        public virtual bool ShouldOverrideUrlLoading(WebView view, string url)
        {
            return false;
        }

        [Obsolete("deprecated")]
        public virtual void OnReceivedError(WebView view, [GeneratedEnum] ClientError errorCode, string description, string failingUrl)
        {
        }
    }

    public abstract class WebSettings : Java.Lang.Object
    {
        public bool JavaScriptEnabled { get; set; }

        public bool DomStorageEnabled { get; set; }

        public static string GetDefaultUserAgent(Context context)
        {
            // This stub ignores the context and puts in no Chrome token, unlike Android's WebView
            // user agent, which carries one after Version/4.0.
            return $"Mozilla/5.0 (Linux; Android {Android.OS.Build.VERSION.Release}; {Android.OS.Build.Model}; wv) AppleWebKit/537.36 (KHTML, like Gecko) Version/4.0 Mobile Safari/537.36";
        }
    }

    internal sealed class DeviceWebSettings : WebSettings
    {
    }

    /// <summary>A web view: records what it loads and the scripts it is given, fetches http(s) pages to
    /// report success or the error to its client, and keeps its JavaScript interface objects.</summary>
    [Register("android/webkit/WebView", DoNotGenerateAcw = true)]
    public class WebView : Android.Widget.AbsoluteLayout
    {
        private static readonly System.Net.Http.HttpClient http = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(10) };
        private WebViewClient client;
        private WebChromeClient chrome;
        private int loadGeneration;

        public WebView(Context context, IAttributeSet attrs)
            : base(context, attrs)
        {
        }

        public WebSettings Settings { get; } = new DeviceWebSettings();

        /// <summary>The page loaded last (a data: URL for LoadData).</summary>
        public string Url { get; private set; }

        /// <summary>Scripts given to the page (javascript: URLs and EvaluateJavascript), in order.</summary>
        internal List<string> Scripts { get; } = new List<string>();

        /// <summary>Objects the page can call, by the name the app gave them.</summary>
        internal Dictionary<string, Java.Lang.Object> JavascriptInterfaces { get; } = new Dictionary<string, Java.Lang.Object>();

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName)
        {
            // The object is only kept in the dictionary and no page can call it, unlike Android,
            // which exposes its JavascriptInterface methods to pages loaded afterwards.
            JavascriptInterfaces[interfaceName] = obj;
        }

        public void SetWebViewClient(WebViewClient client)
        {
            this.client = client;
        }

        public void SetWebChromeClient(WebChromeClient client)
        {
            chrome = client;
        }

        public void LoadUrl(string url)
        {
            // This stub only stores a javascript: URL in Scripts, unlike Android, which runs it in
            // the current page.
            if (url.StartsWith("javascript:", StringComparison.OrdinalIgnoreCase))
            {
                Scripts.Add(url.Substring(11));
                return;
            }
            StartLoad(url);
        }

        public void LoadData(string data, string mimeType, string encoding)
        {
            StartLoad("data:" + mimeType + (encoding == "base64" ? ";base64" : "") + "," + data);
            Html = encoding == "base64" ? DecodeBase64(data) : data;
        }

        /// <summary>Base64 with or without padding and line breaks; "" when it is not Base64.</summary>
        private static string DecodeBase64(string data)
        {
            string b64 = System.Text.RegularExpressions.Regex.Replace(data ?? "", "\\s", "");
            try
            {
                return Encoding.UTF8.GetString(Convert.FromBase64String(b64.PadRight((b64.Length + 3) / 4 * 4, '=')));
            }
            catch (FormatException)
            {
                return "";
            }
        }

        /// <summary>The HTML given to LoadData (null for a page loaded by URL).</summary>
        internal string Html { get; private set; }

        /// <summary>A tap on a link of the page: the client may take the URL, otherwise the page goes there.</summary>
        internal string FollowLink(string url)
        {
            if (Html == null || !System.Text.RegularExpressions.Regex.IsMatch(Html, "href\\s*=\\s*[\"']" + System.Text.RegularExpressions.Regex.Escape(url) + "[\"']"))
            {
                return "error: the page shows no link to " + url;
            }
            if (client == null || !client.ShouldOverrideUrlLoading(this, url))
            {
                LoadUrl(url);
            }
            return "ok";
        }

        /// <summary>
        /// The script is only recorded here: it is never run and the callback is never called,
        /// unlike Android, which runs it and passes the result to the callback.
        /// </summary>
        public void EvaluateJavascript(string script, IValueCallback resultCallback)
        {
            Scripts.Add(script);
        }

        private void StartLoad(string url)
        {
            Url = url;
            Html = null;
            Scripts.Clear();
            int load = ++loadGeneration;
            AndroidHost.Device.Post(() =>
            {
                if (load != loadGeneration)
                {
                    return;
                }
                client?.OnPageStarted(this, url, null);
                chrome?.OnProgressChanged(this, 10);
                if (url.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || url.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                {
                    AndroidHost.Device.RunInBackground(() => Fetch(url, load));
                }
                else
                {
                    var error = LocalError(url);
                    Finish(url, load, error.Code, error.Description);
                }
            });
        }

        private void Fetch(string url, int load)
        {
            ClientError? code = null;
            string description = null;
            try
            {
                // Only whether the request succeeds counts here: the response is discarded and
                // nothing is rendered, so no DOM is built and no page script runs, unlike Android.
                http.GetAsync(url).GetAwaiter().GetResult().Dispose();
            }
            catch (System.Net.Http.HttpRequestException e)
            {
                code = e.InnerException is System.Net.Sockets.SocketException s && s.SocketErrorCode == System.Net.Sockets.SocketError.HostNotFound ? ClientError.HostLookup : ClientError.Connect;
                description = code == ClientError.HostLookup ? "net::ERR_NAME_NOT_RESOLVED" : "net::ERR_CONNECTION_REFUSED";
            }
            catch (System.Threading.Tasks.TaskCanceledException)
            {
                code = ClientError.Timeout;
                description = "net::ERR_TIMED_OUT";
            }
            AndroidHost.Device.Post(() => Finish(url, load, code, description));
        }

        private static (ClientError? Code, string Description) LocalError(string url)
        {
            const string asset = "file:///android_asset/";
            if (url.StartsWith(asset, StringComparison.OrdinalIgnoreCase))
            {
                var path = System.IO.Path.Combine(AndroidHost.AppResources.BaseDirectory, "Assets", url.Substring(asset.Length).Split('?', '#')[0]);
                return System.IO.File.Exists(path) ? (null, null) : (ClientError.FileNotFound, "net::ERR_FILE_NOT_FOUND");
            }
            if (url.StartsWith("data:", StringComparison.OrdinalIgnoreCase) || url.StartsWith("about:", StringComparison.OrdinalIgnoreCase))
            {
                return (null, null);
            }
            return (ClientError.UnsupportedScheme, "net::ERR_UNKNOWN_URL_SCHEME");
        }

        private void Finish(string url, int load, ClientError? error, string description)
        {
            if (load != loadGeneration)
            {
                return;
            }
            if (error != null)
            {
                client?.OnReceivedError(this, error.Value, description, url);
            }
            chrome?.OnProgressChanged(this, 100);
            client?.OnPageFinished(this, url);
        }

        internal override void DescribeState(StringBuilder sb)
        {
            sb.Append(" url=").Append(AndroidHost.Device.Quote(Url == null ? null : Url.Length > 80 ? Url.Substring(0, 80) + "..." : Url));
            if (JavascriptInterfaces.Count > 0)
            {
                sb.Append(" js=").Append(string.Join(",", JavascriptInterfaces.Keys));
            }
            if (Scripts.Count > 0)
            {
                var last = Scripts[Scripts.Count - 1];
                sb.Append(" scripts=").Append(Scripts.Count).Append(" last=").Append(AndroidHost.Device.Quote(last.Length > 80 ? last.Substring(0, 80) + "..." : last));
            }
            base.DescribeState(sb);
        }
    }
}
