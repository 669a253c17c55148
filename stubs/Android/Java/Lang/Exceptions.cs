// Stand-in for Mono.Android's java.lang exception hierarchy: Throwable is a System.Exception, as in Xamarin.
using System;

namespace Java.Lang
{
    public class Throwable : System.Exception
    {
        public Throwable()
        {
        }

        public Throwable(string message)
            : base(message)
        {
        }

        public Throwable(string message, System.Exception cause)
            : base(message, cause)
        {
        }

        /// <summary>As Java: writes the throwable and its stack to the standard error stream.</summary>
        public void PrintStackTrace()
        {
            // Unlike Java's printStackTrace, this writes the .NET exception text: the managed type
            // name, the message and the .NET stack trace, not Java's "at" lines.
            Console.Error.WriteLine(ToString());
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message)
            : base(message)
        {
        }

        public Exception(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException()
        {
        }

        public RuntimeException(string message)
            : base(message)
        {
        }
    }

    public class NullPointerException : RuntimeException
    {
        public NullPointerException(string message)
            : base(message)
        {
        }
    }

    public class IllegalArgumentException : RuntimeException
    {
        public IllegalArgumentException(string message)
            : base(message)
        {
        }
    }

    public class IllegalStateException : RuntimeException
    {
        public IllegalStateException(string message)
            : base(message)
        {
        }
    }

    public class ClassCastException : RuntimeException
    {
        public ClassCastException(string message)
            : base(message)
        {
        }
    }

    public class ReflectiveOperationException : Exception
    {
        public ReflectiveOperationException(string message)
            : base(message)
        {
        }

        public ReflectiveOperationException(string message, System.Exception cause)
            : base(message, cause)
        {
        }
    }

    public class NoSuchFieldException : ReflectiveOperationException
    {
        public NoSuchFieldException(string message)
            : base(message)
        {
        }
    }

    public class NoSuchMethodException : ReflectiveOperationException
    {
        public NoSuchMethodException(string message)
            : base(message)
        {
        }
    }

    public class IllegalAccessException : ReflectiveOperationException
    {
        public IllegalAccessException(string message)
            : base(message)
        {
        }
    }
}
