// Stand-in for Mono.Android's java.lang.Runtime and Process: Exec runs a program on the device (here the host) and reads its output.
using System;
using System.IO;
using System.Linq;

namespace Java.Lang
{
    public class Runtime : Java.Lang.Object
    {
        static readonly Runtime current = new Runtime();

        Runtime()
        {
        }

        public static Runtime GetRuntime() => current;

        /// <summary>As Java's exec(String): the command is split at white space (no shell) and
        /// started; a program that cannot be started throws java.io.IOException.</summary>
        public Process Exec(string command)
        {
            string[] words = (command ?? string.Empty).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                throw new IllegalArgumentException("Empty command");
            }
            var start = new System.Diagnostics.ProcessStartInfo(words[0])
            {
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            foreach (string word in words.Skip(1))
            {
                start.ArgumentList.Add(word);
            }
            try
            {
                return new Process(System.Diagnostics.Process.Start(start));
            }
            catch (System.ComponentModel.Win32Exception e)
            {
                throw new Java.IO.IOException("Cannot run program \"" + words[0] + "\": " + e.Message);
            }
        }
    }

    /// <summary>A started program: its standard output is the InputStream.</summary>
    public class Process : Java.Lang.Object
    {
        readonly System.Diagnostics.Process process;

        internal Process(System.Diagnostics.Process process)
        {
            this.process = process;
        }

        public Stream InputStream => process.StandardOutput.BaseStream;
    }
}
