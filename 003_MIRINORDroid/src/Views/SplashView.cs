/*
 * Launcher activity that decides which screen opens first. Each resume starts a background task
 * that runs ZenraDorApp.Instance.Init(), then a continuation on the UI thread reads stored
 * preferences. It routes to JailBrokenView, SetupView, ForceUpdateView, NewVersionView or
 * MainView, checking in that order. Preference keys such as "firstrun", "termsaccept",
 * "permissions", "preparedsystem" and "autoupdate" carry state between runs and the setup and
 * update screens. Every route starts its activity with NewTask and ClearTask.
 */
using System;
using System.Threading.Tasks;

using Android;
using Android.App;
using Android.OS;
using Android.Views;
using AndroidX.AppCompat.App;
using Android.Content.PM;
using Android.Content;
using MIRINOR;
using System.IO;

using MIRINOR.Common;
using MIRINOR.Droid.Helper.JailBreakDetection;
using MIRINOR.Common.Manager;
using MIRINOR.Common.Portable;
using MIRINOR.Common.Helpers;
using MIRINOR.Common.Enums;

namespace MIRINOR.Droid.Views
{
    /// <summary>
    /// NoHistory keeps this splash activity out of the back stack once another activity starts.
    /// </summary>
    [Activity(Icon = "@mipmap/ic_launcher", NoHistory = true ,Theme = "@style/AppTheme.Splash", MainLauncher = true, ScreenOrientation = ScreenOrientation.Portrait)]

    public class SplashView : AppCompatActivity
    {
        View layout;
        bool permissionreqstarted;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.View_Splash);
            layout = FindViewById(Resource.Id.SplashParentLayout);
            // Logging is initialised here, before the version log line below.
            AndroidLogManager.Init();
            
            var version = Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, default(PackageInfoFlags)).VersionName;
            DebugLog.Log("Version: " + version, DebugLogLevel.INFO);
        }

        protected override void OnResume()
        {
            base.OnResume();
            DebugLog.Log(true, this, "OnResume", DebugLogLevel.DEBUG, true);
            InitiateBackgroundWorker();
            DebugLog.Log(false, this, "OnResume", DebugLogLevel.DEBUG, true);
           
        }

        public void InitiateBackgroundWorker()
        {
            DebugLog.Log(true, this, "InitiateBackgroundWorker", DebugLogLevel.DEBUG, true);
            // The task is created cold and started only after the continuation is attached below.
            var loadtask = new Task(() => {
                ZenraDorApp.Instance.Init();
            });
            // No TaskContinuationOptions are given and t is not inspected, so routing continues
            // whether Init finished or threw.
            loadtask.ContinueWith(t => {
                UpgradeManager.SetEncrypted(false);
                // A missing "firstrun" key counts as a first run, which sends the user to setup.
                bool isFirstTime = PreferenceHelper.GetValueOrDefault("firstrun", true);
                string appID = PreferenceHelper.GetValueOrDefault(ZenraDorConfig.application_id, "");
                // An application ID is made only when none is stored. It is a GUID in 8-4-4-4-12
                // hex form, upper-cased, and is kept for later runs.
                if (string.IsNullOrWhiteSpace(appID))
                {
                    var guid = Guid.NewGuid();
                    appID = guid.ToString("D").ToUpper();
                    PreferenceHelper.AddOrUpdateValue(ZenraDorConfig.application_id, appID);
                }
                bool isAccepted = PreferenceHelper.GetValueOrDefault("termsaccept", false);
                bool isPermissionsChecked = PreferenceHelper.GetValueOrDefault("permissions", false);
                DebugLog.Log("Value of firstrun, terms and permissions "+ isFirstTime.ToString()+" "+ isAccepted.ToString()+" and "+ isPermissionsChecked.ToString());
                // The jailbreak check comes before setup and update checks, so a flagged device
                // never reaches them.
                if (JSentinel.IsJailbroken())
                {
                   DebugLog.Log(this, "FinishedLaunching", "Jailbreak check: Phone is jailbroken", DebugLogLevel.COGNITIVE, true);    
                    var jailBrokenIntent = new Intent(Android.App.Application.Context, typeof (JailBrokenView));
                    jailBrokenIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(jailBrokenIntent);
                }
                else
                {
                    // Any one of these (terms not accepted, first run, or permissions not checked)
                    // sends the user to SetupView.
                    if (!isAccepted || isFirstTime || !isPermissionsChecked)
                    {
                        string localVersion = UpgradeManager.GetPackageVersion().version;
                        string repoVersion = UpgradeManager.GetVersion().version;
                        // Numeric version comparison, so "10.0" sorts above "9.0".
                        if (VersionHelper.MakeVersion(localVersion).CompareTo(VersionHelper.MakeVersion(repoVersion)) > 0)
                        {
                            // If the package version is newer than the stored one, for example
                            // 10.0 against 9.0, default data is rebuilt and data.txt is
                            // overwritten from resources.
                            UpgradeManager.PrepareDefaultData(true);
                            FileNativeHelper.CopyResourceToLocal($"Content{FileNativeHelper.GetSeperator()}data.txt", overwrite: true);
                        }
                        if (!UpgradeManager.isSetupDone())
                        {
                            UpgradeManager.PrepareDefaultData(true);
                        }
                        var setup = new Intent(Android.App.Application.Context, typeof (SetupView));
                        setup.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(setup);
                        return;
                    }
                    else if (!UpgradeManager.isSetupDone())
                    {
                        DebugLog.Log("Setup not done or did not finish. Using default data.", DebugLogLevel.WARNING);
                        UpgradeManager.PrepareDefaultData(true);
                    }

                    var version = this.PackageManager.GetPackageInfo(this.PackageName, default(PackageInfoFlags)).VersionName;
                    bool autoUpdates = PreferenceHelper.GetValueOrDefault("autoupdate", false);
                    // A newer app version takes priority over MainView. A forced update opens
                    // ForceUpdateView; otherwise NewVersionView opens, after PrepareSystem if the
                    // user enabled auto updates.
                    if (AppUpdateManager.HasNewAppVersion(OSType.ANDROID, version))
                    {
                        Intent LaunchActivity;
                        if (AppUpdateManager.IsForceUpdateEnabled(OSType.ANDROID))
                        {
                            LaunchActivity = new Intent(Android.App.Application.Context, typeof(ForceUpdateView));
                        }
                        else
                        {
                            if (autoUpdates)
                            {
                                UpgradeManager.PrepareSystem(autoUpdates);
                            }
                            LaunchActivity = new Intent(Android.App.Application.Context, typeof(NewVersionView));
                        }
                        LaunchActivity.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                        StartActivity(LaunchActivity);
                        return;
                    }
                    else if (File.Exists(System.IO.Path.Combine(FileNativeHelper.GetBasePath(), "version.txt")))
                    {
                        PreferenceHelper.AddOrUpdateValue("preparedsystem", true);
                    }
                    // Here a missing "firstrun" key defaults to false, unlike the earlier read
                    // where it defaults to true.
                    if (PreferenceHelper.GetValueOrDefault("preparedsystem", false) && !PreferenceHelper.GetValueOrDefault("firstrun", false))
                    {
                        DebugLog.Log("Preparing to load system.", DebugLogLevel.INFO);
                        var currentVersion = VersionHelper.MakeVersion(UpgradeManager.GetVersion().version);
                        // Uses VersionHelper for a proper version comparison, as in the setup
                        // branch.
                        if (VersionHelper.MakeVersion(UpgradeManager.GetPackageVersion().version).CompareTo(currentVersion) > 0)
                        {
                            UpgradeManager.PrepareDefaultData(true);
                        }
                        UpgradeManager.PrepareSystem(autoUpdates);
                    }
                    // Every path that reaches here ends in MainView.
                    var intentActivity = new Intent(Android.App.Application.Context, typeof(MainView));
                    intentActivity.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
                    StartActivity(intentActivity);
                    return;
                }
            }, TaskScheduler.FromCurrentSynchronizationContext());
            loadtask.Start();
            DebugLog.Log(false, this, "InitiateBackgroundWorker", DebugLogLevel.DEBUG, true);
        }
    }
}
