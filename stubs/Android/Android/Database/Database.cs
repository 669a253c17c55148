// Stand-in for Mono.Android's Android.Database (only the namespace is imported); part of stubs/Android.
namespace Android.Database
{
    /// <summary>Stand-in for android.database.DatabaseUtils (nothing of it is called).</summary>
    public static class DatabaseUtils
    {
    }
}
