namespace MIRINOR.Common.Enums
{
    /// <summary>Platform of the app, as the app-version check asks about it.</summary>
    public enum OSType
    {
        ANDROID
    }
}
