namespace MIRINOR.Common.DependencyServices
{
    /// <summary>
    /// Placeholder: ZenraDorApp.cs and ContactUsFrag.cs import this namespace but use no type of
    /// it; the platform services are registered through RegisterPortableNatives instead.
    /// </summary>
    internal static class DependencyServicesNamespace
    {
    }
}
