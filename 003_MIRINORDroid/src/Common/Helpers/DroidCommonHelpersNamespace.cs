// Exists because SetupHelper.cs imports MIRINOR.Droid.Common.Helpers; no type of it is used.
namespace MIRINOR.Droid.Common.Helpers
{
    internal static class DroidCommonHelpersNamespace
    {
    }
}
