// Stand-in for the host program's MediaPortal.Configuration: its folders, all under one base
// folder that a run chooses with the environment variable MEDIAPORTAL_BASE (default: the folder
// of the running program). Config.Dir.Config is the base folder itself, the others are its
// subfolders named after the Dir value (skin, language, log, ...).
using System;
using System.IO;

namespace MediaPortal.Configuration
{
    public static class Config
    {
        public enum Dir
        {
            Base,
            Log,
            Skin,
            Language,
            Database,
            Plugins,
            Thumbs,
            Cache,
            Config,
            Weather,
            CustomInputDevice,
            BurnerSupport
        }

        public static string GetFolder(Dir path)
        {
            string baseFolder = Environment.GetEnvironmentVariable("MEDIAPORTAL_BASE") ?? AppDomain.CurrentDomain.BaseDirectory;
            return (path == Dir.Base || path == Dir.Config) ? baseFolder : Path.Combine(baseFolder, path.ToString().ToLowerInvariant());
        }

        public static string GetFile(Dir path, string fileName)
        {
            return Path.Combine(GetFolder(path), fileName);
        }
    }
}
