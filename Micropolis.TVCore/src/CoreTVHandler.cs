using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using TvControl;
using TvLibrary.Interfaces;
using TvLibrary.Streaming;

namespace Micropolis.TVCore
{
    /// <summary>
    /// Reads the state of a TV server: its cards, their users and its streaming clients. The
    /// overloads without a server use the one that GetTVServerConnection connected last.
    /// </summary>
    public class CoreTVHandler
    {
        private TvServer tvServer;
        private string tvServerHostAddress;

        /// <summary>
        /// One tuner card of the server.
        /// </summary>
        public class TVServerCard
        {
            public CardType Type;
            public bool InUse;
            public bool Enabled;
            public bool Scanning;
            public bool Grabbing;
            public bool Locked;
            public bool TimeShifting;
            public bool Recording;
            public bool SignalScrambled;
            public string Name;
            public string Device;
            public string User;
            public int SignalQuality;
            public int SignalLevel;
        }

        /// <summary>
        /// Connects to the TV server at that address; null when it cannot be reached.
        /// </summary>
        public TvServer GetTVServerConnection(string hostAddress)
        {
            try
            {
                RemoteControl.HostName = hostAddress;
                this.tvServer = new TvServer();
                this.tvServerHostAddress = hostAddress;
            }
            catch (Exception)
            {
                this.tvServer = null;
                this.tvServerHostAddress = null;
            }

            return this.tvServer;
        }

        public string GetTVServerHostAddress()
        {
            return this.tvServerHostAddress;
        }

        public int GetTVServerCardCount(TvServer server)
        {
            return server.CardCount;
        }

        /// <summary>
        /// The cards at the indexes 1 to the card count; index 0 stays empty.
        /// </summary>
        public TVServerCard[] GetTVServerCardProperties(TvServer server)
        {
            int cardCount = server.CardCount;
            TVServerCard[] cards = new TVServerCard[cardCount + 1];
            for (int index = 0; index < cardCount; index++)
            {
                VirtualCard card = server.CardByIndex(null, index);
                User user;
                bool inUse = RemoteControl.Instance.IsCardInUse(card.Id, out user);
                cards[index + 1] = new TVServerCard
                {
                    Type = card.Type,
                    InUse = inUse,
                    Enabled = card.Enabled,
                    Scanning = card.IsScanning,
                    Grabbing = card.IsGrabbingEpg,
                    Locked = card.IsTunerLocked,
                    TimeShifting = card.IsTimeShifting,
                    Recording = card.IsRecording,
                    SignalScrambled = card.IsScrambled,
                    Name = card.Name,
                    Device = card.Device,
                    User = (user != null) ? user.Name : string.Empty,
                    SignalQuality = card.SignalQuality,
                    SignalLevel = card.SignalLevel
                };
            }

            return cards;
        }

        public bool IsRecording(TvServer server)
        {
            return server.IsAnyCardRecording();
        }

        /// <summary>
        /// True when at least one enabled card has no user.
        /// </summary>
        public bool IsCardIdle(TvServer server)
        {
            TVServerCard[] cards = GetTVServerCardProperties(server);
            for (int index = 1; index < cards.Length; index++)
            {
                if (cards[index].Enabled && !cards[index].InUse)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// The TV server's client libraries can be loaded.
        /// </summary>
        public bool IsTVServerInstalled()
        {
            try
            {
                return IsTVServerClientLibraryLoaded();
            }
            catch (Exception)
            {
                return false;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool IsTVServerClientLibraryLoaded()
        {
            return typeof(RemoteControl).Assembly != null;
        }

        public int GetTVServerCardCount()
        {
            return GetTVServerCardCount(this.tvServer);
        }

        public TVServerCard[] GetTVServerCardProperties()
        {
            return GetTVServerCardProperties(this.tvServer);
        }

        /// <summary>
        /// The user of the card, or null while the card is idle.
        /// </summary>
        public User GetTVServerCardUser(int cardId)
        {
            User user;
            return RemoteControl.Instance.IsCardInUse(cardId, out user) ? user : null;
        }

        public int GetTVServerClientCount()
        {
            return RemoteControl.Instance.StreamingClients.Count;
        }

        public List<RtspClient> GetTVServerClientProperties()
        {
            return RemoteControl.Instance.StreamingClients;
        }
    }
}
