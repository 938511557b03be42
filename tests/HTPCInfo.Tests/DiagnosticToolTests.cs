using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    /// <summary>
    /// The diagnostic tool's window as Program.Main creates it, driven by its buttons.
    /// </summary>
    internal sealed class DiagnosticTool : IDisposable
    {
        private readonly Form form;

        internal DiagnosticTool()
        {
            Environment.CurrentDirectory = Folder;
            form = (Form)Activator.CreateInstance(Type.GetType("HTPCInfoDiagnosticTool.HTPCInfoDiagnosticToolForm, HTPCInfoDiagnosticTool"), true);
            form.Show();
        }

        private T Field<T>(string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal bool Report
        {
            set { Field<CheckBox>("checkbox_Report").Checked = value; }
        }

        internal string[] Output
        {
            get { return Field<ListBox>("listbox_DiagnosticOutput").Items.Cast<object>().Select(o => o.ToString()).ToArray(); }
        }

        internal string Result
        {
            get { return Field<Label>("label_DiagnosticResult").Text; }
        }

        /// <summary>
        /// Clicks Start or Next with the given phase as the next one, as after the phases before it.
        /// </summary>
        internal string[] Run(string phase)
        {
            FieldInfo next = form.GetType().GetField("diagnosticPhase", BindingFlags.NonPublic | BindingFlags.Instance);
            next.SetValue(form, Enum.Parse(next.FieldType, phase));
            Field<Button>("button_Phase").PerformClick();
            return Output;
        }

        internal void Close()
        {
            Field<Button>("button_Close").PerformClick();
        }

        /// <summary>
        /// Closes the window as its title bar does.
        /// </summary>
        internal void CloseWindow()
        {
            form.Close();
        }

        public void Dispose()
        {
            form.Dispose();
        }
    }

    public class DiagnosticToolTests
    {
        private const string Successful = "Diagnostic phase completed successfully.";
        private const string Unsuccessful = "Diagnostic phase cannot be completed successfully.";

        private static void TVServer(string state)
        {
            Wmi((@"root\cimv2", new[] { Class("Win32_Service", new[] { P("Name", "TVService"), P("State", "Running") }) }));
            File.WriteAllText(Path.Combine(Folder, "tvserver.xml"), state);
            Environment.SetEnvironmentVariable("TVSERVER_STATE", Path.Combine(Folder, "tvserver.xml"));
        }

        [Fact]
        public void TVServerPhaseListsTheCards()
        {
            TVServer("<tvserver host='127.0.0.1'><card name='Nova-T' type='DvbT' user='htpc' recording='true'/><card name='SkyStar' type='DvbS'/></tvserver>");
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                tool.Report = false;
                string[] output = tool.Run("TVServer");
                Assert.Contains("Card 1: Nova-T (DvbT), enabled: True", output);
                Assert.Contains("Card 2: SkyStar (DvbS), enabled: True", output);
                Assert.Contains("TVServer is in recording mode.", output);
                Assert.Contains("TVServer cards available.", output);
                Assert.Equal(Successful, tool.Result);
            }
        }

        [Fact]
        public void SpeedfanPhaseShowsTheReadingsOnlyWhileSpeedFanRuns()
        {
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                using (SpeedFan("--temps 45.5,38 --fans 1200 --volts 12.1"))
                {
                    string[] output = tool.Run("Speedfan");
                    Assert.Equal(new[] { "45°", "38°" }, output.SkipWhile(l => !l.StartsWith("Temperature sensors")).Skip(1).Take(2));
                    Assert.Contains("1200rpm", output);
                    Assert.Contains("12v", output);
                    Assert.Equal(Successful, tool.Result);
                }

                Assert.Contains("Speedfan connector cannot be initialized or Speedfan isn't installed.", tool.Run("Speedfan"));
                Assert.Equal("Diagnostic phase must be skipped.", tool.Result);
            }
        }

        [Fact]
        public void OpenHardwareMonitorPhaseShowsTheSensors()
        {
            Wmi((@"root\OpenHardwareMonitor", new[] { Class("Sensor",
                new[] { P("Index", 0, "sint32"), P("Name", "CPU"), P("SensorType", "Temperature"), P("Value", 48.5, "real32") },
                new[] { P("Index", 1, "sint32"), P("Name", "Fan #1"), P("SensorType", "Fan"), P("Value", 1254, "real32") }) }));
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                string[] output = tool.Run("OpenHardwareMonitor");
                Assert.Contains("48°", output);
                Assert.Contains("1254rpm", output);
                Assert.Contains("Voltage sensors cannot be found in Open Hardware Monitor WMI area.", output);
                Assert.Equal(Unsuccessful, tool.Result);
            }
        }

        [Fact]
        public void GraphicCardPhaseShowsEachATIThenNVIDIACard()
        {
            Wmi((@"root\cimv2", new[] { Class("Win32_VideoController", new[] { P("Description", "NVIDIA GeForce GTX 460"), P("PNPDeviceID", "PCI") }) }));
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                Environment.SetEnvironmentVariable("ATIADL_CARDS", "Radeon HD 5770|1|61.5|40|1650|23|1.15|850|1200|16");
                string[] output = tool.Run("GraphicCard");
                Environment.SetEnvironmentVariable("ATIADL_CARDS", null);
                Assert.Equal(new[] { "Sensors for ATI graphic card/core 0:", "Usage: 23", "Temperature: 62°", "Fan: 1650rpm", "Voltage: 1v", "Speed: 850MHz", "" }, output);
                Assert.Equal(Successful, tool.Result);

                Environment.SetEnvironmentVariable("NVAPI_GPUS", "GeForce GTX 460|52||16");
                output = tool.Run("GraphicCard");
                Environment.SetEnvironmentVariable("NVAPI_GPUS", null);
                Assert.Equal(new[] { "Sensors for NVIDIA graphic card/core 0:", "Temperature: 52°", "" }, output);
            }
        }

        [Fact]
        public void PerformanceCounterPhaseCountsTheMissingCounters()
        {
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                string[] output = tool.Run("PerformanceCounter");
                Assert.Contains(output, l => l.StartsWith("Processor Usage: accessible."));
                Assert.Contains(output, l => l.StartsWith("Memory performance counter cannot be initialized."));
                Assert.Contains("6 error(s) found.", output);
                Assert.Equal(Unsuccessful, tool.Result);
            }
        }

        [Fact]
        public void SMARTPhaseShowsEachDrive()
        {
            byte[] data = new byte[512];
            data[0] = 0x10;
            data[2] = 0x05; data[5] = 100; data[7] = 5;
            Wmi((@"root\WMI", new[] {
                Class("MSStorageDriver_FailurePredictData", new[] { P("InstanceName", "Disk0"), P("VendorSpecific", string.Join(" ", data), "uint8[]") }),
                Class("MSStorageDriver_ATAPISMARTData", new[] { P("InstanceName", "Disk0"), P("Checksum", 171, "uint8"), P("SelfTestStatus", 0, "uint8"), P("SmartCapability", 3, "uint16"), P("TotalTime", 1320, "uint16") }) }));
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                string[] output = tool.Run("SMARTData");
                Assert.Contains("Name: Disk0", output);
                Assert.Contains("Total Time: 1320", output);
                Assert.Contains("Health Percent: 90%", output);
                Assert.Contains("Reallocation Sector Count Value: 100", output);
                Assert.Equal(Successful, tool.Result);

                Wmi((@"root\WMI", new XElement[0]));
                Assert.Contains(tool.Run("SMARTData"), l => l.StartsWith("S.M.A.R.T. connector cannot be initialized. Error code: Invalid class"));
            }
        }

        [Fact]
        public void NTPPhaseSucceedsOnlyWithAnOffset()
        {
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                Assert.Contains("Cannot read clock offset information from time server 'time-nw.nist.gov'.", tool.Run("NTPConnector"));
                Assert.Equal(Unsuccessful, tool.Result);

            }

            using (DiagnosticTool tool = new DiagnosticTool())
            using (new NtpServer.Server(IPAddress.Loopback, TimeSpan.Zero))
            {
                Assert.Contains(tool.Run("NTPConnector"), l => l.StartsWith("Time Server 'time-nw.nist.gov' sends clock offset "));
                Assert.Equal(Successful, tool.Result);
            }
        }

        [Fact]
        public void ReportHoldsHeaderPhasesAndFooterOnlyWhenTicked()
        {
            string report = Path.Combine(Folder, "HTPC Info Diagnostic Tool Report.log");
            TVServer("<tvserver host='127.0.0.1'><card name='Nova-T' type='DvbT'/></tvserver>");
            File.Delete(report);
            using (DiagnosticTool tool = new DiagnosticTool())
            {
                tool.Report = false;
                tool.Run("TVServer");
                tool.Close();
            }
            Assert.False(File.Exists(report));

            using (DiagnosticTool tool = new DiagnosticTool())
            {
                tool.Run("TVServer");
                tool.Close();
            }
            string[] lines = File.ReadAllLines(report);
            Assert.StartsWith("HTPC Info Diagnostic Tool v1.0.0", lines[1]);
            Assert.Contains(lines, l => l.StartsWith("Processor        - Name: "));
            Assert.Contains("Phase 1: Connectivity check and detection of MediaPortal TVServer", lines);
            Assert.Contains("Card 1: Nova-T (DvbT), enabled: True", lines);
            Assert.Contains(lines, l => l.StartsWith("Report generated by " + Environment.UserName));

            using (DiagnosticTool tool = new DiagnosticTool())
            {
                tool.Run("TVServer");
                tool.CloseWindow();
            }
            Assert.Contains(File.ReadAllLines(report), l => l.StartsWith("Report generated by " + Environment.UserName));

            using (DiagnosticTool tool = new DiagnosticTool())
            {
                Environment.CurrentDirectory = "/proc";
                Assert.Contains("Card 1: Nova-T (DvbT), enabled: True", tool.Run("TVServer"));
                tool.Close();
            }
            Environment.CurrentDirectory = Folder;
        }
    }
}
