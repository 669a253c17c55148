// Exists because SetupWelcomeFrag.cs imports MIRINOR.Droid.Common.UI; no type of it is used.
namespace MIRINOR.Droid.Common.UI
{
    internal static class DroidCommonUINamespace
    {
    }
}
