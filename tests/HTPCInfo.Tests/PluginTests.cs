using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    /// <summary>
    /// The plugin's jobs, each run from the example host's start.
    /// </summary>
    public class PluginTests
    {
        public PluginTests()
        {
            SampleMachine();
            Environment.SetEnvironmentVariable("ATIADL_CARDS", null);
            Environment.SetEnvironmentVariable("NVAPI_GPUS", null);
            Environment.SetEnvironmentVariable("POWER_STATUS", null);
        }

        [Fact]
        public void TellsItsNameAuthorAndHomeButton()
        {
            string output = new PluginHost(("Title", "My HTPC")).Run(string.Empty);
            Assert.Contains("Plugin: HTPCInfo (HTPCInfo) by John Example", output);
            Assert.Contains("Window: 7972, can enable: True, enabled by default: True, has setup: True", output);
            Assert.Contains("Icons: HTPCInfo.HTPCInfo enabled.png True, HTPCInfo.HTPCInfo disabled.png True", output);
            Assert.Contains("Home button: True, text: My HTPC, image: hover_htpcinfo.png", output);
            Assert.Contains("Home button: False, text: , image: ", new PluginHost(("BackgroundMode", true)).Run(string.Empty));
        }

        [Fact]
        public void PublishesTheMachineOnOpening()
        {
            string file = Path.Combine(Folder, "watched.txt");
            File.WriteAllText(file, "watched");
            var properties = PluginHost.Properties(new PluginHost(("MonitorSharedHarddisk1Path", Folder), ("MonitorFile", true), ("MonitorFile1Name", file)).Run("wait 3\nproperties"));

            Assert.Equal("Microsoft Windows 7 Home Premium", properties["OSDescription"]);
            Assert.Equal("P8H67-M", properties["Model"]);
            Assert.Equal("American Megatrends Inc.", properties["BIOSManufacturer"]);
            Assert.Equal("MB-1234567890", properties["MotherboardSerialNumber"]);
            Assert.Equal("Intel(R) Core(TM) i3-2100 CPU @ 3.10GHz", properties["ProcessorName"]);
            Assert.Equal(Environment.UserName, properties["UserName"]);
            Assert.Equal("1920x1080", properties["DisplayDevice1Resolution"]);
            Assert.Equal("ST3500418AS ATA Device", properties["Drive1Model"]);
            Assert.Equal("Realtek PCIe GBE Family Controller", properties["NetworkDevice1Description"]);
            Assert.NotEqual("0.0.0.0", properties["NetworkIPv4Address1"]);
            Assert.Equal("Realtek High Definition Audio", properties["SoundDevice1Name"]);
            Assert.Equal("D:", properties["OpticalDrive1Drive"]);
            Assert.Equal("1", properties["OpticalDriveCount"]);
            Assert.Equal("Enhanced (101- or 102-key)", properties["KeyboardDevice1Name"]);
            Assert.Equal("HID-compliant mouse", properties["PointingDevice1Name"]);
            Assert.Equal("2", properties["CodecCount"]);
            Assert.Equal(file.ToLower(), properties["File1Name"]);
            Assert.Equal(Folder, properties["SharedDrive1Name"]);
            Assert.Equal("HTPCInfoHost", properties["AssemblyTitle"]);
        }

        [Fact]
        public void RefreshesPerformanceProcessDisksBatteryAndEnergy()
        {
            Environment.SetEnvironmentVariable("POWER_STATUS", "0|57|5400");
            var properties = PluginHost.Properties(new PluginHost(("MonitorPower", true), ("MonitorEnergy", true), ("MonitorEnergyConsumption", 120), ("MonitorEnergyConsumptionCost", "0,25"), ("MonitorEnergyConsumptionCostSign", "EUR"))
                .Run("wait 4\nproperties"));

            Assert.EndsWith("B/s", properties["NetworkSent"]);
            Assert.NotEqual("0", properties["AssemblyProcessThreadCount"]);
            Assert.EndsWith("GB", properties["Drive1FreeSpace"]);
            Assert.Equal("Internal Battery", properties["BatteryDescription"]);
            Assert.Equal("Lithium-Ion", properties["BatteryType"]);
            Assert.Equal("Battery", properties["PowerStatus"]);
            Assert.Equal("57", properties["BatteryCharge"]);
            Assert.Equal("01:30:00", properties["BatteryRuntime"]);
            Assert.Equal("discharging", properties["BatteryStatus"]);
            Assert.EndsWith("EUR", properties["EnergyConsumptionCost"]);
            Assert.EndsWith("kWh", properties["EnergyConsumptionPower"]);
        }

        private static void SendxAP(CancellationToken stop)
        {
            using (UdpClient client = new UdpClient())
            {
                while (!stop.IsCancellationRequested)
                {
                    foreach (var reading in new[] { ("FF534601", "CPU", "47.5"), ("FF534603", "Fan1", "1320") })
                    {
                        byte[] data = Encoding.ASCII.GetBytes("xap-header\n{\nv=12\nhop=1\nuid=" + reading.Item1 + "\nclass=xAPBSC.info\nsource=Almico.SpeedFan.htpc:" + reading.Item2 + "\n}\ninput.state\n{\nstate=on\ntext=" + reading.Item3 + "\n}\n");
                        client.Send(data, data.Length, "127.0.0.1", 3639);
                    }
                    Thread.Sleep(300);
                }
            }
        }

        [Fact]
        public void PublishesSpeedfanxAPAndOpenHardwareMonitorSensors()
        {
            using (CancellationTokenSource stop = new CancellationTokenSource())
            using (SpeedFan("--temps 45.5,38 --fans 1200 --volts 12.1"))
            {
                Thread sender = new Thread(() => SendxAP(stop.Token));
                sender.Start();
                var properties = PluginHost.Properties(new PluginHost(("SensorProvider", 1), ("SpeedfanTemperatureType0", "CPU"), ("SpeedfanTemperatureType1", "Board"), ("SpeedfanFanType0", "CPU Fan"),
                    ("MonitorxAPSensor", true), ("NetworkDevice0", true), ("NetworkDevice0IPAddress", "127.0.0.1"), ("xAPProviderUniqueID", "FF534600"), ("xAPTemperatureType0", "CPU"), ("xAPFanType0", "Fan1"))
                    .Run("wait 4\nproperties Sensor"));
                var monitor = PluginHost.Properties(new PluginHost(("SensorProvider", 2), ("OpenHardwareMonitorTemperatureType0", "CPU"), ("OpenHardwareMonitorTemperatureType1", "Board"),
                    ("MonitorxAPSensor", true), ("NetworkDevice0", true), ("NetworkDevice0IPAddress", "127.0.0.1"), ("xAPTemperatureType0", "CPU")).Run("wait 3\nproperties Sensor"));
                stop.Cancel();
                sender.Join();

                Assert.Equal("Speedfan", properties["SensorProvider"]);
                Assert.Equal("45.5°C", properties["SensorTemperatureCPU"]);
                Assert.Equal("38.0°C", properties["SensorTemperatureBoard"]);
                Assert.Equal("1200rpm", properties["SensorFanCPUFan"]);
                Assert.Equal("12.1V", properties["SensorVoltage0"]);
                Assert.Equal("47.5°C", properties["xAPSensorTemperatureCPU"]);
                Assert.Equal("1320rpm", properties["xAPSensorFanFan1"]);
                Assert.Equal("OpenHardwareMonitor", monitor["SensorProvider"]);
                Assert.Equal("48.0°C", monitor["SensorTemperatureCPU"]);
                Assert.Equal("36.5°C", monitor["SensorTemperatureBoard"]);
                Assert.Equal("1254rpm", monitor["SensorFan0"]);
                Assert.Equal("47.5°C", monitor["xAPSensorTemperatureCPU"]);
            }

            var firstOff = PluginHost.Properties(new PluginHost(("SensorProvider", 2), ("OpenHardwareMonitorTemperatureType0Enabled", false), ("OpenHardwareMonitorTemperatureType1", "Board")).Run("wait 3\nproperties Sensor"));
            Assert.Equal("36.5°C", firstOff["SensorTemperatureBoard"]);
        }

        [Fact]
        public void PublishesGraphicCardSensors()
        {
            Environment.SetEnvironmentVariable("ATIADL_CARDS", "Radeon HD 5770|1|54.5|40|1650|23|1.15|850|1200|16");
            var properties = PluginHost.Properties(new PluginHost(("MonitorGPUSensor", true)).Run("wait 3\nproperties GPU"));

            Assert.Equal("1", properties["GPUSensorCount"]);
            Assert.Equal("23", properties["GPUSensorUsage0"]);
            Assert.Equal("54.5°C", properties["GPUSensorTemperature0"]);
            Assert.Equal("1650rpm", properties["GPUSensorFan0"]);
            Assert.Equal("1.15V", properties["GPUSensorVoltage0"]);
            Assert.Equal("850 MHz", properties["GPUSensorClock0"]);
        }

        [Fact]
        public void PublishesSMARTData()
        {
            var properties = PluginHost.Properties(new PluginHost(("MonitorHarddiskSMARTData", true)).Run("wait 3\nproperties SMART"));

            Assert.Equal("1320", properties["Drive1SMARTTotalTime"]);
            Assert.Equal("100%", properties["Drive1SMARTHealthPercent"]);
            Assert.Equal("normal", properties["Drive1SMARTHealthStatus"]);
            Assert.Equal("88", properties["Drive1SMARTVendorSpecificPowerOnHoursValue"]);
            Assert.Equal("Spin-Up Time", properties["Drive1SMARTVendorSpecificSpinUpTimeDescription"]);
        }

        [Fact]
        public void PublishesTVServerCardsAndClients()
        {
            var properties = PluginHost.Properties(new PluginHost(("MonitorTVServer", true), ("MonitorTVClient", true)).Run("wait 3\nproperties TV"));

            Assert.Equal("3", properties["TVDeviceCount"]);
            Assert.Equal("Nova-T 500 (1)", properties["TVDevice1Name"]);
            Assert.Equal("DVB-T", properties["TVDevice1Type"]);
            Assert.Equal("Hauppauge WinTV Nova-T 500", properties["TVDevice1Description"]);
            Assert.Equal("yes", properties["TVDevice1InUse"]);
            Assert.Equal("htpc", properties["TVDevice1TunerLockedByUserName"]);
            Assert.Equal("DVB-S", properties["TVDevice3Type"]);
            Assert.Equal("disabled", properties["TVDevice3Enabled"]);
            Assert.Equal("1", properties["TVClientCount"]);
            Assert.Equal("Living room", properties["TVClient1Name"]);
            Assert.Equal("STREAM1.0", properties["TVClient1Stream"]);
        }

        [Fact]
        public void RunsTheNineButtonsWithTheirDialogs()
        {
            using (new NtpServer.Server(IPAddress.Loopback, TimeSpan.Zero))
            {
                PluginHost host = new PluginHost(("TimeServer", "127.0.0.1"), ("NetworkDevice0", true), ("NetworkDevice0Description", "Media server"), ("NetworkDevice0IPAddress", "127.0.0.1"), ("NetworkDevice0MACAddress", "00-1A-2B-3C-4D-5E"), ("NetworkDevicePingTimeout", 500));
                string output = host.Run("wait 1\nclick 2\nanswer y\nwait 1\nclick 3\nanswer n\nwait 1\nclick 4\nanswer y\nwait 1\nclick 5\nanswer y\nwait 1\nclick 8\nanswer y\nwait 1\n" +
                    "click 9\nanswer 1\nanswer y\nwait 2\nclick 10\nanswer 5\nanswer y\nwait 2\nclick 7\nanswer 1\nanswer y\nwait 12\nclick 6\nwait 1\nproperties Screen");

                Assert.Contains("Memory flushed successfully.", output);
                Assert.DoesNotContain("SHEmptyRecycleBin", output);
                Assert.Contains("Not responded processes are killed successfully.", output);
                Assert.Contains("kernel32 stand-in: SetSystemTime(", output);
                Assert.Contains("Local computer time synchronized successfully.", output);
                Assert.Contains("dnsapi DnsFlushResolverCache", output);
                Assert.Contains("Caches flushed successfully.", output);
                Assert.Contains("  1. E: USB STICK", output);
                Assert.Contains("DeviceIoControl(0x002d4808)", output);
                Assert.Contains("Selected disk device removed successfully.", output);
                Assert.Contains("SRSetRestorePointW(type 7, \"HTPCInfo - ", output);
                Assert.Contains("Restore point successfully created.", output);
                Assert.Contains("  1. Media server (127.0.0.1)", output);
                Assert.Contains("Selected computer or network device is alive or waked up successfully.", output);
                Assert.Equal("Details", PluginHost.Properties(output)["Screen"]);
            }
        }

        [Fact]
        public void SwitchesScreensFromTheStartScreenOrParameter()
        {
            PluginHost host = new PluginHost(("StartScreen", 3), ("SummaryUsed", false));
            Assert.Equal("Gauges", PluginHost.Properties(host.Run("properties Screen"))["Screen"]);
            Assert.Equal("Overview", PluginHost.Properties(host.Run("click 6\nwait 1\nproperties Screen"))["Screen"]);
            Assert.Equal("Details", PluginHost.Properties(host.Run("properties Screen", "2"))["Screen"]);
            Assert.Equal("Gauges", PluginHost.Properties(host.Run("properties Screen", "Summary"))["Screen"]);
        }

        [Fact]
        public void ContextMenuAndKeyReinitialiseOrChangeTheGauge()
        {
            PluginHost host = new PluginHost();
            Directory.CreateDirectory(Path.Combine(host.Base, "skin", "Default", "media", "HTPCInfo"));
            File.WriteAllText(Path.Combine(host.Base, "skin", "Default", "media", "HTPCInfo", "htpcinfo_gauge_type2_0.png"), string.Empty);

            string output = host.Run("wait 2\nanswer 2\nmenu\nwait 3\nproperties Gauge\nanswer 1\nmenu\nkey I\nkey x");
            Assert.Contains("  2. Change Gauge Type", output);
            Assert.StartsWith(@"HTPCInfo\htpcinfo_gauge_type2_", PluginHost.Properties(output)["Drive1Gauge"]);
            Assert.Equal(2, host.Log.Split('\n').Count(l => l.Contains("Re-Initialization forced.")));
        }

        [Fact]
        public void AlertsActAsConfigured()
        {
            Environment.SetEnvironmentVariable("POWER_STATUS", "0|5|600");
            Environment.SetEnvironmentVariable("ATIADL_CARDS", "Radeon HD 5770|1|70|40|1650|23|1.15|850|1200|16");
            using (SpeedFan("--temps 65"))
            {
                var settings = new List<(string, object)> { ("ShowAlertOrAction", true), ("SensorProvider", 1), ("MonitorGPUSensor", true), ("MonitorPower", true),
                    ("ShowSystemSensorAlertOrAction", true), ("CriticalSystemSensorValue", 60), ("ShowGraphicCardSensorAlertOrAction", true), ("CriticalGraphicCardSensorValue", 60),
                    ("ShowSystemPowerAlertOrAction", true), ("CriticalSystemPowerValue", 10), ("ShowDiskCapacityAlertOrAction", true), ("CriticalDiskCapacityValue", 1) };
                string first = new PluginHost(settings.Concat(new (string, object)[] { ("CriticalSystemSensorAction", 0), ("CriticalGraphicCardSensorAction", 1), ("CriticalSystemPowerAction", 2), ("CriticalDiskCapacityAction", 3) }).ToArray())
                    .Run("wait 3\nproperties Alert\n\n\n\n\n\n");
                Assert.Contains("WARNING: Temperature value has reached the critical value of 60°C.", first);
                Assert.Equal("WARNING: Temperature value has reached the critical value of 60°C.", PluginHost.Properties(first)["AlertGraphicCardSensorMessage"]);
                Assert.Contains("[Speech Male] WARNING: Battery level has reached the critical value of 10%.", first);
                Assert.Contains("Standby mode initiated...", first);
                Assert.Contains("powrprof SetSuspendState(hibernate 0, force 0, no wake 0)", first);

                string second = new PluginHost(settings.Concat(new (string, object)[] { ("CriticalSystemSensorAction", 4), ("CriticalGraphicCardSensorAction", 5), ("CriticalSystemPowerAction", 1), ("CriticalDiskCapacityAction", 1) }).ToArray())
                    .Run("wait 3\n\n\n\n\n\n", terminal: true);
                Assert.Contains("Shutdown mode initiated...", second);
                Assert.Contains("user32 ExitWindowsEx(flags 0x9)", second);
                Assert.Contains("\a", second);
            }
        }

        [Fact]
        public void TickerJoinsTheIncludedParts()
        {
            var properties = PluginHost.Properties(new PluginHost(("ShowTicker", true), ("TickerRefreshRate", 0), ("TickerSeparator", "|"), ("TickerSystemProperties", false),
                ("TickerTVServerProperties", true), ("TickerNetworkInterfaceProperties", true)).Run("wait 3\nproperties Ticker"));

            Assert.StartsWith("HTPC Info: | TV Server: 3 cards quality 91 level 78 | Network: IP ", properties["Ticker"]);
        }

        [Fact]
        public void UpdateCheckAnnouncesANewerPublishedVersion()
        {
            using (Page("http://127.0.0.1:18096/", "9.1.0.0"))
            {
                Environment.SetEnvironmentVariable("HTPCINFO_UPDATE_URL", "http://127.0.0.1:18096/version.txt");
                try
                {
                    Assert.Contains("A new version 9.1.0.0 of the plugin is available.", new PluginHost(("UpdateCheck", true)).Run("wait 1"));
                    Assert.DoesNotContain("A new version", new PluginHost(("UpdateCheck", false)).Run("wait 1"));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("HTPCINFO_UPDATE_URL", NoPage);
                }
            }
        }
    }
}
