/*
 * Tests the zone page by driving its tool buttons, context menus, grids and list, then saving and
 * reopening to check the zone data. The template holds one zone, "UHF Zone", and channels 0 to 5.
 * A new zone starts with channel 0 alone, so the free-channel grid dgv_Channel1 lists 1 to 5 and
 * the chosen grid dgv_Channel2 lists 0. Deleting asks for confirmation, so those runs answer Yes.
 * The current-zone choices are stored as zone indexes, which keep their gaps after a deletion.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ZonePageTests : PageTestBase
    {
        /// <summary>
        /// Clicks a button of the page's "toolStrip1" by its item name.
        /// </summary>
        private static void Tool(Control page, string name) => Find<ToolStrip>(page, "toolStrip1").Items[name].PerformClick();

        /// <summary>
        /// Clicks an item of the context menu held in the page's field of that name, read by
        /// Mouse.Field.
        /// </summary>
        private static void Menu(Control page, string menu, string item) => Mouse.Field<ContextMenuStrip>(page, menu).Items[item].PerformClick();

        [Fact]
        public void ZonesAreCreatedRenamedAndDeleted()
        {
            var page = Show<FrmZoneModule>("ZoneModule");
            Ui.Run(() =>
            {
                var zones = Find<ListView>(page, "lv_main");
                Tool(page, "btn_Create");
                Tool(page, "btn_Create");
                zones.Items[1].Selected = true;
                // Renaming through the name box changes the selected zone, here the first new one.
                Find<TextBox>(page, "txt_Name").Text = "VHF Zone";
                zones.Items[2].Selected = true;
                // The third zone is deleted after confirmation, leaving the first zone and the
                // renamed one.
                Tool(page, "mm_Del");
                Assert.Equal(new[] { "UHF Zone", "VHF Zone" }, zones.Items.Cast<ListViewItem>().Select(i => i.Text));
            }, DialogResult.Yes);

            var data = SaveAndReopen();
            Assert.Equal(new[] { "UHF Zone", "VHF Zone" }, data.Zn.ZoneInfoList.Select(z => z.Name));
        }

        [Fact]
        public void ZonesOfTheSameNameShowTheirOwnChannelsAndAListEditRenames()
        {
            var page = Show<FrmZoneModule>("ZoneModule");
            Ui.Run(() =>
            {
                var zones = Find<ListView>(page, "lv_main");
                Tool(page, "btn_Create");
                zones.Items[1].Selected = true;
                // Both zones now share the name "UHF Zone", so the grid must follow the selected
                // zone and not its name.
                Find<TextBox>(page, "txt_Name").Text = "UHF Zone";
                zones.Items[0].Selected = true;
                // The new zone holds channel 0 alone, the first zone more.
                Assert.Equal(Data.Zn.ZoneInfoList[0].ChannelList.Count, Find<DataGridView>(page, "dgv_Channel2").Rows.Count);
                zones.Items[1].Selected = true;
                Assert.Equal(1, Find<DataGridView>(page, "dgv_Channel2").Rows.Count);
                // The label edit is raised on the ListView by reflection and renames only item 1.
                typeof(ListView).GetMethod("OnAfterLabelEdit", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(zones, new object[] { new LabelEditEventArgs(1, "Site Zone") });
            });

            Assert.Equal(new[] { "UHF Zone", "Site Zone" }, SaveAndReopen().Zn.ZoneInfoList.Select(z => z.Name));
        }

        [Fact]
        public void ChannelsAreAddedReorderedAndRemoved()
        {
            var page = Show<FrmZoneModule>("ZoneModule");
            Ui.Run(() =>
            {
                var free = Find<DataGridView>(page, "dgv_Channel1");
                var chosen = Find<DataGridView>(page, "dgv_Channel2");
                Tool(page, "btn_Create");
                Find<ListView>(page, "lv_main").Items[1].Selected = true;
                // The new zone holds channel 0; free are 1 to 5.
                Mouse.Click(free, 1, 1);
                // Column 1, row 1 selects free channel 2, and the menu adds the selection. Free is
                // then 1, 3, 4, 5, so the column-0 ticks on rows 0 and 2 add channels 1 and 4
                // through the button: 0, 2, 1, 4.
                Menu(page, "cM1", "添加项ToolStripMenuItem");
                Mouse.Click(free, 0, 0);
                Mouse.Click(free, 0, 2);
                Tool(page, "btn_AddItems");
                Assert.Equal(new ushort[] { 0, 2, 1, 4 }, Data.Zn.ZoneInfoList[1].ChannelList);

                Mouse.Click(chosen, 1, 2);
                // Row 2, channel 1, moves up to give 0, 1, 2, 4; then channel 0 moves to the end:
                // 1, 2, 4, 0.
                Menu(page, "cM2", "上移ToolStripMenuItem");
                Mouse.Click(chosen, 1, 0);
                Menu(page, "cM2", "移到最后项ToolStripMenuItem");
                Assert.Equal(new ushort[] { 1, 2, 4, 0 }, Data.Zn.ZoneInfoList[1].ChannelList);

                Mouse.Click(chosen, 1, 1);
                // Channel 2 goes by the menu and the ticked channel 1 by the button, giving 4, 0.
                // Free is 1, 2, 3, 5, and "add all" appends them in that order.
                Menu(page, "cM2", "移除项ToolStripMenuItem");
                Mouse.Click(chosen, 0, 0);
                Tool(page, "btn_RemoveItems");
                Assert.Equal(new ushort[] { 4, 0 }, Data.Zn.ZoneInfoList[1].ChannelList);
                Mouse.Click(free, 1, 0);
                Menu(page, "cM1", "添加所有项ToolStripMenuItem");
                Assert.Equal(0, free.Rows.Count);
            });

            Assert.Equal(new ushort[] { 4, 0, 1, 2, 3, 5 }, SaveAndReopen().Zn.ZoneInfoList[1].ChannelList);
        }

        [Fact]
        public void TheLastRowIsAddedAndRemovedByTickAndBothGridsStayShown()
        {
            var page = Show<FrmZoneModule>("ZoneModule");
            Ui.Run(() =>
            {
                var free = Find<DataGridView>(page, "dgv_Channel1");
                var chosen = Find<DataGridView>(page, "dgv_Channel2");
                Tool(page, "btn_Create");
                Find<ListView>(page, "lv_main").Items[1].Selected = true;
                // A click on a tick makes its row current, here the last of free channels 1 to 5.
                free.CurrentCell = free.Rows[4].Cells[0];
                Mouse.Click(free, 0, 4);
                Tool(page, "btn_AddItems");
                chosen.CurrentCell = chosen.Rows[1].Cells[0];
                // Ticking and removing chosen row 1 returns channel 5, so free shows five rows
                // again and chosen one.
                Mouse.Click(chosen, 0, 1);
                Tool(page, "btn_RemoveItems");
                Assert.Equal(new[] { 5, 1 }, new[] { free.Rows.Count, chosen.Rows.Count });
            });

            Assert.Equal(new ushort[] { 0 }, SaveAndReopen().Zn.ZoneInfoList[1].ChannelList);
        }

        [Fact]
        public void TheCurrentZonesAreSavedAsZoneIndexes()
        {
            var page = Show<FrmZoneModule>("ZoneModule");
            Ui.Run(() =>
            {
                Tool(page, "btn_Create");
                Tool(page, "btn_Create");
                Find<ListView>(page, "lv_main").Items[1].Selected = true;
                // The zone at Index 1 is deleted with confirmation.
                Tool(page, "mm_Del");
                // Zones 0 and 2 are left: "Zone 2" is second in the list.
                Find<ComboBox>(Find<ucComboBoxNormal>(page, "uc_UpCurrentZone"), "comboBox1").SelectedIndex = 1;
            }, DialogResult.Yes);

            var data = SaveAndReopen();
            // The up zone is saved as Index 2, not as its list position 1, and the down zone stays
            // 0.
            Assert.Equal(new[] { 2, 0 }, new[] { data.Zn.UpCurrentZoneIndex, data.Zn.DownCurrentZoneIndex }.Select(i => (int)i));
            page = Show<FrmZoneModule>("ZoneModule");
            // On the reopened page the combo finds the zone of Index 2 by that index and shows its
            // name.
            Ui.Run(() => Assert.Equal("Zone 2", Find<ucComboBoxNormal>(page, "uc_UpCurrentZone").Value));
        }

        [Fact]
        public void ANewZoneIsCountedAndOfferedAsCurrentWhileAZoneIsSelected()
        {
            var page = Show<FrmZoneModule>("ZoneModule");
            Ui.Run(() =>
            {
                Find<ListView>(page, "lv_main").Items[0].Selected = true;
                Tool(page, "btn_Create");
                // The counter shows the zone count against MAX_ZONE_NUM, here 2 after one create.
                Assert.Equal("2 / " + Data.Zn.MAX_ZONE_NUM, Find<Label>(page, "lbl_Zones").Text);
                Find<ComboBox>(Find<ucComboBoxNormal>(page, "uc_DownCurrentZone"), "comboBox1").SelectedIndex = 1;
            });

            var data = SaveAndReopen();
            // Combo position 1 is the new zone, so the down zone is saved as its Index.
            Assert.Equal(data.Zn.ZoneInfoList[1].Index, data.Zn.DownCurrentZoneIndex);
        }
    }
}
