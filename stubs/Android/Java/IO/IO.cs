// Stand-in for Mono.Android's java.io (File, Reader, InputStreamReader, BufferedReader, IOException) over System.IO.
using System;
using System.IO;
using Android.Runtime;

namespace Java.IO
{
    public class IOException : Java.Lang.Exception
    {
        public IOException(string message)
            : base(message)
        {
        }
    }

    /// <summary>A path on the device's file system.</summary>
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname ?? throw new Java.Lang.NullPointerException("pathname");
        }

        public string Path { get; }

        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

        public override string ToString() => Path;
    }

    public abstract class Reader : Java.Lang.Object
    {
        /// <summary>The text behind the reader.</summary>
        internal abstract TextReader Text { get; }
    }

    public class InputStreamReader : Reader
    {
        readonly StreamReader reader;

        public InputStreamReader(Stream @in)
        {
            reader = new StreamReader(@in);
        }

        internal override TextReader Text => reader;
    }

    public class BufferedReader : Reader
    {
        readonly Reader inner;

        public BufferedReader(Reader @in)
        {
            inner = @in;
        }

        internal override TextReader Text => inner.Text;

        /// <summary>The next line without its end, or null at the end of the stream.</summary>
        public string ReadLine()
        {
            try
            {
                return Text.ReadLine();
            }
            catch (System.IO.IOException e)
            {
                throw new IOException(e.Message);
            }
        }
    }
}
