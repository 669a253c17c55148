namespace MIRINOR.Common.Sqlite.DataAccess
{
    /// <summary>
    /// Placeholder: OneMapViewFrag.cs imports this namespace but uses no type of it; the content
    /// is read from the JSON package by the managers, not from a database.
    /// </summary>
    internal static class DataAccessNamespace
    {
    }
}
