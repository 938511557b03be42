using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace HTPCInfo.Core.xAP
{
    /// <summary>
    /// Listens for xAP v1.2 messages on UDP port 3639 and keeps the latest reading of each sensor
    /// that the provider with the given unique ID sends; the sensor name is the sub-address of the
    /// message source, the value the body's text (or level) entry.
    /// </summary>
    public class xAPHandler
    {
        private const int xAPPort = 3639;
        private readonly List<string> temperatureTypes;
        private readonly List<string> fanTypes;
        private readonly string providerUniqueID;
        private readonly IPAddress providerAddress;
        private readonly string providerDescription;
        private readonly Dictionary<string, decimal> readings = new Dictionary<string, decimal>(StringComparer.OrdinalIgnoreCase);
        private UdpClient listener;
        private Thread listenerThread;

        public int TemperatureCount;
        public List<decimal> TemperatureValues = new List<decimal>();
        public int FanCount;
        public List<decimal> FanValues = new List<decimal>();

        /// <summary>
        /// Messages are taken from ipAddress only, unless it is empty or not an address.
        /// </summary>
        public xAPHandler(List<string> temperatureTypes, List<string> fanTypes, string providerUniqueID, string ipAddress, string description)
        {
            this.temperatureTypes = temperatureTypes ?? new List<string>();
            this.fanTypes = fanTypes ?? new List<string>();
            this.providerUniqueID = providerUniqueID ?? string.Empty;
            IPAddress address;
            this.providerAddress = IPAddress.TryParse(ipAddress, out address) && !address.Equals(IPAddress.Any) ? address : null;
            this.providerDescription = description;
        }

        public bool Init()
        {
            try
            {
                listener = new UdpClient();
                listener.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                listener.Client.Bind(new IPEndPoint(IPAddress.Any, xAPPort));
                listenerThread = new Thread(Listen) { IsBackground = true, Name = "xAP " + providerDescription };
                listenerThread.Start();
                return true;
            }
            catch (SocketException)
            {
                DeInit();
                return false;
            }
        }

        public void DeInit()
        {
            UdpClient client = listener;
            listener = null;
            if (client != null)
            {
                client.Close();
            }

            if (listenerThread != null && listenerThread != Thread.CurrentThread)
            {
                listenerThread.Join(1000);
            }
            listenerThread = null;
        }

        /// <summary>
        /// Takes the latest reading of each configured sensor, in the order of the configured
        /// names; sensors that have sent nothing yet are left out.
        /// </summary>
        public void Refresh()
        {
            lock (readings)
            {
                TemperatureValues = Collect(temperatureTypes);
                FanValues = Collect(fanTypes);
            }

            TemperatureCount = TemperatureValues.Count;
            FanCount = FanValues.Count;
        }

        private List<decimal> Collect(List<string> names)
        {
            List<decimal> values = new List<decimal>();
            foreach (string name in names)
            {
                decimal value;
                if (readings.TryGetValue(name, out value))
                {
                    values.Add(value);
                }
            }
            return values;
        }

        private void Listen()
        {
            while (true)
            {
                UdpClient client = listener;
                if (client == null)
                {
                    return;
                }

                try
                {
                    IPEndPoint sender = new IPEndPoint(IPAddress.Any, 0);
                    byte[] data = client.Receive(ref sender);
                    if (providerAddress == null || providerAddress.Equals(sender.Address))
                    {
                        Accept(System.Text.Encoding.ASCII.GetString(data));
                    }
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        private void Accept(string message)
        {
            string sensor;
            decimal value;
            if (TryParseReading(message, providerUniqueID, out sensor, out value))
            {
                lock (readings)
                {
                    readings[sensor] = value;
                }
            }
        }

        /// <summary>
        /// Reads one xAP message: a "xap-header" block with uid and source, then body blocks, each
        /// "name" then "{", "key=value" lines and "}". The uid must be the provider's, or one of
        /// its sub-addresses (same first six characters of an eight-character uid).
        /// </summary>
        private static bool TryParseReading(string message, string providerUniqueID, out string sensor, out decimal value)
        {
            sensor = null;
            value = 0;
            Dictionary<string, Dictionary<string, string>> blocks = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);
            Dictionary<string, string> block = null;
            string blockName = null;
            foreach (string rawLine in message.Split('\n'))
            {
                string line = rawLine.Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                if (line == "{")
                {
                    block = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                }
                else if (line == "}")
                {
                    if (block != null && blockName != null && !blocks.ContainsKey(blockName))
                    {
                        blocks[blockName] = block;
                    }
                    block = null;
                    blockName = null;
                }
                else if (block != null)
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0)
                    {
                        block[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                    }
                }
                else
                {
                    blockName = line;
                }
            }

            Dictionary<string, string> header;
            string uid, source;
            if (!blocks.TryGetValue("xap-header", out header) || !header.TryGetValue("uid", out uid) || !header.TryGetValue("source", out source))
            {
                return false;
            }
            bool sameProvider = string.Equals(uid, providerUniqueID, StringComparison.OrdinalIgnoreCase)
                || (uid.Length == 8 && providerUniqueID.Length == 8 && string.Compare(uid, 0, providerUniqueID, 0, 6, StringComparison.OrdinalIgnoreCase) == 0);
            int colon = source.IndexOf(':');
            if (!sameProvider || colon < 0 || colon == source.Length - 1)
            {
                return false;
            }

            foreach (KeyValuePair<string, Dictionary<string, string>> body in blocks)
            {
                string text;
                if (body.Key.Equals("xap-header", StringComparison.OrdinalIgnoreCase) || !(body.Value.TryGetValue("text", out text) || body.Value.TryGetValue("level", out text)))
                {
                    continue;
                }
                int slash = text.IndexOf('/');
                if (decimal.TryParse(slash > 0 ? text.Substring(0, slash) : text, NumberStyles.Number, CultureInfo.InvariantCulture, out value))
                {
                    sensor = source.Substring(colon + 1);
                    return true;
                }
            }
            return false;
        }
    }
}
