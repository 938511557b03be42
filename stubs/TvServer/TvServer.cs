// Stand-in for the TV server's client libraries: only the members that Micropolis.TVCore calls.
// The server (its address, cards, card users and streaming clients) comes from the state file
// named by the environment variable TVSERVER_STATE, read again on every call:
//   <tvserver host="127.0.0.1">
//     <card name="Nova-T" type="DvbT" device="Hauppauge WinTV Nova-T" enabled="true" user="htpc"
//           recording="true" timeshifting="true" scanning="false" grabbing="false"
//           scrambled="false" locked="true" level="80" quality="92" />
//     <client description="Living room" stream="STREAM1.0" ip="192.168.1.20" active="true"
//             started="2026-12-14T20:15:00" />
//   </tvserver>
// Cards get the ids 1, 2, ... in file order; a card with a user attribute is in use. Connecting
// to any other address than the server's fails, as does connecting without a state file.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Xml.Linq;
using TvLibrary.Interfaces;
using TvLibrary.Streaming;

namespace TvLibrary.Interfaces
{
    public enum CardType
    {
        Analog,
        DvbS,
        DvbT,
        DvbC,
        Atsc,
        RadioWebStream,
        DvbIP,
        Unknown
    }
}

namespace TvLibrary.Streaming
{
    public class RtspClient
    {
        public string Description { get; internal set; }
        public string StreamName { get; internal set; }
        public string IpAdress { get; internal set; }
        public bool IsActive { get; internal set; }
        public DateTime DateTimeStarted { get; internal set; }
    }
}

namespace TvControl
{
    public class User
    {
        public string Name { get; internal set; }
        public int CardId { get; internal set; }
    }

    public class VirtualCard
    {
        public int Id { get; internal set; }
        public string Name { get; internal set; }
        public string Device { get; internal set; }
        public CardType Type { get; internal set; }
        public bool Enabled { get; internal set; }
        public bool IsRecording { get; internal set; }
        public bool IsTimeShifting { get; internal set; }
        public bool IsScanning { get; internal set; }
        public bool IsGrabbingEpg { get; internal set; }
        public bool IsScrambled { get; internal set; }
        public bool IsTunerLocked { get; internal set; }
        public int SignalLevel { get; internal set; }
        public int SignalQuality { get; internal set; }
        public User User { get; internal set; }
    }

    public interface IController
    {
        bool IsCardInUse(int cardId, out User user);
        List<RtspClient> StreamingClients { get; }
    }

    /// <summary>
    /// The connection to the server at HostName.
    /// </summary>
    public static class RemoteControl
    {
        public static string HostName { get; set; } = "localhost";

        /// <summary>
        /// Throws SocketException when no server answers at HostName.
        /// </summary>
        public static IController Instance
        {
            get
            {
                State.Load();
                return new Controller();
            }
        }

        private sealed class Controller : IController
        {
            public bool IsCardInUse(int cardId, out User user)
            {
                user = State.Cards().FirstOrDefault(c => c.Id == cardId)?.User;
                return user != null;
            }

            public List<RtspClient> StreamingClients
            {
                get
                {
                    return State.Load().Elements("client").Select(c => new RtspClient
                    {
                        Description = (string)c.Attribute("description"),
                        StreamName = (string)c.Attribute("stream"),
                        IpAdress = (string)c.Attribute("ip"),
                        IsActive = (bool?)c.Attribute("active") ?? false,
                        DateTimeStarted = (DateTime?)c.Attribute("started") ?? DateTime.MinValue
                    }).ToList();
                }
            }
        }
    }

    public class TvServer
    {
        /// <summary>
        /// Throws SocketException when no server answers at RemoteControl.HostName.
        /// </summary>
        public TvServer()
        {
            IController unused = RemoteControl.Instance;
        }

        public int CardCount
        {
            get { return State.Cards().Count; }
        }

        /// <summary>
        /// The card at position index (from 0), as the given user sees it.
        /// </summary>
        public VirtualCard CardByIndex(User user, int index)
        {
            return State.Cards()[index];
        }

        public bool IsAnyCardRecording()
        {
            return State.Cards().Any(c => c.IsRecording);
        }
    }

    internal static class State
    {
        /// <summary>
        /// The state of the server at RemoteControl.HostName; throws SocketException when there
        /// is none.
        /// </summary>
        internal static XElement Load()
        {
            string file = Environment.GetEnvironmentVariable("TVSERVER_STATE");
            XElement state = !string.IsNullOrEmpty(file) && System.IO.File.Exists(file) ? XElement.Load(file) : null;
            if (state == null || !SameHost((string)state.Attribute("host") ?? "localhost", RemoteControl.HostName))
                throw new SocketException(10061);
            return state;
        }

        internal static List<VirtualCard> Cards()
        {
            return Load().Elements("card").Select((c, i) => new VirtualCard
            {
                Id = i + 1,
                Name = (string)c.Attribute("name"),
                Device = (string)c.Attribute("device"),
                Type = (CardType)Enum.Parse(typeof(CardType), (string)c.Attribute("type") ?? "Unknown", true),
                Enabled = (bool?)c.Attribute("enabled") ?? true,
                IsRecording = (bool?)c.Attribute("recording") ?? false,
                IsTimeShifting = (bool?)c.Attribute("timeshifting") ?? false,
                IsScanning = (bool?)c.Attribute("scanning") ?? false,
                IsGrabbingEpg = (bool?)c.Attribute("grabbing") ?? false,
                IsScrambled = (bool?)c.Attribute("scrambled") ?? false,
                IsTunerLocked = (bool?)c.Attribute("locked") ?? false,
                SignalLevel = (int?)c.Attribute("level") ?? 0,
                SignalQuality = (int?)c.Attribute("quality") ?? 0,
                User = c.Attribute("user") == null ? null : new User { Name = (string)c.Attribute("user"), CardId = i + 1 }
            }).ToList();
        }

        /// <summary>
        /// Two names for one machine: equal, or both this machine.
        /// </summary>
        internal static bool SameHost(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase) || (IsThisMachine(a) && IsThisMachine(b));
        }

        private static bool IsThisMachine(string host)
        {
            if (string.Equals(host, "localhost", StringComparison.OrdinalIgnoreCase) || string.Equals(host, Dns.GetHostName(), StringComparison.OrdinalIgnoreCase))
                return true;
            return IPAddress.TryParse(host, out IPAddress address)
                && (IPAddress.IsLoopback(address) || NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses).Any(u => u.Address.Equals(address)));
        }
    }
}
