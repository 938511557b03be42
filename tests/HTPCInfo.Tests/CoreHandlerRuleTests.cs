using System;
using System.IO;
using System.Linq;
using System.Management;
using MediaPortal.Configuration;
using MediaPortal.Profile;
using Micropolis.MPCore;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    /// <summary>
    /// The rules of CoreHandler that the plugin and its setup dialog rest on.
    /// </summary>
    public class CoreHandlerRuleTests
    {
        private readonly CoreHandler coreHandler = new CoreHandler();

        [Fact]
        public void NumbersOutsideTheRangeFallBack()
        {
            Assert.Equal(5, coreHandler.IsNumeric(5, 1, 5, 3));
            Assert.Equal(3, coreHandler.IsNumeric(6, 1, 5, 3));
            Assert.Equal(3, coreHandler.IsNumeric(0, 1, 5, 3));
        }

        [Fact]
        public void DoublesAndTimesAreReadAndWrittenAlike()
        {
            Assert.Equal(0.25, coreHandler.ConvertDouble("0,25"));
            Assert.Equal(12.5, coreHandler.ConvertDouble(" 12.5 "));
            Assert.Equal(0, coreHandler.ConvertDouble(CoreHandler.emptyString));
            Assert.Equal(0, coreHandler.ConvertDouble("cheap"));
            Assert.Equal("01:02:03", coreHandler.ConvertTime(1, 2, 3));
            Assert.Equal("100:00:59", coreHandler.ConvertTime(100, 0, 59));
        }

        [Fact]
        public void AddressMasksAcceptOnlyWholeAddresses()
        {
            Assert.Equal(new[] { "192", "168", "1", "10" }, coreHandler.GetIPAddressMask("192.168.001.10"));
            Assert.Null(coreHandler.GetIPAddressMask("192.168.1.256"));
            Assert.Null(coreHandler.GetIPAddressMask("a..b."));
            Assert.Null(coreHandler.GetIPAddressMask("1.2.3"));
            Assert.Null(coreHandler.GetIPAddressMask(null));
            Assert.Equal(new[] { "00", "1A", "2B", "3C", "4D", "5E" }, coreHandler.GetMACAddressMask("00-1a-2b-3c-4d-5e"));
            Assert.Equal(new[] { "00", "1A", "2B", "3C", "4D", "5E" }, coreHandler.GetMACAddressMask("00:1a:2b:3c:4d:5e"));
            Assert.Null(coreHandler.GetMACAddressMask("00-1a-2b-3c-4d"));
            Assert.Null(coreHandler.GetMACAddressMask("00-1a-2b-3c-4d-5g"));
            Assert.Null(coreHandler.GetMACAddressMask("-----"));

            Assert.Equal("127.0.0.1", coreHandler.GetValidIPAddress("localhost"));
            Assert.Equal("10.0.0.2", coreHandler.GetValidIPAddress("10.0.0.02"));
            Assert.Equal(CoreHandler.emptyIPAddress, coreHandler.GetValidIPAddress(""));
            Assert.Equal("00-1A-2B-3C-4D-5E", coreHandler.GetValidMACAddress("00:1a:2b:3c:4d:5e"));
            Assert.Equal(CoreHandler.emptyString, coreHandler.GetValidMACAddress("00:1a"));
        }

        [Fact]
        public void AMissingWMIPropertyReadsAsNull()
        {
            Wmi((@"root\cimv2", new[] { Class("Win32_BIOS", new[] { P("Name", "BIOS 1.2"), P("Version", "ALASKA") }, new[] { P("Name", "BIOS 2") }) }));
            ManagementObject[] bioses = coreHandler.SearchSystemBIOSObjects().Get().Cast<ManagementObject>().ToArray();

            Assert.Equal("BIOS 1.2", coreHandler.GetSystemManagementObjectString(bioses[0], CoreHandler.ManagementObjectName.Name));
            Assert.Null(coreHandler.GetSystemManagementObjectString(bioses[1], CoreHandler.ManagementObjectName.Version));
            Assert.Null(coreHandler.GetSystemManagementObjectString(bioses[0], CoreHandler.ManagementObjectName.SerialNumber));
            Assert.Equal(0, coreHandler.GetSystemManagementObjectNumber(bioses[0], CoreHandler.ManagementObjectName.SerialNumber));
        }

        private static string Dialog(string answers, Action show)
        {
            StringWriter output = new StringWriter();
            TextReader input = Console.In;
            TextWriter written = Console.Out;
            Console.SetIn(new StringReader(answers));
            Console.SetOut(output);
            try
            {
                show();
            }
            finally
            {
                Console.SetIn(input);
                Console.SetOut(written);
            }
            return output.ToString();
        }

        [Fact]
        public void ConfirmationsAndNotificationsFollowTheirModes()
        {
            bool confirmed = false;
            Assert.Contains("Flush memory?", Dialog("y\n", () => confirmed = coreHandler.ShowConfirmationDialog("Flush memory?")));
            Assert.True(confirmed);
            Dialog("n\n", () => confirmed = coreHandler.ShowConfirmationDialog("Flush memory?"));
            Assert.False(confirmed);
            coreHandler.SetConfirmationDialogMode(false);
            Assert.Equal(string.Empty, Dialog(string.Empty, () => confirmed = coreHandler.ShowConfirmationDialog("Flush memory?")));
            Assert.True(confirmed);

            Assert.Contains("Memory flushed.", Dialog(string.Empty, () => coreHandler.ShowNotificationDialog("Memory flushed.")));
            coreHandler.SetNotificationDialogMode(false);
            Assert.Equal(string.Empty, Dialog(string.Empty, () => coreHandler.ShowNotificationDialog("Memory flushed.")));
            Assert.Contains("New version.", Dialog(string.Empty, () => coreHandler.ShowImportantNotificationDialog("New version.")));
        }

        [Fact]
        public void LocalizedStringsTakeTheHostLanguageAndFillArguments()
        {
            string host = Path.Combine(Folder, "host-language");
            Directory.CreateDirectory(Path.Combine(host, "language", "HTPCInfo"));
            File.WriteAllText(Path.Combine(host, "MediaPortal.xml"), "<profile><section name='gui'><entry name='language'>Deutsch</entry></section></profile>");
            File.WriteAllText(Path.Combine(host, "language", "HTPCInfo", "Deutsch.xml"), "<strings><string id='85'>%2 hat %1 Laufwerke</string></strings>");
            Environment.SetEnvironmentVariable("MEDIAPORTAL_BASE", host);
            try
            {
                coreHandler.GetLocalizationInformations();
                Assert.Equal("htpc hat 2 Laufwerke", coreHandler.GetLocalizationString(85, "No disks", "2", "htpc"));
                Assert.Equal("Flush Memory", coreHandler.GetLocalizationString(0, "Flush Memory"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("MEDIAPORTAL_BASE", null);
            }
        }

        [Fact]
        public void SettingsAreWrittenOnDisposeAndReadBack()
        {
            string file = Path.Combine(Folder, "settings", "HTPCInfo.xml");
            using (Settings settings = new Settings(file))
            {
                settings.SetValue("HTPCInfo", "StartScreen", 3);
                settings.SetValueAsBool("HTPCInfo", "ShowTicker", true);
                settings.SetValue("HTPCInfo", "TimeServer", "127.0.0.1");
            }

            using (Settings settings = new Settings(file))
            {
                Assert.Equal(3, settings.GetValueAsInt("HTPCInfo", "StartScreen", 1));
                Assert.True(settings.GetValueAsBool("HTPCInfo", "ShowTicker", false));
                Assert.Equal("127.0.0.1", settings.GetValueAsString("HTPCInfo", "TimeServer", null));
                Assert.Equal(7, settings.GetValueAsInt("HTPCInfo", "Missing", 7));
                Assert.False(settings.GetValueAsBool("Other", "ShowTicker", false));
            }
        }
    }
}
