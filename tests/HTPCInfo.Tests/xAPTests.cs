using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using HTPCInfo.Core.xAP;
using Xunit;

namespace HTPCInfo.Tests
{
    public class xAPTests
    {
        private static void Send(string uid, string source, string body)
        {
            string message = "xap-header\n{\nv=12\nhop=1\nuid=" + uid + "\nclass=xAPBSC.info\nsource=" + source + "\n}\n" + body;
            using (UdpClient client = new UdpClient())
            {
                byte[] data = Encoding.ASCII.GetBytes(message);
                client.Send(data, data.Length, "127.0.0.1", 3639);
            }
        }

        private static void WaitFor(xAPHandler handler, int temperatures, int fans)
        {
            Stopwatch watch = Stopwatch.StartNew();
            do
            {
                Thread.Sleep(50);
                handler.Refresh();
            }
            while ((handler.TemperatureCount < temperatures || handler.FanCount < fans) && watch.ElapsedMilliseconds < 5000);
        }

        [Fact]
        public void ReadsTheProvidersTemperaturesAndFansInConfiguredOrder()
        {
            xAPHandler handler = new xAPHandler(new List<string> { "CPU", "Board" }, new List<string> { "Fan1" }, "FF534600", "127.0.0.1", "HTPC");
            Assert.True(handler.Init());

            Send("FF534601", "Almico.SpeedFan.htpc:Board", "input.state\n{\nstate=on\ntext=38.5\n}\n");
            Send("FF534602", "Almico.SpeedFan.htpc:CPU", "input.state\n{\nstate=on\ntext=45.25\n}\n");
            Send("FF534603", "Almico.SpeedFan.htpc:Fan1", "input.state\n{\nstate=on\nlevel=1200/5000\n}\n");
            WaitFor(handler, 2, 1);

            Assert.Equal(new[] { 45.25m, 38.5m }, handler.TemperatureValues);
            Assert.Equal(new[] { 1200m }, handler.FanValues);
            handler.DeInit();
            handler.DeInit();
        }

        [Fact]
        public void IgnoresOtherProvidersUnknownSensorsAndMalformedMessages()
        {
            xAPHandler handler = new xAPHandler(new List<string> { "CPU" }, new List<string> { "Fan1" }, "FF534600", "127.0.0.1", "HTPC");
            Assert.True(handler.Init());

            Send("FF999901", "Other.Vendor.pc:CPU", "input.state\n{\ntext=99\n}\n");
            Send("FF534601", "Almico.SpeedFan.htpc:GPU", "input.state\n{\ntext=70\n}\n");
            Send("FF534601", "Almico.SpeedFan.htpc", "input.state\n{\ntext=71\n}\n");
            Send("FF534601", "Almico.SpeedFan.htpc:CPU", "input.state\n{\ntext=warm\n}\n");
            Send("FF534602", "Almico.SpeedFan.htpc:Fan1", "input.state\n{\ntext=900\n}\n");
            WaitFor(handler, 0, 1);

            Assert.Equal(0, handler.TemperatureCount);
            Assert.Equal(new[] { 900m }, handler.FanValues);
            handler.DeInit();
        }
    }
}
