// Stand-in for the host program's MediaPortal.Util: its log, written to log/MediaPortal.log under
// the host's folder, and whether the host uses a TV server (its TV plugin is installed as
// plugins/windows/TvPlugin.dll).
using System;
using System.IO;
using MediaPortal.Configuration;

namespace MediaPortal.Util
{
    public static class Log
    {
        private static readonly object sync = new object();

        private static void Write(string level, string format, object[] arguments)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.ffffff") + " [" + level + "] " + (arguments.Length > 0 ? string.Format(format, arguments) : format);
            lock (sync)
            {
                string file = Config.GetFile(Config.Dir.Log, "MediaPortal.log");
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.AppendAllText(file, line + Environment.NewLine);
            }
        }

        public static void Info(string format, params object[] arguments)
        {
            Write("Info", format, arguments);
        }

        public static void Error(string format, params object[] arguments)
        {
            Write("Error", format, arguments);
        }

        public static void Error(Exception exception)
        {
            Write("Error", "{0}", new object[] { exception });
        }
    }

    public static class Utils
    {
        public static bool UsingTvServer
        {
            get { return File.Exists(Path.Combine(Config.GetFolder(Config.Dir.Plugins), "windows", "TvPlugin.dll")); }
        }
    }
}
