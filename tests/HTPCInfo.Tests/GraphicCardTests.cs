using System;
using HTPCInfo.Core.ATI;
using HTPCInfo.Core.NVIDIA;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    public class GraphicCardTests
    {
        [Fact]
        public void ReadsEachATICardsUsageTemperatureFanVoltageAndClocks()
        {
            Environment.SetEnvironmentVariable("ATIADL_CARDS", "Radeon HD 5770|1|54.5|40|1650|23|1.15|850|1200|16;Radeon HD 4350|1|61|55|2100|87|1.2|600|500|8;Radeon Off|0|1|1|1|1|1|1|1|1");
            try
            {
                ATIGraphicCardHandler handler = new ATIGraphicCardHandler();
                handler.Refresh();

                Assert.True(handler.ATICardInstalled);
                Assert.Equal(2, handler.GetATICardCount);
                Assert.Equal("Radeon HD 4350", handler.GetATICardName(1));
                Assert.Equal(23, handler.GetCurrentATIActivity(0));
                Assert.Equal(54.5f, handler.GetCurrentATITemperature(0));
                Assert.Equal(1650, handler.GetCurrentATIFanSpeed(0));
                Assert.Equal(40, handler.GetCurrentATIFanSpeedPercent(0));
                Assert.Equal(1.15f, handler.GetCurrentATIVoltage(0), 3);
                Assert.Equal(850f, handler.GetCurrentATIEngineClockSpeed(0));
                Assert.Equal(1200f, handler.GetCurrentATIMemoryClockSpeed(0));
                Assert.Equal(8, handler.GetCurrentATIDownstreamWidthPCI(1));
                Assert.Equal(87, handler.GetCurrentATIActivity(1));
                Assert.Equal(0, handler.GetCurrentATIActivity(2));
                Assert.Equal(3, new ATIGraphicCardHandler(false).GetATICardCount);
            }
            finally
            {
                Environment.SetEnvironmentVariable("ATIADL_CARDS", null);
            }

            Assert.False(new ATIGraphicCardHandler().ATICardInstalled);
        }

        [Fact]
        public void ReadsEachNVIDIASensorsTemperature()
        {
            Wmi((@"root\cimv2", new[] { Class("Win32_VideoController",
                new[] { P("Description", "NVIDIA GeForce GTX 460"), P("PNPDeviceID", @"PCI\VEN_10DE&DEV_0E22") }) }));
            Environment.SetEnvironmentVariable("NVAPI_GPUS", "GeForce GTX 460|52|38|16;GeForce GT 220|47||8");
            try
            {
                NVIDIAGraphicCardHandler handler = new NVIDIAGraphicCardHandler();
                Assert.True(handler.NVIDIACardInstalled);
                Assert.Equal("GeForce GTX 460", handler.GetNVIDIACardName);
                Assert.True(handler.Refresh());
                Assert.Equal(3, handler.GetNVIDIACardCount);
                Assert.Equal(52, handler.GetCurrentNVIDIATemperature(0));
                Assert.Equal(38, handler.GetCurrentNVIDIATemperature(1));
                Assert.Equal(47, handler.GetCurrentNVIDIATemperature(2));
                Assert.Equal(16, handler.GetCurrentNVIDIADownstreamWidthPCI);
            }
            finally
            {
                Environment.SetEnvironmentVariable("NVAPI_GPUS", null);
            }

            Wmi((@"root\cimv2", new[] { Class("Win32_VideoController", new[] { P("Description", "Standard VGA"), P("PNPDeviceID", "PCI") }) }));
            Assert.False(new NVIDIAGraphicCardHandler().NVIDIACardInstalled);
        }
    }
}
