/*
 * Tests the roaming page, on the data the save writes and the reopen reads back. Selecting a list
 * offers DMR channels only, and the ticked channels and a wait time typed after clearing the box
 * are saved. A module built on a file without roaming data shows no lists. After a switch of
 * language and back, the first list is still selected and its edits still reach it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Modules;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class RoamingPageTests : PageTestBase
    {
        [Fact]
        public void AListGetsDmrChannelsAndAWaitTimeThatMayBeClearedWhileTyping()
        {
            var page = Show<frm_RoamingModule>("RoamingModule");
            var wait = Find<TextBox>(page, "txt_WaitTime");
            var offered = new List<string>();
            var boxes = Ui.Run(() =>
            {
                // List 1 is selected first, so ticks and the wait time go to it.
                Find<ListView>(page, "lv_Scanlists").Items[1].Selected = true;
                var channels = Find<ListView>(page, "lv_Channels");
                foreach (ListViewItem item in channels.Items)
                {
                    offered.Add(item.Text);
                    item.Checked = true;
                }
                // With all selected, the backspace empties the box; the box handles "x" itself, so
                // only 4 and 5 land and the wait time is 45.
                wait.SelectAll();
                Typing.Type(wait, "\b4x5");
            });

            // Emptying the box mid-typing must raise no message box.
            Assert.Empty(boxes);
            Assert.Equal(new[] { "DMR TS1", "DMR TS2" }, offered);
            var list = SaveAndReopen().Get<ModuleDataRoaming>().List[1];
            // The two offered channels are saved as slots 3 and 4.
            Assert.Equal(new short[] { 3, 4 }, list.Channels);
            Assert.Equal(45, list.WaitTime);
        }

        [Fact]
        public void APageWithNoRoamingDataInItsFileOpensEmpty()
        {
            // A file whose image holds no roaming block leaves the module without data.
            var module = new RoamingModule(Core.App.Instance.ModuleService, Core.App.Instance.CurrentFile);
            Ui.Run(() =>
            {
                module.Show((WeifenLuo.WinFormsUI.Docking.DockPanel)Form.Controls.Find("dockPanel", true)[0]);
                // The module's "_panel" field holds the docked page, read by Mouse.Field; its list
                // of roaming lists is empty.
                Assert.Equal(0, Find<ListView>(Mouse.Field<frm_RoamingModule>(module, "_panel"), "lv_Scanlists").Items.Count);
            });
        }

        [Fact]
        public void TheFirstListStaysSelectedAndEditableAfterALanguageSwitch()
        {
            var page = Show<frm_RoamingModule>("RoamingModule");
            var wait = Find<TextBox>(page, "txt_WaitTime");
            Ui.Run(() =>
            {
                Find<ListView>(page, "lv_Scanlists").Items[0].Selected = true;
                var lang = Settings.LangDef;
                // Goes to the other of "en" and "zh-cn" and back, so the page goes through two
                // language changes.
                Form.ChangeLanguage(lang == "en" ? "zh-cn" : "en");
                Form.ChangeLanguage(lang);
                Find<ListView>(page, "lv_Channels").Items[1].Checked = true;
                wait.SelectAll();
                Typing.Type(wait, "7");
            });

            var list = SaveAndReopen().Get<ModuleDataRoaming>().List[0];
            // Row 1 of the channel list is "DMR TS2", slot 4, as the first test shows.
            Assert.Equal(new short[] { 4 }, list.Channels);
            Assert.Equal(7, list.WaitTime);
        }
    }
}
