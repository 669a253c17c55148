// Stand-in for Android.Gms.Tasks.Task: the result of an asynchronous Play services call; part of stubs/Android.
namespace Android.Gms.Tasks
{
    /// <summary>A Play services operation.</summary>
    [Android.Runtime.Register("com/google/android/gms/tasks/Task")]
    public abstract class Task : Java.Lang.Object
    {
        internal Task()
        {
        }
    }

    /// <summary>An operation that finished when it was made.</summary>
    internal sealed class CompletedTask : Task
    {
    }
}
