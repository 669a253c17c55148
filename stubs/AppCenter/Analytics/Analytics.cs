// Stand-in for Microsoft.AppCenter.Analytics.Analytics: the analytics service type passed to AppCenter.Start.
namespace Microsoft.AppCenter.Analytics
{
    /// <summary>
    /// The analytics service. The app names it only in AppCenter.Start, which records it as
    /// started; nothing is tracked anywhere.
    /// </summary>
    public class Analytics
    {
    }
}
