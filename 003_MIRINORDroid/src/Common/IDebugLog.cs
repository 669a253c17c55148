namespace MIRINOR.Common
{
    /// <summary>
    /// The platform side of <see cref="DebugLog"/>: it can send the Console output into a log
    /// file and says where log files live.
    /// </summary>
    public interface IDebugLog
    {
        /// <summary>Redirects Console output into the file <paramref name="filename"/>.<paramref name="ext"/>.</summary>
        void InitializeListener(string filename, string ext);

        /// <summary>The folder that holds the log files, or "" when there is none.</summary>
        string GetLogFileBasePath();
    }
}
