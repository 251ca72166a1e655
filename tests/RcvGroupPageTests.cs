/*
 * Drives the receive-group page through its toolbar and member ticks on the UI thread, then saves
 * and reopens the data to check what was stored. Because the constructor adds six group-call
 * contacts before the page is shown, each member row maps to the contact one higher: row 0 is
 * contact 1, and row 3 is contact 4. Deletions run in a Ui.Run that answers Yes.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Modules;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class RcvGroupPageTests : PageTestBase
    {
        private readonly FrmRcvGroupModule _page;

        private ListView Lists => Find<ListView>(_page, "lv_lists");

        private ListView Members => Find<ListView>(_page, "lv_Channels");

        /// <summary>
        /// The template's contact 1 and six more group-call contacts (2-7), then the page.
        /// </summary>
        public RcvGroupPageTests()
        {
            Ui.Run(() => Enumerable.Range(0, 6).ToList().ForEach(i => Data.Ct.CreateNew(PCallInfoType.GroupCall)));
            _page = Show<FrmRcvGroupModule>("RcvGroupModule");
        }

        private void Tick(int member, bool on) => Members.Items[member].Checked = on;

        [Fact]
        public void AGroupIsCreatedAndGroupCallsAreTickedInAndOut()
        {
            Ui.Run(() =>
            {
                Find<ToolStrip>(_page, "toolStrip1").Items["btn_Create"].PerformClick();
                Lists.Items[1].Selected = true;
                // Rows 0 to 3 are ticked, and then row 1 is unticked. The group should keep
                // contacts 1, 3 and 4 in tick order, without contact 2.
                Enumerable.Range(0, 4).ToList().ForEach(i => Tick(i, true));
                Tick(1, false);
            });

            var groups = SaveAndReopen().Rg.List;
            // Group indices start at 1, so the group created here is 2.
            Assert.Equal(new ushort[] { 1, 2 }, groups.Select(g => g.Index));
            Assert.Equal(new ushort[] { 1, 3, 4 }, groups[1].IndexOfPhoneList);
        }

        [Fact]
        public void TheSelectedGroupIsDeletedAndTheRestCleared()
        {
            var strip = Find<ToolStrip>(_page, "toolStrip1");
            Ui.Run(() =>
            {
                strip.Items["btn_Create"].PerformClick();
                Lists.Items[0].Selected = true;
            });
            // The deletion runs in its own Ui.Run so the confirmation box is answered Yes. Group 2
            // keeps its index after group 1 is removed.
            Ui.Run(() => strip.Items["mm_Del"].PerformClick(), DialogResult.Yes);
            Assert.Equal(new ushort[] { 2 }, SaveAndReopen().Rg.List.Select(g => g.Index));

            // A fresh page is shown for the reopened data before all groups are cleared.
            var page = Show<FrmRcvGroupModule>("RcvGroupModule");
            Ui.Run(() => Find<ToolStrip>(page, "toolStrip1").Items["btn_DelAll"].PerformClick(), DialogResult.Yes);
            Assert.Empty(SaveAndReopen().Rg.List);
        }

        [Fact]
        public void ATickPastTheMemberLimitIsUndone()
        {
            var group = Data.Rg.List[0];
            bool ticked = true;
            Ui.Run(() =>
            {
                // Contact 1 and six members this image does not hold: one short of the limit of 8.
                group.IndexOfPhoneList.AddRange(new ushort[] { 90, 91, 92, 93, 94, 95 });
                Lists.Items[0].Selected = true;
                // Ticking contact 2 brings the group to exactly 8 members. The next tick, on row 2
                // (contact 3), would make 9, so the page clears that tick and leaves the list
                // unchanged.
                Tick(1, true);
                Tick(2, true);
                ticked = Members.Items[2].Checked;
            });

            Assert.Equal(8, Data.Rg.MAX_RX_GRP_LIST_MEMBER);
            Assert.Equal(new ushort[] { 1, 90, 91, 92, 93, 94, 95, 2 }, group.IndexOfPhoneList);
            Assert.False(ticked);
        }
    }
}
