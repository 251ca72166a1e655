/*
 * Drives the emergency-system page the way a user would, using the designer-named controls. Each
 * test creates systems from the Create drop-down, selects a list row, edits it through the
 * presentation controls or deletes it, and then saves and reopens. It checks the SystemInfoList
 * stored in the reopened data. Values that are read on the UI thread are kept in locals and
 * asserted only after the Ui.Run blocks return.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class EmergencyPageTests : PageTestBase
    {
        [Fact]
        public void ADigitalAndAnAnalogSystemAreCreatedEditedAndOneDeleted()
        {
            var page = Show<FrmDigitEmergencySystem>("DigitEmergencySystemModule");
            var strip = Find<ToolStrip>(page, "toolStrip1");
            // The Create button's drop-down items are looked up by their designer names, so these
            // keys must match the menu items exactly.
            var create = ((ToolStripDropDownButton)strip.Items["btn_Create"]).DropDownItems;
            var list = Find<ListView>(page, "lv_Sys");
            // Set inside the Ui.Run closure and checked only after the save, so the channel name
            // is read while the page is still live.
            string revert = null;
            Ui.Run(() =>
            {
                // One digital and two analog systems are created here, and the delete below
                // removes one analog system, leaving one of each.
                create["数字报警系统ToolStripMenuItem"].PerformClick();
                create["模拟报警系统ToolStripMenuItem"].PerformClick();
                create["模拟报警系统ToolStripMenuItem"].PerformClick();

                list.Items[1].Selected = true;
                // The name editor is the TextBox inside the ucTextPresentation. SelectAll makes
                // the typed text replace the existing name instead of adding to it.
                var name = Find<TextBox>(Find<ucTextPresentation>(page, "txt_Name"), "textBox1");
                name.SelectAll();
                Typing.Type(name, "Lone worker");
                Find<ComboBox>(Find<ucComboBoxPresentation>(page, "uc_Type"), "comboBox1").SelectedIndex = 1;
                Find<ComboBox>(Find<ucComboBoxPresentation>(page, "uc_Mode"), "comboBox1").SelectedIndex = 0;
                // The analog system offers the analog channels after "none" and "current channel".
                var channels = Find<ComboBox>(Find<ucComboBoxPresentation>(page, "uc_RevertChannel"), "comboBox1");
                // Combo index 3 is stored as RevertChannel 1, as the assertions below show, so the
                // stored value is not the combo position.
                channels.SelectedIndex = 3;
                revert = ((ChannelData)channels.SelectedItem).Name;
                // The retry count is set through the control's Value rather than typed.
                Find<ucNumberPresentation>(page, "uc_ImpoliteRetries").Value = 6;
            });
            // The second argument answers the confirmation raised by mm_Del with Yes, so the
            // selected row is actually removed.
            Ui.Run(() => { list.Items[2].Selected = true; strip.Items["mm_Del"].PerformClick(); }, DialogResult.Yes);

            var systems = SaveAndReopen().Get<ModuleDataDigitEmergencySystem>().SystemInfoList;
            // AnaOrDig 1 is read as analog here. After the delete, the saved list holds the
            // digital system at index 5 and the analog one at index 1.
            Assert.Equal(new[] { "5 digital", "1 analog" }, systems.Select(s => $"{s.Index} {(s.AnaOrDig == 1 ? "analog" : "digital")}"));
            var edited = systems[1];
            // The four edited fields are compared as one tuple, so a mismatch shows all of them
            // together.
            Assert.Equal(("Lone worker", 1, 0, 6), (edited.Name, edited.Type, edited.Mode, edited.ImpoliteRetries));
            Assert.Equal("PMR446 CH1", revert);
            Assert.Equal(1, edited.RevertChannel);
        }

        [Fact]
        public void AnEmptiedNameIsSavedAsSysAndItsIndex()
        {
            var page = Show<FrmDigitEmergencySystem>("DigitEmergencySystemModule");
            var create = ((ToolStripDropDownButton)Find<ToolStrip>(page, "toolStrip1").Items["btn_Create"]).DropDownItems;
            var list = Find<ListView>(page, "lv_Sys");
            Ui.Run(() =>
            {
                create["模拟报警系统ToolStripMenuItem"].PerformClick();
                list.Items[0].Selected = true;
                // The name is cleared through Value instead of being typed.
                Find<ucTextPresentation>(page, "txt_Name").Value = "";
                Find<ComboBox>(Find<ucComboBoxPresentation>(page, "uc_Type"), "comboBox1").SelectedIndex = 1;
            });

            var system = SaveAndReopen().Get<ModuleDataDigitEmergencySystem>().SystemInfoList[0];
            // An empty name is saved as "sys " plus the system's own index, for example "sys 1"
            // for index 1.
            Assert.Equal("sys " + system.Index, system.Name);
        }

        [Fact]
        public void ALanguageSwitchKeepsTheSelectedSystemsAlarmType()
        {
            var page = Show<FrmDigitEmergencySystem>("DigitEmergencySystemModule");
            var create = ((ToolStripDropDownButton)Find<ToolStrip>(page, "toolStrip1").Items["btn_Create"]).DropDownItems;
            Ui.Run(() =>
            {
                create["模拟报警系统ToolStripMenuItem"].PerformClick();
                Find<ListView>(page, "lv_Sys").Items[0].Selected = true;
                // "Normal" (1); a new system starts with 0.
                Find<ComboBox>(Find<ucComboBoxPresentation>(page, "uc_Type"), "comboBox1").SelectedIndex = 1;
                // Switching to the other language and then back rebuilds the page's texts. The
                // assertion checks that the chosen type is not reset to the new-system default of
                // 0.
                var lang = Settings.LangDef;
                Form.ChangeLanguage(lang == "en" ? "zh-cn" : "en");
                Form.ChangeLanguage(lang);
            });

            Assert.Equal(1, SaveAndReopen().Get<ModuleDataDigitEmergencySystem>().SystemInfoList[0].Type);
        }
    }
}
