// Exists because SetupHelper.cs imports MIRINOR.Droid.Helper.Views; no type of it is used.
namespace MIRINOR.Droid.Helper.Views
{
    internal static class DroidHelperViewsNamespace
    {
    }
}
