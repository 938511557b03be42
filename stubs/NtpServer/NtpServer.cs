// Stand-in for a time server: answers SNTP requests (RFC 4330) on UDP with this machine's clock,
// optionally shifted. Usage: NtpServer.exe [address, default 127.0.0.1] [offset seconds, default 0]
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace NtpServer
{
    public sealed class Server : IDisposable
    {
        private static readonly DateTime ntpEpoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        private readonly UdpClient socket;
        private readonly TimeSpan offset;

        /// <summary>
        /// Starts answering on address:123 with this machine's clock plus offset.
        /// </summary>
        public Server(IPAddress address, TimeSpan offset)
        {
            this.offset = offset;
            socket = new UdpClient(new IPEndPoint(address, 123));
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            socket.Close();
        }

        private void Serve()
        {
            try
            {
                while (true)
                {
                    IPEndPoint client = new IPEndPoint(IPAddress.Any, 0);
                    byte[] request = socket.Receive(ref client);
                    if (request.Length < 48 || (request[0] & 0x07) != 3)
                        continue;
                    byte[] answer = new byte[48];
                    answer[0] = (byte)((request[0] & 0x38) | 4); // same version, server mode
                    answer[1] = 1; // stratum: primary reference
                    answer[12] = (byte)'L'; answer[13] = (byte)'O'; answer[14] = (byte)'C'; answer[15] = (byte)'L';
                    Array.Copy(request, 40, answer, 24, 8); // originate = client's transmit
                    Write(answer, 32, DateTime.UtcNow + offset);
                    Write(answer, 16, DateTime.UtcNow + offset);
                    Write(answer, 40, DateTime.UtcNow + offset);
                    socket.Send(answer, answer.Length, client);
                }
            }
            catch (SocketException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
        }

        private static void Write(byte[] data, int index, DateTime time)
        {
            long ticks = (time - ntpEpoch).Ticks;
            ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
            ulong fraction = (ulong)(ticks % TimeSpan.TicksPerSecond) * 0x100000000UL / TimeSpan.TicksPerSecond;
            for (int i = 0; i < 4; i++)
            {
                data[index + i] = (byte)(seconds >> (24 - 8 * i));
                data[index + 4 + i] = (byte)(fraction >> (24 - 8 * i));
            }
        }

        public static void Main(string[] args)
        {
            IPAddress address = IPAddress.Parse(args.Length > 0 ? args[0] : "127.0.0.1");
            TimeSpan offset = TimeSpan.FromSeconds(args.Length > 1 ? double.Parse(args[1], System.Globalization.CultureInfo.InvariantCulture) : 0);
            using (new Server(address, offset))
            {
                Console.WriteLine("NTP answer on " + address + ":123, offset " + offset.TotalSeconds + " s");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
