using System;
using System.Threading;

namespace MIRINOR.Common
{
    /// <summary>
    /// The app's log. Every line goes to Console (on Android that is logcat, or the file the
    /// registered <see cref="IDebugLog"/> redirects it to). Safe to call from any thread and before
    /// <see cref="Init"/>; logging never throws into the caller.
    /// </summary>
    public static class DebugLog
    {
        public const bool ENTERING_METHOD = true;
        public const bool LEAVING_METHOD = false;

        /// <summary>File name (without extension) the Console output goes to when Init asks for a file.</summary>
        internal const string LogFileName = "debuglog";
        internal const string LogFileExtension = "txt";

        static readonly object sync = new object();
        static DebugLogLevel minimumLevel = DebugLogLevel.Verbose;

        /// <summary>
        /// Sets the lowest level that is written. When
        /// <paramref name="logToFile"/> is true the logger redirects Console into its log file.
        /// </summary>
        public static void Init(IDebugLog logger, bool logToFile, DebugLogLevel level)
        {
            lock (sync)
            {
                minimumLevel = level;
                if (logToFile && logger != null)
                {
                    try
                    {
                        logger.InitializeListener(LogFileName, LogFileExtension);
                    }
                    catch (Exception e)
                    {
                        Write(DebugLogLevel.Error, "DebugLog: log file could not be opened: " + e.Message, false);
                    }
                }
            }
        }

        public static void Log(string message)
        {
            Write(DebugLogLevel.Normal, message, false);
        }

        public static void Log(string message, DebugLogLevel level)
        {
            Write(level, message, false);
        }

        /// <summary>
        /// Logs entering (true) or leaving (false) a method of <paramref name="caller"/>, e.g.
        /// "+ SplashView.OnResume". <paramref name="showThread"/> adds the managed thread id.
        /// </summary>
        public static void Log(bool entering, object caller, string methodName = null, DebugLogLevel level = DebugLogLevel.Normal, bool showThread = false)
        {
            Write(level, (entering ? "+ " : "- ") + CallerName(caller, methodName), showThread);
        }

        /// <summary>Logs a message on behalf of a method of <paramref name="caller"/>.</summary>
        public static void Log(object caller, string methodName, string message, DebugLogLevel level, bool showThread)
        {
            Write(level, CallerName(caller, methodName) + ": " + message, showThread);
        }

        /// <summary>"Type.Method" of the caller, or the type alone without a method name.</summary>
        static string CallerName(object caller, string methodName)
        {
            string name = caller == null ? "(null)" : caller is Type t ? t.Name : caller.GetType().Name;
            return string.IsNullOrEmpty(methodName) ? name : name + "." + methodName;
        }

        /// <summary>Ranks the levels so that the two spellings of one level weigh the same.</summary>
        static int Rank(DebugLogLevel level)
        {
            switch (level)
            {
                case DebugLogLevel.All:
                case DebugLogLevel.Verbose:
                    return 0;
                case DebugLogLevel.DEBUG:
                    return 1;
                case DebugLogLevel.LIFECYCLE:
                case DebugLogLevel.UI:
                    return 2;
                case DebugLogLevel.Normal:
                case DebugLogLevel.Info:
                case DebugLogLevel.INFO:
                    return 3;
                case DebugLogLevel.COGNITIVE:
                    return 4;
                case DebugLogLevel.WARNING:
                    return 5;
                default:
                    return 6;
            }
        }

        static void Write(DebugLogLevel level, string message, bool showThread)
        {
            try
            {
                lock (sync)
                {
                    if (Rank(level) < Rank(minimumLevel))
                    {
                        return;
                    }
                    string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff", System.Globalization.CultureInfo.InvariantCulture)
                        + " [" + level.ToString().ToUpperInvariant() + "]"
                        + (showThread ? " [T" + Thread.CurrentThread.ManagedThreadId + "]" : "")
                        + " " + message;
                    Console.Out.WriteLine(line);
                }
            }
            catch (Exception)
            {
                // A closed or failing Console writer must not break the caller.
            }
        }
    }
}
