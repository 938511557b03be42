using HTPCInfo.Core.Speedfan;
using Xunit;

namespace HTPCInfo.Tests
{
    public class SpeedfanTests
    {
        [Fact]
        public void ReadsTheReadingsSpeedFanPublishes()
        {
            using (Machine.SpeedFan("--temps 45.5,38.25 --fans 1200,1650 --volts 12.1,5.02,3.3"))
            {
                SpeedfanHandler handler = new SpeedfanHandler();
                Assert.True(handler.SpeedfanIsRunning);
                Assert.EndsWith("speedfan.exe", handler.SpeedfanPath);
                Assert.Equal(2, handler.TemperatureCount);
                Assert.Equal(new[] { 45.5, 38.25 }, handler.TemperatureValues);
                Assert.Equal(new[] { 1200, 1650 }, handler.FanValues);
                Assert.Equal(new[] { 12.1, 5.02, 3.3 }, handler.VoltageValues);
                handler.Dispose();
            }
        }

        [Fact]
        public void ZeroReadingsAreDroppedOnlyWhenFiltering()
        {
            using (Machine.SpeedFan("--temps 45,0,38 --fans 0,0 --volts 0,5"))
            {
                SpeedfanHandler filtering = new SpeedfanHandler(true);
                Assert.Equal(new[] { 45.0, 38.0 }, filtering.TemperatureValues);
                Assert.Equal(0, filtering.FanCount);
                Assert.Equal(new[] { 5.0 }, filtering.VoltageValues);
                Assert.Equal("0", filtering.GetSpeedfanTemperature(2));

                SpeedfanHandler keeping = new SpeedfanHandler(false);
                Assert.Equal(new[] { 45.0, 0.0, 38.0 }, keeping.TemperatureValues);
                Assert.Equal(2, keeping.FanCount);
            }
        }

        [Fact]
        public void WithoutSpeedFanTheSharedMemoryCannotBeOpened()
        {
            SharedMemoryException error = Assert.Throws<SharedMemoryException>(() => new SpeedfanHandler());
            Assert.Equal(2, error.Win32ErrorCode);
        }
    }
}
