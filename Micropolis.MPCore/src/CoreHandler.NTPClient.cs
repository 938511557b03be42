using System;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;

namespace Micropolis.MPCore
{
    public partial class CoreHandler
    {
        /// <summary>
        /// An SNTP client (RFC 4330) for one time server.
        /// </summary>
        public class NTPClient
        {
            private static readonly DateTime ntpEpoch = new DateTime(1900, 1, 1, 0, 0, 0, DateTimeKind.Utc);
            private string timeServer;

            [StructLayout(LayoutKind.Sequential)]
            private struct SYSTEMTIME
            {
                public ushort wYear, wMonth, wDayOfWeek, wDay, wHour, wMinute, wSecond, wMilliseconds;
            }

            [DllImport("kernel32.dll", SetLastError = true)]
            private static extern bool SetSystemTime(ref SYSTEMTIME time);

            public void SetNTPConnectorTimeServer(string host)
            {
                this.timeServer = host;
            }

            /// <summary>
            /// The server's clock minus this machine's, as "+0.123 s"; null when no answer came.
            /// </summary>
            public string GetNTPClockOffset()
            {
                TimeSpan? offset = QueryClockOffset();
                return offset.HasValue ? offset.Value.TotalSeconds.ToString("+0.000;-0.000", CultureInfo.InvariantCulture) + " s" : null;
            }

            /// <summary>
            /// Sets this machine's clock to the server's; false when no answer came or the clock
            /// could not be set.
            /// </summary>
            public bool NTPSynchronizeTime()
            {
                TimeSpan? offset = QueryClockOffset();
                if (!offset.HasValue)
                {
                    return false;
                }

                DateTime now = DateTime.UtcNow + offset.Value;
                SYSTEMTIME time = new SYSTEMTIME
                {
                    wYear = (ushort)now.Year, wMonth = (ushort)now.Month, wDayOfWeek = (ushort)now.DayOfWeek, wDay = (ushort)now.Day,
                    wHour = (ushort)now.Hour, wMinute = (ushort)now.Minute, wSecond = (ushort)now.Second, wMilliseconds = (ushort)now.Millisecond
                };
                try
                {
                    return SetSystemTime(ref time);
                }
                catch (Exception)
                {
                    return false;
                }
            }

            /// <summary>
            /// ((T2 - T1) + (T3 - T4)) / 2 from one request, or null.
            /// </summary>
            private TimeSpan? QueryClockOffset()
            {
                if (string.IsNullOrEmpty(this.timeServer))
                {
                    return null;
                }

                try
                {
                    using (UdpClient client = new UdpClient())
                    {
                        client.Client.ReceiveTimeout = 3000;
                        client.Connect(this.timeServer, 123);
                        byte[] request = new byte[48];
                        request[0] = 0x1B; // version 3, client mode
                        DateTime sent = DateTime.UtcNow;
                        WriteTimestamp(request, 40, sent);
                        client.Send(request, request.Length);
                        IPEndPoint server = new IPEndPoint(IPAddress.Any, 0);
                        byte[] answer = client.Receive(ref server);
                        DateTime received = DateTime.UtcNow;
                        if (answer.Length < 48 || (answer[0] & 0x07) != 4)
                        {
                            return null;
                        }

                        DateTime serverReceived = ReadTimestamp(answer, 32);
                        DateTime serverSent = ReadTimestamp(answer, 40);
                        return TimeSpan.FromTicks(((serverReceived - sent) + (serverSent - received)).Ticks / 2);
                    }
                }
                catch (Exception)
                {
                    return null;
                }
            }

            private static DateTime ReadTimestamp(byte[] data, int offset)
            {
                ulong seconds = ((ulong)data[offset] << 24) | ((ulong)data[offset + 1] << 16) | ((ulong)data[offset + 2] << 8) | data[offset + 3];
                ulong fraction = ((ulong)data[offset + 4] << 24) | ((ulong)data[offset + 5] << 16) | ((ulong)data[offset + 6] << 8) | data[offset + 7];
                return ntpEpoch.AddTicks((long)(seconds * TimeSpan.TicksPerSecond + (fraction * TimeSpan.TicksPerSecond >> 32)));
            }

            private static void WriteTimestamp(byte[] data, int offset, DateTime time)
            {
                long ticks = (time - ntpEpoch).Ticks;
                ulong seconds = (ulong)(ticks / TimeSpan.TicksPerSecond);
                ulong fraction = (ulong)(ticks % TimeSpan.TicksPerSecond) * 0x100000000UL / TimeSpan.TicksPerSecond;
                for (int i = 0; i < 4; i++)
                {
                    data[offset + i] = (byte)(seconds >> (24 - 8 * i));
                    data[offset + 4 + i] = (byte)(fraction >> (24 - 8 * i));
                }
            }
        }
    }
}
