/*
 * Shows the privacy policy during setup in a WebView loaded from PrivacyPolicyManager, with a
 * button to accept it. Accepting stores "termsaccept" as true and, when SetupView is the current
 * activity, moves it on to its welcome fragment. Link handling matches the policy screen: tel:
 * opens the dialer, mailto: opens a send intent, and all other taps are swallowed.
 */
using Android.OS;
using AndroidX.Fragment.App;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using System.Text;
using MIRINOR.Common;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using Android.Content;
using Android.App;

namespace MIRINOR.Droid.Views
{
	public class SetupPolicyFrag : AndroidX.Fragment.App.Fragment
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
			View view = inflater.Inflate(Resource.Layout.setup_policy_fragment, null);

			view.FindViewById<TextView>(Resource.Id.heading_txt).Text = "Privacy Policy";

			_webview = view.FindViewById<WebView>(Resource.Id.webview);
			WebSettings webSettings = _webview.Settings;
			webSettings.JavaScriptEnabled = true;
			webSettings.DomStorageEnabled = true;
			_webview.SetWebChromeClient(new WebChromeClient());
			_webview.SetWebViewClient(new MyWebViewClient(this.Context));

			var acceptBtn = view.FindViewById<Button>(Resource.Id.done_btn);
			acceptBtn.Click += Acceptbtn_Click;

			var datafile = PrivacyPolicyManager.GetPrivPolicy();
			// The policy is base64-encoded so LoadData takes it byte for byte; UTF-8 encoding
			// keeps non-ASCII characters intact.
			var html = Android.Util.Base64.EncodeToString(Encoding.UTF8.GetBytes(datafile), Android.Util.Base64Flags.NoPadding);
			_webview.LoadData(html, "text/html; charset=utf-8", "base64");

			MIRINOR.Common.DebugLog.Log(false, this, "OnCreateView", DebugLogLevel.Normal, true);
			return view;
		}

		public override void OnResume()
		{
			base.OnResume();
		}

		void Acceptbtn_Click(object sender, System.EventArgs e)
		{
			MIRINOR.Common.DebugLog.Log(true, this, "Acceptbtn_Click", DebugLogLevel.Normal, true);
			// The acceptance is saved first, so it persists even when the current activity is not
			// SetupView and no navigation follows.
			PreferenceHelper.AddOrUpdateValue("termsaccept", true);
			// Navigation goes through the app-wide current activity rather than this fragment's
			// host. Any other activity type leaves the screen as it is.
			if (ZenraDorApp.CurrentActivity is SetupView)
			{
				((SetupView)ZenraDorApp.CurrentActivity).ShowWelcomeFragment();
			}
			MIRINOR.Common.DebugLog.Log(false, this, "Acceptbtn_Click", DebugLogLevel.Normal, true);
		}

		/// <summary>
		/// Keeps the fragment's Context from view creation, which is used to launch the dialer and
		/// mail activities.
		/// </summary>
		private class MyWebViewClient : WebViewClient
		{
			Context _context;
			public MyWebViewClient(Context context)
			{
				_context = context;
			}

#pragma warning disable CS0618 // Type or member is obsolete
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
				// Returning true for every URL keeps the WebView on the policy page. Taps on links
				// other than tel: and mailto: are ignored.
				return true;
			}
#pragma warning restore CS0618 // Type or member is obsolete
		}
	}
}
