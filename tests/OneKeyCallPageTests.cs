/*
 * Drives the one-key-call page. OpenEditor clicks a grid row's edit button, and the uc_PTA2 editor
 * fills in the slot: a call type, then either a contact with a function and message or an analog
 * DTMF row. OK then writes the slot. The test checks the grid's displayed cells and the saved List
 * of slots.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class OneKeyCallPageTests : PageTestBase
    {
        [Fact]
        public void ASlotGetsADigitalContactWithAFunctionAndAMessageOrAnAnalogDtmfRow()
        {
            var page = Show<frm_OneKeyCall>("OneKeyCallModule");
            var grid = Find<DataGridView>(page, "dgv_Channels");
            // The editor is held in a private field, so it is read by reflection.
            var editor = (uc_PTA2)typeof(frm_OneKeyCall).GetField("_ucAn", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(page);
            var cells = new string[3];
            Ui.Run(() =>
            {
                // Slot 1: digital, the group call "Talk Group 1", function 1 (message), message 1.
                OpenEditor(grid, 0);
                // Combo index 1 chooses digital and index 2 analog, and each is stored as CallMode
                // 1 or 2.
                Find<ComboBox>(editor, "comboBox1").SelectedIndex = 1;
                Find<ListView>(editor, "lv_Contacts").Items[0].Selected = true;
                var functions = Find<ListBox>(editor, "ucListBoxEx1");
                // The function list is searched for FuncIndex 1 rather than selected by position.
                // If no item has FuncIndex 1, FindIndex returns -1 and nothing is selected.
                functions.SelectedIndex = functions.Items.Cast<object>().ToList().FindIndex(f => ((KeyFuncDefItem)f).FuncIndex == 1);
                Find<ListView>(editor, "lv_Msg").Items[0].Selected = true;
                Find<Button>(editor, "btn_OK").PerformClick();

                // Slot 2: analog, DTMF row 5.
                OpenEditor(grid, 1);
                Find<ComboBox>(editor, "comboBox1").SelectedIndex = 2;
                // DTMF row 5 is stored as ContactId 5 with FuncIndex 0, and the grid shows it as
                // "DTMF:5".
                Find<ListView>(editor, "lv_Pttid").Items[5].Selected = true;
                Find<Button>(editor, "btn_OK").PerformClick();

                // The formatted cells are read inside Ui.Run, while the grid is on the UI thread.
                cells[0] = grid.Rows[0].Cells["colContact"].FormattedValue.ToString();
                cells[1] = grid.Rows[0].Cells["colAction"].FormattedValue.ToString();
                cells[2] = grid.Rows[1].Cells["colContact"].FormattedValue.ToString();
            });

            Assert.Equal(new[] { "Talk Group 1", Typing.Text("OneKeyCallModule.OptType.1"), "DTMF:5" }, cells);
            var slots = SaveAndReopen().Get<Data.ModuleDataPushToCall>().List;
            Assert.Equal((1, 1, 1, 1), (slots[0].CallMode, slots[0].ContactId, slots[0].FuncIndex, slots[0].ShortMsgId));
            Assert.Equal((2, 5, 0), (slots[1].CallMode, slots[1].ContactId, slots[1].FuncIndex));
        }

        /// <summary>
        /// A click on the row's edit button.
        /// </summary>
        private static void OpenEditor(DataGridView grid, int row) =>
            typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { new DataGridViewCellEventArgs(0, row) });
    }
}
