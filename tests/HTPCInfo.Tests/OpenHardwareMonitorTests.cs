using System.Xml.Linq;
using HTPCInfo.Core.OpenHardwareMonitor;
using Xunit;
using static HTPCInfo.Tests.Machine;

namespace HTPCInfo.Tests
{
    public class OpenHardwareMonitorTests
    {
        private static (string, string, string)[] Sensor(int index, string name, string type, string value)
        {
            return new[] { P("Index", index, "sint32"), P("Name", name), P("SensorType", type), P("Value", value, "real32") };
        }

        [Fact]
        public void ReadsSensorNamesAndValuesSortedByName()
        {
            Wmi((@"root\OpenHardwareMonitor", new[] { Class("Sensor",
                Sensor(0, "CPU Core", "Temperature", "52.5"), Sensor(1, "Board", "Temperature", "40"),
                Sensor(2, "Fan #1", "Fan", "1250.7"), Sensor(3, "+12V", "Voltage", "12.1"), Sensor(4, "Load", "Load", "30")) }));
            OpenHardwareMonitorHandler handler = new OpenHardwareMonitorHandler();

            Assert.True(handler.OpenHardwareMonitorIsRunning);
            Assert.Equal(new[] { "Board", "CPU Core" }, handler.GetTemperatureSensorNames());
            Assert.Equal(new[] { "Fan #1" }, handler.GetFanSensorNames());
            handler.Refresh();
            Assert.Equal(new[] { 40.0, 52.5 }, handler.TemperatureValues);
            Assert.Equal(new[] { 1250.7 }, handler.FanValues);
            Assert.Equal(new[] { 12.1 }, handler.VoltageValues);
            Assert.Equal(1, handler.VoltageCount);
        }

        [Fact]
        public void OnlyPlainPositiveDecimalsAreValues()
        {
            Wmi((@"root\OpenHardwareMonitor", new[] { Class("Sensor",
                Sensor(0, "A", "Temperature", "-5"), Sensor(1, "B", "Temperature", "45.25")) }));
            OpenHardwareMonitorHandler handler = new OpenHardwareMonitorHandler();
            handler.Refresh();
            Assert.Equal(new[] { 0.0, 45.25 }, handler.TemperatureValues);
        }

        [Fact]
        public void IsNotRunningWithoutSensorsOrWithoutItsNamespace()
        {
            Wmi((@"root\OpenHardwareMonitor", new[] { new XElement("class", new XAttribute("name", "Sensor")) }));
            OpenHardwareMonitorHandler handler = new OpenHardwareMonitorHandler();
            Assert.False(handler.OpenHardwareMonitorIsRunning);
            Assert.Null(handler.GetTemperatureSensorNames());
            handler.Refresh();
            Assert.Equal(0, handler.TemperatureCount);

            Wmi((@"root\cimv2", new XElement[0]));
            Assert.False(new OpenHardwareMonitorHandler().OpenHardwareMonitorIsRunning);
        }
    }
}
