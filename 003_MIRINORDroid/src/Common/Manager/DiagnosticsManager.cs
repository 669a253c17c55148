using System;
using System.Diagnostics;
using MIRINOR.Common.Model;
using MIRINOR.Common.Service;
using Newtonsoft.Json.Linq;

namespace MIRINOR.Common.Manager
{
    /// <summary>
    /// The network tests of the diagnostics screen, run against the server at
    /// <see cref="ServiceSettings.BaseAddress"/>, and the upload of their results. All calls block
    /// and are made from a worker thread.
    /// </summary>
    public static class DiagnosticsManager
    {
        /// <summary>Size of the file downloaded to measure the speed.</summary>
        const int SpeedTestBytes = 4 * 1024 * 1024;
        static readonly TimeSpan SpeedTestTimeout = TimeSpan.FromSeconds(30);
        /// <summary>Requests sent per reachability test.</summary>
        const int PingCount = 4;

        /// <summary>The device's address as the server sees it; "Error" when the server cannot be reached.</summary>
        public static string GetMyIP()
        {
            JObject answer = ServiceHttp.GetJson("api/ip");
            string ip = (string)answer?["ip"];
            return string.IsNullOrEmpty(ip) ? "Error" : ip;
        }

        /// <summary>
        /// Downloads the server's test file and returns the speed in Mbps (two decimals); 0 when
        /// the download fails.
        /// </summary>
        public static double TestDownloadSpeed()
        {
            Stopwatch watch = Stopwatch.StartNew();
            long bytes = ServiceHttp.Download("api/speedtest/file?size=" + SpeedTestBytes, SpeedTestTimeout);
            watch.Stop();
            if (bytes <= 0)
            {
                return 0;
            }
            double seconds = Math.Max(watch.Elapsed.TotalSeconds, 0.001);
            return Math.Round(bytes * 8 / seconds / 1000000, 2);
        }

        /// <summary>Times requests to the server's internet reachability check into <c>ping_google</c>.</summary>
        public static void PingGoogle(DiagnosticsItem d)
        {
            d.ping_google = Ping("api/ping");
        }

        /// <summary>Times requests to the AMS reachability check into <c>ping_ams</c>.</summary>
        public static void PingAMS(DiagnosticsItem d)
        {
            d.ping_ams = Ping("api/ams/ping");
        }

        /// <summary>Posts the results to the server; true when the server stored them.</summary>
        public static bool SubmitDiagnostics(DiagnosticsItem d)
        {
            if (d == null)
            {
                return false;
            }
            JObject answer = ServiceHttp.PostJson("api/diagnostics", d);
            JToken count = answer?["count"];
            return count != null && count.Type == JTokenType.Integer && (int)count > 0;
        }

        /// <summary>"avg 3 ms (min 1, max 7; 4/4 replies)", or "Error" when nothing answered.</summary>
        static string Ping(string relativePath)
        {
            int replies = 0;
            double total = 0, min = double.MaxValue, max = 0;
            for (int i = 0; i < PingCount; i++)
            {
                Stopwatch watch = Stopwatch.StartNew();
                string answer = ServiceHttp.GetString(relativePath, TimeSpan.FromSeconds(2));
                watch.Stop();
                if (answer == null)
                {
                    continue;
                }
                double ms = watch.Elapsed.TotalMilliseconds;
                replies++;
                total += ms;
                min = Math.Min(min, ms);
                max = Math.Max(max, ms);
            }
            if (replies == 0)
            {
                return "Error";
            }
            return string.Format("avg {0:0} ms (min {1:0}, max {2:0}; {3}/{4} replies)", total / replies, min, max, replies, PingCount);
        }
    }
}
