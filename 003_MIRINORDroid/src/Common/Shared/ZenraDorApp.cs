namespace MIRINOR.Common.Shared
{
    /// <summary>
    /// Placeholder: the target of the alias "ZenraDor" in MoreMenuFragList.cs, which is never
    /// used. Not to be confused with the Application class MIRINOR.Droid.ZenraDorApp.
    /// </summary>
    internal static class ZenraDorApp
    {
    }
}
