// Stand-in for Microsoft.AppCenter.Crashes.Crashes: the crash service type passed to AppCenter.Start.
namespace Microsoft.AppCenter.Crashes
{
    /// <summary>
    /// The crash service. The app names it only in AppCenter.Start, which records it as started;
    /// nothing is reported anywhere.
    /// </summary>
    public class Crashes
    {
    }
}
