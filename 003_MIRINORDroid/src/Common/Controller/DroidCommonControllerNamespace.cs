// Exists because ContactUsFrag.cs imports MIRINOR.Droid.Common.Controller; no type of it is used.
namespace MIRINOR.Droid.Common.Controller
{
    internal static class DroidCommonControllerNamespace
    {
    }
}
