/*
 * Runs the Cryoprison root detector and keeps its verdict and violations in static state. Each
 * call to IsJailbroken performs a fresh check and stores the result for IsJailbreakDetected. It
 * also appends each violation to a growing log string, which GetLogs returns and which is never
 * cleared.
 */
using Cryoprison;
using System;
using System.Linq;

namespace MIRINOR.Droid.Helper.JailBreakDetection
{
    public class JSentinel
    {
        private static string Logs;
        private static bool IsDetectedJailbroken;

        public JSentinel()
        {

        }

        /// <summary>
        /// Determine if the device is Jailbroken/Rooted
        /// </summary>
        public static bool IsJailbroken()
        {
            IJailbreakDetector detector = Factory.CreateJailbreakDetector(Factory.CreateEnvironment(), true);
            IsDetectedJailbroken = detector.IsJailbroken;

            var violationList = detector.Violations.ToList();
            if (violationList != null && violationList.Count > 0)
            {
                foreach (var violation in violationList)
                {
                    AddToLogs($"{violation}", includeTimestamp: false);
                }
            }

            return IsDetectedJailbroken;
        }

        /// <summary>
        /// The first entry always gets a timestamp prefix, even when includeTimestamp is false;
        /// later entries get one only when asked. IsJailbroken passes false, so the log of a first
        /// run is one stamped line followed by plain violation lines.
        /// </summary>
        private static void AddToLogs(string log, bool includeTimestamp = true)
        {
            string timeStampString = $"{DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss")} JSentinel Log -";

            if (string.IsNullOrWhiteSpace(Logs))
            {
                Logs = $"{timeStampString} {log}";
                return;
            }

            if (includeTimestamp)
            {
                Logs = $"{Logs}{Environment.NewLine}{timeStampString} {log}";
                return;
            }
            else
            {
                Logs = $"{Logs}{Environment.NewLine}{log}";
                return;
            }
        }

        /// <summary>
        /// Gets a JSentinel log string in human readable format
        /// </summary>
        public static string GetLogs()
        {
            return Logs;
        }

        /// <summary>
        /// Returns the last stored verdict, which is false until IsJailbroken has run.
        /// </summary>
        public static bool IsJailbreakDetected() {
            return IsDetectedJailbroken;
        }
    }
}
