// Stand-in for Mono.Android's Android.Runtime helpers: JNINativeWrapper, AndroidEnvironment, RaiseThrowableEventArgs, GeneratedEnumAttribute, PreserveAttribute, Extensions.JavaCast.
using System;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        /// <summary>The delegate Java calls for a managed callback (the stand-in calls it as it is).</summary>
        public static Delegate CreateDelegate(Delegate dlg)
        {
            if (dlg == null)
            {
                throw new ArgumentNullException(nameof(dlg));
            }
            return dlg;
        }
    }

    public class RaiseThrowableEventArgs : EventArgs
    {
        public RaiseThrowableEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; }

        /// <summary>Set by a handler that dealt with the exception; else the app dies.</summary>
        public bool Handled { get; set; }
    }

    public static class AndroidEnvironment
    {
        public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

        /// <summary>Offers an exception nothing caught to the app's handlers; true when one of
        /// them handled it. The device calls this for exceptions on its UI thread.</summary>
        public static bool RaiseUnhandledException(Exception exception)
        {
            EventHandler<RaiseThrowableEventArgs> handlers = UnhandledExceptionRaiser;
            if (handlers == null)
            {
                return false;
            }
            var args = new RaiseThrowableEventArgs(exception);
            handlers(null, args);
            return args.Handled;
        }

        /// <summary>Drops the handlers when the app's process ends (the device stops the app).</summary>
        internal static void Reset()
        {
            UnhandledExceptionRaiser = null;
        }
    }

    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue, AllowMultiple = false)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    public static class Extensions
    {
        /// <summary>The same Java object seen as TResult: the object itself when it already is one,
        /// else the peer the JNI table makes for its handle.</summary>
        public static TResult JavaCast<TResult>(this IJavaObject instance)
            where TResult : class, IJavaObject
        {
            if (instance == null)
            {
                return null;
            }
            if (instance is TResult result)
            {
                return result;
            }
            return Java.Lang.Object.GetObject<TResult>(instance.Handle, JniHandleOwnership.DoNotTransfer);
        }
    }
}
