// Exists because NewVersionView.cs imports MIRINOR.Droid.Manager; no type of it is used.
namespace MIRINOR.Droid.Manager
{
    internal static class DroidManagerNamespace
    {
    }
}
