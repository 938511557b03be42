using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Micropolis.MPCore;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    public class CoreHandlerTests
    {
        [Fact]
        public void NTPOffsetComesFromTheTimeServerAndIsNullWithoutAnswer()
        {
            CoreHandler.NTPClient client = new CoreHandler.NTPClient();
            client.SetNTPConnectorTimeServer("127.0.0.1");
            Assert.Null(client.GetNTPClockOffset());
            Assert.False(client.NTPSynchronizeTime());

            using (new NtpServer.Server(IPAddress.Loopback, TimeSpan.FromSeconds(2.5)))
            {
                string offset = client.GetNTPClockOffset();
                Assert.EndsWith(" s", offset);
                Assert.InRange(double.Parse(offset.Substring(0, offset.Length - 2), CultureInfo.InvariantCulture), 2.4, 2.6);
                Assert.True(client.NTPSynchronizeTime());
            }
        }

        [Fact]
        public void ServiceRunsOnlyWhenWMIReportsItRunningOnThatMachine()
        {
            Wmi((@"root\cimv2", new[] { Class("Win32_Service",
                new[] { P("Name", "TVService"), P("State", "Running") }, new[] { P("Name", "Spooler"), P("State", "Stopped") }) }));
            CoreHandler coreHandler = new CoreHandler();

            Assert.True(coreHandler.IsServiceRunning("TVService", coreHandler.GetLocalIPAddress()));
            Assert.True(coreHandler.IsServiceRunning("TVService", "127.0.0.1"));
            Assert.False(coreHandler.IsServiceRunning("Spooler", "127.0.0.1"));
            Assert.False(coreHandler.IsServiceRunning("MySQL", "127.0.0.1"));
            Assert.False(coreHandler.IsServiceRunning("TVService", "192.0.2.1"));
        }

        [Fact]
        public void DiskNameIsKnownForADriveThatIsNotReady()
        {
            DriveInfo drive = new DriveInfo("/");
            typeof(DriveInfo).GetField("path", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(drive, "/media/cdrom-without-disc");
            CoreHandler coreHandler = new CoreHandler();

            Assert.Equal("/media/cdrom-without-disc", coreHandler.GetDiskName(drive));
            Assert.ThrowsAny<IOException>(() => coreHandler.GetDiskSizeTotal(drive));
            Assert.ThrowsAny<IOException>(() => coreHandler.GetDiskSizeFreePercent(drive));
        }

        [Fact]
        public void WANAddressComesFromTheLookUpPage()
        {
            CoreHandler coreHandler = new CoreHandler();
            try
            {
                using (Page("http://127.0.0.1:18095/", "<html><body>Current IP Address: 203.0.113.7</body></html>"))
                {
                    Environment.SetEnvironmentVariable("HTPCINFO_WAN_ADDRESS_URL", "http://127.0.0.1:18095/");
                    Assert.Equal("203.0.113.7", coreHandler.GetWANIPAddress());
                }
                Assert.Equal(CoreHandler.emptyString, coreHandler.GetWANIPAddress());
            }
            finally
            {
                Environment.SetEnvironmentVariable("HTPCINFO_WAN_ADDRESS_URL", NoPage);
            }
        }

        [Fact]
        public void MissingPerformanceCountersThrowAndPresentOnesGiveASample()
        {
            CoreHandler coreHandler = new CoreHandler();
            Assert.Throws<InvalidOperationException>(() => coreHandler.GetSystemMemoryAvailablePerformanceCounter());
            System.Diagnostics.PerformanceCounter processorTime = coreHandler.GetSystemTotalProcessorTimePerformanceCounter();
            // A sample within milliseconds of the first can fall outside 0..100 under load, so the
            // next one is taken a second later, as the plugin's refresh does.
            Thread.Sleep(1000);
            Assert.InRange(processorTime.NextValue(), 0f, 100f);
        }
    }
}
