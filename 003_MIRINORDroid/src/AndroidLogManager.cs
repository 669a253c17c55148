/*
 * Registers this class as the DebugLog back end and can redirect Console output into a log file in
 * the app's external Documents folder. InitializeListener first creates the file if it is missing,
 * then points Console at it. Both steps build the same file path from GetLogFileBasePath.
 */
using System;
using System.IO;
using System.Linq;
using MIRINOR.Common;

namespace MIRINOR.Droid
{
    public class AndroidLogManager: IDebugLog
    {
        public AndroidLogManager()
        {
        }

        public static void Init()
        {

            // Registers at Verbose level, so every message level reaches this back end.
            DebugLog.Init(new AndroidLogManager(), false, DebugLogLevel.Verbose);

        }
        public void InitializeListener(string filename, string ext)
        {
            CreateLogFile(filename, ext);
            // AutoFlush pushes each Console write to the file straight away instead of holding it
            // in the writer's buffer.
            Console.SetOut(new StreamWriter(Path.Combine(GetLogFileBasePath(),filename + "."+ ext)){ AutoFlush = true });
        }
        /// <summary>
        /// On emulated storage this uses the first app-specific Documents directory. Otherwise it
        /// uses the second one, when a second storage volume exists. If neither applies it returns
        /// "", and Path.Combine then yields just "name.ext" as a relative path.
        /// </summary>
        public string? GetLogFileBasePath()
        {
            string? path = "";

            if (Android.OS.Environment.IsExternalStorageEmulated)
            {
                Java.IO.File[] dirs = Android.App.Application.Context.GetExternalFilesDirs(Android.OS.Environment.DirectoryDocuments);
                var dir = dirs[0];
                if (dir != null)
                {
                    path = dir.AbsolutePath;
                }
            }
            else
            {
                //Checking if there are more than one external drives. if yes using that.
                Java.IO.File[] dirs = Android.App.Application.Context.GetExternalFilesDirs(Android.OS.Environment.DirectoryDocuments);
                if (dirs.Count() >1)
                {
                    var dir1 = dirs[1];
                    if (dir1 != null)
                    {
                        path = dir1.AbsolutePath;
                    }
                }

            }

            return path;
        }
        private void CreateLogFile(string filename, string ext)
        {
            var file = Path.Combine(GetLogFileBasePath(), filename + "." + ext); 
            var fi = new FileInfo(file);
            // OpenOrCreate followed by an immediate Close creates an empty file. An existing file
            // is left as it is.
            if (!fi.Exists)
            {
                FileStream fs = File.Open(file,FileMode.OpenOrCreate,FileAccess.Write);
                fs.Close();
            }
    }

    }
}
