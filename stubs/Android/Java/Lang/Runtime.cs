// Stand-in for Mono.Android's java.lang.Runtime and Process: the stand-in device has no programs to run.
using System;
using System.IO;

namespace Java.Lang
{
    public class Runtime : Java.Lang.Object
    {
        static readonly Runtime current = new Runtime();

        Runtime()
        {
        }

        public static Runtime GetRuntime() => current;

        /// <summary>As Java's exec(String) for a program the device does not have: the stand-in
        /// device runs no programs (nor the host's), so it throws java.io.IOException.</summary>
        public Process Exec(string command)
        {
            string[] words = (command ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                throw new IllegalArgumentException("Empty command");
            }
            throw new Java.IO.IOException("Cannot run program \"" + words[0] + "\": the stand-in device has no programs");
        }
    }

    /// <summary>A started program: its standard output is the InputStream.</summary>
    public abstract class Process : Java.Lang.Object
    {
        public abstract Stream InputStream { get; }
    }
}
