using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace HTPCInfo.Tests
{
    /// <summary>
    /// Runs the example host (HTPCInfoHost.exe) on the plugin with a host folder of its own: the
    /// plugin's settings, the skin and the log. The other stand-ins' input is the test process'
    /// environment.
    /// </summary>
    internal sealed class PluginHost
    {
        internal readonly string Base = Path.Combine(Machine.Folder, "host-" + Guid.NewGuid().ToString("N").Substring(0, 8));

        internal PluginHost(params (string Entry, object Value)[] settings)
        {
            Directory.CreateDirectory(Path.Combine(Base, "skin", "Default"));
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "skin", "Default", "HTPCInfo.xml"), Path.Combine(Base, "skin", "Default", "HTPCInfo.xml"));
            new XElement("profile", new XElement("section", new XAttribute("name", "HTPCInfo"),
                settings.Select(s => new XElement("entry", new XAttribute("name", s.Entry), s.Value is bool ? ((bool)s.Value ? "yes" : "no") : Convert.ToString(s.Value, System.Globalization.CultureInfo.InvariantCulture)))))
                .Save(Path.Combine(Base, "HTPCInfo.xml"));
        }

        /// <summary>
        /// Runs the host with these input lines and returns what it wrote; on a terminal (through
        /// script), where the console also beeps.
        /// </summary>
        internal string Run(string input, string parameter = "", bool terminal = false)
        {
            ProcessStartInfo start = new ProcessStartInfo(terminal ? "script" : "mono", (terminal ? "-qec \"mono HTPCInfoHost.exe " + parameter + "\" /dev/null" : "HTPCInfoHost.exe " + parameter))
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true
            };
            start.EnvironmentVariables["MEDIAPORTAL_BASE"] = Base;
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process host = Process.Start(start))
            {
                string error = null;
                host.ErrorDataReceived += (sender, e) => error += e.Data + "\n";
                host.BeginErrorReadLine();
                host.StandardInput.Write(input.Replace("\r", string.Empty) + "\nquit\n");
                host.StandardInput.Close();
                string output = host.StandardOutput.ReadToEnd();
                host.WaitForExit(120000);
                host.WaitForExit();
                return output + error;
            }
        }

        internal string Log
        {
            get { return File.ReadAllText(Path.Combine(Base, "log", "MediaPortal.log")); }
        }

        internal XElement Settings
        {
            get { return XElement.Load(Path.Combine(Base, "HTPCInfo.xml")); }
        }

        /// <summary>
        /// The properties that a "properties" command printed, the last value of each.
        /// </summary>
        internal static Dictionary<string, string> Properties(string output)
        {
            Dictionary<string, string> properties = new Dictionary<string, string>();
            foreach (Match property in Regex.Matches(output, @"^#HTPCInfo\.(\S+) = (.*)$", RegexOptions.Multiline))
                properties[property.Groups[1].Value] = property.Groups[2].Value;
            return properties;
        }
    }
}
