/*
 * Shows the privacy policy as HTML in a WebView, loading the text from PrivacyPolicyManager when
 * the view is created. Link taps go to a nested WebViewClient, which sends tel: links to the
 * dialer and mailto: links to a send intent and keeps the WebView from navigating.
 */
using Android.OS;
using AndroidX.Fragment.App;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System.Text;
using Android.Content;

namespace MIRINOR.Droid.Views
{
	public class PolicyFrag : AndroidX.Fragment.App.Fragment
	{
		WebView _webview;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			MultieplatformApp.WogaaTracker.TrackScreenView("Privacy");
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			base.OnCreateView(inflater, container, savedInstanceState);
			MIRINOR.Common.DebugLog.Log(true, this, "OnCreateView", DebugLogLevel.Normal, true);
			View view = inflater.Inflate(Resource.Layout.policy_fragment, null);

			view.FindViewById<TextView>(Resource.Id.backHeading).Text = "Privacy Policy";

			_webview = view.FindViewById<WebView>(Resource.Id.webview);
			WebSettings webSettings = _webview.Settings;
			// Script and DOM storage are enabled so the policy HTML can use them.
			webSettings.JavaScriptEnabled = true;
			webSettings.DomStorageEnabled = true;
			_webview.SetWebViewClient(new MyWebViewClient(this.Context));


			var datafile = PrivacyPolicyManager.GetPrivPolicy();
			// Base64 so LoadData takes the HTML as is; UTF-8 keeps non-ASCII characters intact.
			var html = Android.Util.Base64.EncodeToString(Encoding.UTF8.GetBytes(datafile), Android.Util.Base64Flags.NoPadding);
			_webview.LoadData(html, "text/html; charset=utf-8", "base64");

			MIRINOR.Common.DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.Normal, true);
			return view;
		}

		/// <summary>
		/// Keeps the fragment's Context, captured at view creation, to start the dial and send
		/// activities.
		/// </summary>
		private class MyWebViewClient : WebViewClient
		{
			Context _context;
			public MyWebViewClient(Context context)
			{
				_context = context;
			}

#pragma warning disable CS0618
			[System.Obsolete]
			public override bool ShouldOverrideUrlLoading(WebView view, string url)
			{
				if (url.StartsWith("tel:"))
				{
					// Handle phone call
					Intent intent = new Intent(Intent.ActionDial);
					intent.SetData(Android.Net.Uri.Parse(url));
					_context.StartActivity(intent);
				}
				else if (url.StartsWith("mailto:"))
				{
					//handle email
					Intent intent = new Intent(Intent.ActionSend);
					intent.SetType("plain/text");
					intent.PutExtra(Intent.ExtraEmail, new[] { url.Substring("mailto:".Length) });
					_context.StartActivity(intent);
				}
				// Returning true for every URL means the WebView never loads a tapped link itself.
				// Links other than tel: and mailto: do nothing.
				return true;
			}
#pragma warning restore CS0618
		}
	}
}
