/*
 * Provides static helpers that append timestamped lines to userlog.txt in the app's external
 * Documents folder, and can dump the device log through logcat. The IsDebug flag is set by init
 * and checked by every LogMessage call; it starts true, so messages written before init are kept.
 * getPath picks the storage directory using the same rules as AndroidLogManager, and LogMessage
 * resolves it again for each message.
 */
using Android.App;
using Android.Webkit;
using Java.IO;
using Java.Lang;
using Java.Util;
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace MIRINOR.Droid
{
    public  class LogUtils
    {
        static string logFilePath = null;
        static bool IsDebug = true;

        public LogUtils() { }

        //Setup LogUtils Class.
        public static void init(bool isDebug)
        {
            // Assigned before the two messages below, so they are written or dropped according to
            // the new setting.
            IsDebug = isDebug;
            var versionName = global::Android.App.Application.Context.ApplicationContext.PackageManager.GetPackageInfo(Android.App.Application.Context.ApplicationContext.PackageName, 0).VersionName;
            LogMessage("App Version: "+ versionName);
            
            if (isDebug)
            {
                LogMessage("LogUtils : Logging all messages.");
            }
            else
                LogMessage("LogUtils : Logging is off.");
        }

        /// <summary>
        /// Picks the first app-specific Documents directory on emulated storage, or the second one
        /// when another volume is present, and appends userlog.txt to it. It returns "" when no
        /// directory is found, and LogMessage skips writing in that case.
        /// </summary>
        public static string? getPath()
        {
            string? path = "";

            if (Android.OS.Environment.IsExternalStorageEmulated)
            {
                Java.IO.File[] dirs = Android.App.Application.Context.GetExternalFilesDirs(Android.OS.Environment.DirectoryDocuments);
                var dir = dirs[0];
                if (dir != null)
                {
                    path = Path.Combine(dir.AbsolutePath, "userlog.txt");
                }
            }
            else
            {
                //Checking if there are more than one external drives. if yes using that.
                Java.IO.File[] dirs = Android.App.Application.Context.GetExternalFilesDirs(Android.OS.Environment.DirectoryDocuments);
                if (dirs.Count() >1)
                {
                    var dir1 = dirs[1];
                    if (dir1 != null)
                    {
                        path = Path.Combine(dir1.AbsolutePath, "userlog.txt");
                    }
                }

            }

            return path;
        }

        public static System.Text.StringBuilder readLogs()
        {
            System.Text.StringBuilder bld = new System.Text.StringBuilder();
            try
            {
                // "logcat -d" prints the current log buffer and exits, so the read loop below ends
                // when the stream ends.
                Process process = Java.Lang.Runtime.GetRuntime().Exec("logcat -d");
                 
                BufferedReader bufferedReader = new BufferedReader(new InputStreamReader(process.InputStream));

              
                string line;

                while ((line = bufferedReader.ReadLine()) != null)
                {
                    // ReadLine strips line endings, so "\n" is added back to keep one log line per
                    // row.
                    bld.Append(line + "\n");
                }
            }
            catch (System.IO.IOException)
            {
            }
            return bld;
        }

        public static void LogMessage(string message)
        {
            
#pragma warning disable CA1416 // This call site is reachable on all platforms. 'StreamWriter.StreamWriter(string, bool)' is unsupported on: 'ios'
            // getPath is only resolved when logging is on, which avoids storage lookups when it is
            // off.
            string? logPath = IsDebug ? getPath() : null;
            if (IsDebug && !string.IsNullOrWhiteSpace(message) && !string.IsNullOrEmpty(logPath))
            {
                // Opened in append mode and disposed on every message. Nothing is written when
                // getPath returns an empty path.
                using (StreamWriter writer = new StreamWriter(logPath, true))
                {
                    // The timestamp is joined directly to the message with no separator. " \n"
                    // plus WriteLine's own terminator leaves a blank line after each entry.
                    writer.WriteLine(DateTime.Now.ToString() + message + " \n");
                }
            }
#pragma warning restore CA1416 // This call site is reachable on all platforms. 'StreamWriter.StreamWriter(string, bool)' is unsupported on: 'ios'
        }
    }
}
