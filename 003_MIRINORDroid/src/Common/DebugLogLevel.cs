namespace MIRINOR.Common
{
    /// <summary>
    /// Level of a <see cref="DebugLog"/> line. The app writes some levels in two spellings
    /// (Error/ERROR, Info/INFO); both spellings carry the same weight.
    /// </summary>
    public enum DebugLogLevel
    {
        All,
        Verbose,
        DEBUG,
        LIFECYCLE,
        UI,
        Normal,
        Info,
        INFO,
        COGNITIVE,
        WARNING,
        Error,
        ERROR
    }
}
