// Test support: runs the app on the stand-in device, against an in-process stand-in server.
using System;
using System.Collections.Generic;
using System.IO;
using AndroidHost;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using MIRINOR.Common.Service;
using MIRINOR.Server;

// One device and one server address per process: the tests run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace MIRINOR.Tests
{
    /// <summary>
    /// A fresh device with the app started as Android starts it (ZenraDorApp, then SplashView),
    /// and the app's server: up (in process, on a free port) or down (a closed local port).
    /// </summary>
    public sealed class AppSession : IDisposable
    {
        public WebApplication Server { get; private set; }

        public string DataPath { get; }

        /// <param name="serverUp">false: the app's server address points at a closed port.</param>
        /// <param name="contentDir">the server's content folder, where a test needs its own.</param>
        public AppSession(bool serverUp = true, string contentDir = null)
        {
            DataPath = Path.Combine(Path.GetTempPath(), "mirinor-test-" + Guid.NewGuid().ToString("N"));
            if (serverUp)
            {
                StartServer(contentDir);
            }
            else
            {
                ServiceSettings.BaseAddress = "http://127.0.0.1:9/";
            }
            Launch(fresh: true);
        }

        public void StartServer(string contentDir = null)
        {
            var args = new List<string> { "--urls", "http://127.0.0.1:0" };
            if (contentDir != null)
            {
                args.Add("--content");
                args.Add(contentDir);
            }
            Server = ServerApp.Build(args.ToArray());
            Server.StartAsync().GetAwaiter().GetResult();
            ServiceSettings.BaseAddress = ServerApp.BaseAddressOf(Server);
        }

        /// <summary>Closes the app and launches it again on the same device (a later launch).</summary>
        public void Relaunch()
        {
            Device.Stop();
            Launch(fresh: false);
        }

        private void Launch(bool fresh)
        {
            Device.Start(typeof(MIRINOR.Droid.ZenraDorApp).Assembly, DataPath, fresh);
            Device.Settle();
        }

        /// <summary>The OTP the server sent by "SMS" to this mobile.</summary>
        public string Otp(string mobile) => Server.Services.GetRequiredService<AmsStore>().GetOtp(mobile);

        public string Dump() => Device.Dump();

        /// <summary>The HTML the web view with this id was given by LoadData as a base64 data: URL.</summary>
        public static string LoadedPage(string webViewId)
        {
            string url = ((Android.Webkit.WebView)Device.FindView(webViewId)).Url;
            string page = System.Text.RegularExpressions.Regex.Replace(url.Substring(url.IndexOf(',') + 1), "\\s", "");
            return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(page.PadRight((page.Length + 3) / 4 * 4, '=')));
        }

        /// <summary>Goes through the first-run steps and skips registration, as a user who
        /// cancels it does; the app is then on MainView.</summary>
        public void CompleteSetupWithoutRegistration()
        {
            Device.Tap("info_nextbtn");
            Device.Tap("acceptbtn");
            Device.Tap("done_btn");
            Device.Tap("setup_proceedbtn");
            Device.Tap("cancelBtn");
        }

        public void Dispose()
        {
            Device.Stop();
            if (Server != null)
            {
                Server.StopAsync().GetAwaiter().GetResult();
                ((IDisposable)Server).Dispose();
            }
            try
            {
                Directory.Delete(DataPath, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
