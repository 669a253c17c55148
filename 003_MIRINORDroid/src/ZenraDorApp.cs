/*
 * Sets up the process-wide Android application and holds the app's static settings. OnCreate
 * stores the singleton, sends unhandled managed and Android-runtime exceptions to ErrorManager,
 * and sets the default thread culture. Init is a separate entry point for heavier startup:
 * logging, App Center analytics and crash reporting, portable native registration, certificates,
 * the setup check, and a one-time Snowplow tracker start through WogaaTracker. OnTerminate shuts
 * that tracker down, and ZenraDorConfig supplies the keys and flags these steps read.
 */
using System;
using Android.Content;

using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using MIRINOR.Common.Model;
using MultieplatformApp;
using Snowplow.Tracker;
using Snowplow.Tracker.Endpoints;
using Snowplow.Tracker.Models.Events;
using System.Collections.Generic;
using MIRINOR.Droid.Helper;
using Snowplow.Tracker.Configuration;
using Android.Webkit;
using System.Globalization;
using MIRINOR.Common.Portable;
using MIRINOR.Common.Manager;
using MIRINOR.Droid.Common.Helper;
using MIRINOR.Common;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MIRINOR.Droid.Views;

namespace MIRINOR.Droid
{
    /// <summary>
    /// Attribute arguments must be compile-time constants, which is why debugMode is const;
    /// ManageSpaceActivity is the screen the system opens from the app's storage settings.
    /// </summary>
    [Application(Debuggable = ZenraDorConfig.debugMode, ManageSpaceActivity = typeof(SplashView))]
    class ZenraDorApp : Application
    {
        /// <summary>
        /// Assigned in OnCreate, so it is null until Android has created the application object.
        /// </summary>
        public static ZenraDorApp Instance { get; private set; }
        public static Activity CurrentActivity { get; set; }

        /// <summary>
        /// Xamarin.Android needs this (IntPtr, JniHandleOwnership) constructor to build the managed
        /// wrapper around the Java-side instance.
        /// </summary>
        public ZenraDorApp(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            Instance = this;
            AppDomain.CurrentDomain.UnhandledException += CurrentDomain_UnhandledException;
            AndroidEnvironment.UnhandledExceptionRaiser += AndroidEnvironment_UnhandledExceptionRaiser;
            // Threads that set no culture of their own use en-GB formatting, e.g. dates as
            // day/month/year.
            CultureInfo.DefaultThreadCurrentCulture = CultureInfo.CreateSpecificCulture("en-GB");      
        }


        public static void OnActivity()
        {
        }

        /// <summary>
        /// OnCreate does not run this, so it must be called explicitly; if it runs again, every
        /// step repeats except the tracker start, which the Started check guards.
        /// </summary>
        public void Init()
        {
            DebugLog.Log(true, this, "InitiateBackgroundWorker");
            LogUtils.init(false);

            AppCenter.Start(ZenraDorConfig.AppCenterKey, typeof(Analytics), typeof(Crashes));

            Common.Helper.RegisterPortableNatives.Init("Wireless@SG", ZenraDorConfig.initPref);
            AndroidCertificateHelper.Init();

            // Runs only when initPref is false; the same flag is also passed to
            // RegisterPortableNatives above.
            if (!ZenraDorConfig.initPref)
            {
                UpgradeManager.isSetupDone();
            }
            PreferenceHelper.GetValueOrDefault("firstrun", true);

            // Prevents a second tracker from starting when one is already running.
            if (!Snowplow.Tracker.Tracker.Instance.Started)
            {
                var appId = "snowplow-mobile.wogaa.sg";
                var protocol = HttpProtocol.HTTPS;

                // The device WebView user agent is passed on, so tracked events carry the same
                // agent string as the system web engine.
                var defaultUserAgent = WebSettings.GetDefaultUserAgent(global::Android.App.Application.Context);
                /// call shared iOS or Android code to instantiate and start the tracker
                WogaaTracker.Init(appId, protocol, null, defaultUserAgent, HttpMethod.POST);

            }
            DebugLog.Log(true, this, "InitiateBackgroundWorker");
        }


        public override void OnTerminate()
        {
            base.OnTerminate();
            WogaaTracker.Shutdown();
        }

        private void CurrentDomain_UnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ErrorManager.unhandledError(sender, e);
        }

        private void AndroidEnvironment_UnhandledExceptionRaiser(object sender, RaiseThrowableEventArgs e)
        {
            // crash in c#
            ErrorManager.unhandledError(sender, e);
            // Marking the throwable handled after ErrorManager has seen it stops the Android
            // runtime from treating it as fatal, so the process keeps running.
            e.Handled = true;
        }
    }

    /// <summary>
    /// Public static fields that any code can change at runtime; debugMode alone is const, because
    /// the Application attribute needs a constant.
    /// </summary>
    public class ZenraDorConfig
    {
        public static bool AutoRegisterUserToAms = true;

        public static int OtpRetries = 5;

        public static int OtpResendWaitTime = 30;

        public const bool debugMode = false;

        public static string application_id = "";

        public static bool faqChild = false;

        public static string MapBoxKey = "YOUR_MAPBOX_ACCESS_TOKEN";
        public static string AppCenterKey = "YOUR_APPCENTER_APP_SECRET";
        public static bool initPref = false;
        public static bool disableAMS = false;
    }
}
