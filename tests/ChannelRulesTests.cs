using System.Linq;
using Ralmevik.TELDAREL.Cps.Data;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    /// <summary>
    /// The rules under the channel, zone and scan-list pages: where a new channel goes, what a
    /// channel record keeps, and what writing a file drops when channels are gone.
    /// </summary>
    public class ChannelRulesTests
    {
        public ChannelRulesTests()
        {
            // ModuleDataRoaming reads its texts from the module service while it is built.
            Core.App.Instance.ModuleService = new Core.DefaultModuleService(null);
        }

        private static DataLayout Template() => new DataLayout(DataLayoutTests.Template());

        private static DataLayout Reread(DataLayout data) => new DataLayout(data.W(true));

        /// <summary>
        /// Empties a slot the way a file without that channel reads.
        /// </summary>
        private static void Drop(ChannelData c)
        {
            c.Available = false;
            c.Index = 0xFFFF;
        }

        [Fact]
        public void ANewChannelTakesTheLowestFreeSlotAfterSlotZero()
        {
            var data = Template();
            Drop(data.Ch.ChannelList[2]);

            var c = data.Ch.CreateNew(1);
            Assert.Equal(new object[] { (ushort)2, "Channel 3", (byte)0, (byte)1 }, new object[] { c.Index, c.Name, c.AnalogBandWidth, c.Power });
            Assert.Equal(6, data.Ch.CreateNew(3).Index);
        }

        [Fact]
        public void TheScramblerSettingSurvivesWriteAndRead()
        {
            var data = Template();
            data.Ch.ChannelList[0].NScambler = 3;

            Assert.Equal(3, Reread(data).Ch.ChannelList[0].NScambler);
        }

        [Fact]
        public void WritingDropsZoneAndScanListEntriesOfMissingChannels()
        {
            var data = Template();
            var zone = data.Zn.Create();
            zone.ChannelList[0] = 4;
            data.Zn.UpCurrentZoneIndex = zone.Index;
            Drop(data.Ch.ChannelList[1]);
            Drop(data.Ch.ChannelList[4]);
            data.Ch.ChannelList[3].TxContactsIndex = 7;

            var back = Reread(data);
            // The zone left empty goes, and the current zone that was it falls back to the first.
            Assert.Equal(new[] { "UHF Zone" }, back.Zn.ZoneInfoList.Select(z => z.Name));
            Assert.Equal(new ushort[] { 0, 3, 5 }, back.Zn.ZoneInfoList[0].ChannelList);
            Assert.Equal(0, back.Zn.UpCurrentZoneIndex);
            Assert.Equal(new ushort[] { 0, 3 }, back.Sl.List[0].Channels);
            Assert.Equal(0, back.Ch.ChannelList[3].TxContactsIndex);
        }
    }
}
