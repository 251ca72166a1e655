/*
 * Exercises the scan-list page. Toolbar buttons create, delete and clear lists, and the channel
 * ticks, priority and transmit combos and dwell-time spinners are set, then the data is saved,
 * reopened and checked. Ticks renders the channel rows as a string of x for ticked and - for
 * unticked, so a list's channels can be compared in one assertion. Deletions run in a Ui.Run that
 * answers Yes.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ScanListPageTests : PageTestBase
    {
        private static void Tool(Control page, string name) => Find<ToolStrip>(page, "toolStrip1").Items[name].PerformClick();

        private static string Ticks(Control page) => string.Concat(Find<ListView>(page, "lv_Channels").Items.Cast<ListViewItem>().Select(i => i.Checked ? "x" : "-"));

        [Fact]
        public void ScanListsAreCreatedRenamedDeletedAndCleared()
        {
            var page = Show<FrmScanListModule>("ScanListModule");
            Ui.Run(() =>
            {
                var lists = Find<ListView>(page, "lv_Scanlists");
                // List 0 is selected before Create, so the check below shows whether creating a
                // list keeps that selection.
                lists.Items[0].Selected = true;
                Tool(page, "btn_Create");
                // The selected list stays selected, with its channels shown.
                Assert.Equal(new[] { "2 / 4", "xx-x--" }, new[] { Find<Label>(page, "lbl_ListInfo").Text, Ticks(page) });
                lists.Items[1].Selected = true;
                Find<TextBox>(page, "txt_Name").Text = "Repeaters";
                // Moving the selection away from list 1 keeps the name typed while it was
                // selected.
                lists.Items[0].Selected = true;
                Tool(page, "mm_Del");
            }, DialogResult.Yes);

            var data = SaveAndReopen();
            // The remaining list keeps index 2 after list 1 is deleted, and it carries the typed
            // name.
            Assert.Equal(new[] { "2 Repeaters" }, data.Sl.List.Select(l => l.Index + " " + l.Name));
            page = Show<FrmScanListModule>("ScanListModule");
            Ui.Run(() => Tool(page, "btn_DelAll"), DialogResult.Yes);
            Assert.Empty(SaveAndReopen().Sl.List);
        }

        [Fact]
        public void TickedChannelsModesAndDwellTimesAreSaved()
        {
            var page = Show<FrmScanListModule>("ScanListModule");
            Ui.Run(() =>
            {
                var lists = Find<ListView>(page, "lv_Scanlists");
                var channels = Find<ListView>(page, "lv_Channels");
                lists.Items[0].Selected = true;
                // List 0 starts as xx-x--. Unticking row 1 and ticking rows 2 and 4 gives x-xxx-,
                // which is channels 0, 2, 3 and 4.
                channels.Items[1].Checked = false;
                channels.Items[2].Checked = true;
                channels.Items[4].Checked = true;
                var settings = Find<uc_ScanListSettings>(page, "uc_ScanListSettings1");
                var p1 = Find<uc_ScanListModePriority>(settings, "uc_Priority1");
                Find<ComboBox>(p1, "ddl_Main").SelectedIndex = 1;
                Find<ComboBox>(p1, "ddl_Sub").SelectedIndex = 2;
                Find<ComboBox>(Find<uc_ScanListModePriority>(settings, "uc_Priority2"), "ddl_Main").SelectedIndex = 2;
                var tx = Find<uc_ScanListModePriority>(settings, "uc_Tx");
                Find<ComboBox>(tx, "ddl_Main").SelectedIndex = 1;
                Find<ComboBox>(tx, "ddl_Sub").SelectedIndex = 3;
                // The saved dwell times are twice the entered seconds: 3.5 is stored as 7, and 2
                // as 4.
                Find<NumericUpDown>(settings, "num_ResidenceTime").Value = 3.5m;
                Find<NumericUpDown>(settings, "num_TxResidenceTime").Value = 2m;
                Tool(page, "btn_Create");
                lists.Items[1].Selected = true;
                lists.Items[0].Selected = true;
                // Going back to the list shows the same ticks as the data holds.
                var count = string.Format(App.Instance.ModuleService.I18N.GetString("ScanListModule.SelectedText"), 4, 16, 6);
                Assert.Equal(new[] { "x-xxx-", count }, new[] { Ticks(page), Find<Label>(page, "lbl_Cnt").Text });
            });

            var l = SaveAndReopen().Sl.List[0];
            Assert.Equal(new ushort[] { 0, 2, 3, 4 }, l.Channels);
            // Each mode is stored as its main combo index. Each channel index is one more than its
            // sub index, so sub 2 is stored as 3 and sub 3 as 4.
            Assert.Equal(new[] { 1, 3, 2, 1, 4, 7, 4 }, new[] { l.PriorMode1, l.PriorMode1ChannelIndex, l.PriorMode2, l.TxDesignedMode, l.TxDesignedChannelIndex, l.ResidenceTime, l.TxResidenceTime }.Select(v => (int)v));
        }
    }
}
