using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace HTPCInfo.Tests
{
    /// <summary>
    /// What a test run gives this machine through the stand-ins: the WMI repository, the graphic
    /// cards, and a running SpeedFan.
    /// </summary>
    internal static class Machine
    {
        internal static readonly string Folder = Path.Combine(Path.GetTempPath(), "htpcinfo-tests-" + Process.GetCurrentProcess().Id);

        /// <summary>
        /// The repository's sample machine (stubs/machine).
        /// </summary>
        internal static readonly string Sample = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "..", "stubs", "machine"));

        /// <summary>
        /// Where no page answers: the look-ups that the code would make on the internet go here.
        /// </summary>
        internal const string NoPage = "http://127.0.0.1:9/";

        static Machine()
        {
            Directory.CreateDirectory(Folder);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            Environment.SetEnvironmentVariable("HTPCINFO_WAN_ADDRESS_URL", NoPage);
            Environment.SetEnvironmentVariable("HTPCINFO_UPDATE_URL", NoPage);
            Environment.SetEnvironmentVariable("HTPCINFO_WAKEUP_ADDRESS", "127.0.0.1");
            foreach (string file in Directory.GetFiles(Path.Combine(Sample, "registry"), "*", SearchOption.AllDirectories))
            {
                string copy = Path.Combine(Folder, "registry", file.Substring(Path.Combine(Sample, "registry").Length + 1));
                Directory.CreateDirectory(Path.GetDirectoryName(copy));
                File.Copy(file, copy, true);
            }
        }

        /// <summary>
        /// The sample machine's WMI repository and TV server.
        /// </summary>
        internal static void SampleMachine()
        {
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", Path.Combine(Sample, "wmi.xml"));
            Environment.SetEnvironmentVariable("TVSERVER_STATE", Path.Combine(Sample, "tvserver.xml"));
        }

        /// <summary>
        /// A WMI class with its instances, each a list of (name, type, value) properties.
        /// </summary>
        internal static XElement Class(string name, params (string Name, string Type, string Value)[][] instances)
        {
            return new XElement("class", new XAttribute("name", name),
                instances.Select(i => new XElement("instance", i.Select(p => new XElement("property", new XAttribute("name", p.Name), new XAttribute("type", p.Type), p.Value)))));
        }

        internal static (string, string, string) P(string name, object value, string type = "string")
        {
            return (name, type, Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Writes the WMI repository: namespace name, then its classes.
        /// </summary>
        internal static void Wmi(params (string Namespace, XElement[] Classes)[] namespaces)
        {
            string file = Path.Combine(Folder, "wmi.xml");
            new XElement("wmi", namespaces.Select(n => new XElement("namespace", new XAttribute("name", n.Namespace), n.Classes))).Save(file);
            Environment.SetEnvironmentVariable("WMI_REPOSITORY", file);
        }

        /// <summary>
        /// Serves the page once at the address (http://127.0.0.1:port/); dispose to stop.
        /// </summary>
        internal static IDisposable Page(string prefix, string page)
        {
            System.Net.HttpListener listener = new System.Net.HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(result =>
            {
                System.Net.HttpListenerContext context = listener.EndGetContext(result);
                byte[] data = System.Text.Encoding.ASCII.GetBytes(page);
                context.Response.OutputStream.Write(data, 0, data.Length);
                context.Response.Close();
            }, null);
            return listener;
        }

        /// <summary>
        /// Starts the SpeedFan stand-in with the given arguments; dispose to stop it.
        /// </summary>
        internal static IDisposable SpeedFan(string arguments)
        {
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "speedfan.exe");
            Process process = Process.Start(new ProcessStartInfo(exe, arguments) { UseShellExecute = false, RedirectStandardOutput = true });
            process.StandardOutput.ReadLine();
            return new Stopper(process);
        }

        private sealed class Stopper : IDisposable
        {
            private readonly Process process;

            internal Stopper(Process process)
            {
                this.process = process;
            }

            public void Dispose()
            {
                Process.Start("kill", "-TERM " + process.Id).WaitForExit();
                process.WaitForExit();
            }
        }
    }
}
