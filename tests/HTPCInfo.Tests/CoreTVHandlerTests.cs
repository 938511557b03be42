using System;
using System.IO;
using Micropolis.TVCore;
using TvControl;
using Xunit;

namespace HTPCInfo.Tests
{
    public class CoreTVHandlerTests
    {
        private static void TVServer(string state)
        {
            string file = Path.Combine(Machine.Folder, "tvserver.xml");
            File.WriteAllText(file, state);
            Environment.SetEnvironmentVariable("TVSERVER_STATE", file);
        }

        [Fact]
        public void ConnectsToTheServerAndReadsItsCardsFromIndexOne()
        {
            TVServer("<tvserver host='127.0.0.1'>" +
                     "<card name='Nova-T' type='DvbT' device='Hauppauge' user='htpc' recording='true' locked='true' level='80' quality='92'/>" +
                     "<card name='Skystar' type='DvbS' enabled='false'/></tvserver>");
            CoreTVHandler handler = new CoreTVHandler();

            TvServer server = handler.GetTVServerConnection("127.0.0.1");
            Assert.NotNull(server);
            Assert.Equal("127.0.0.1", handler.GetTVServerHostAddress());
            Assert.Equal(2, handler.GetTVServerCardCount(server));
            CoreTVHandler.TVServerCard[] cards = handler.GetTVServerCardProperties(server);
            Assert.Null(cards[0]);
            Assert.Equal("Nova-T", cards[1].Name);
            Assert.Equal(TvLibrary.Interfaces.CardType.DvbT, cards[1].Type);
            Assert.True(cards[1].InUse);
            Assert.Equal("htpc", cards[1].User);
            Assert.Equal(92, cards[1].SignalQuality);
            Assert.Equal(TvLibrary.Interfaces.CardType.DvbS, cards[2].Type);
            Assert.False(cards[2].Enabled);
            Assert.True(handler.IsRecording(server));
            Assert.False(handler.IsCardIdle(server));
        }

        [Fact]
        public void WithoutAServerAtThatAddressThereIsNoConnection()
        {
            TVServer("<tvserver host='127.0.0.1'><card name='Nova-T' type='DvbT'/></tvserver>");
            CoreTVHandler handler = new CoreTVHandler();
            Assert.Null(handler.GetTVServerConnection("192.0.2.1"));
            Assert.Null(handler.GetTVServerHostAddress());

            Environment.SetEnvironmentVariable("TVSERVER_STATE", null);
            Assert.Null(handler.GetTVServerConnection("127.0.0.1"));
        }
    }
}
