/*
 * Drives the buttons page, whose TableLayoutPanel holds, for each key, a label and two function
 * combo boxes. Tests choose functions by KeyFunc.Value and check the lists offered to each press.
 * After save and reopen, they read the result from ModuleDataKF(8).
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class KeysPageTests : PageTestBase
    {
        /// <summary>
        /// Each access docks the page and looks up the table again.
        /// </summary>
        private TableLayoutPanel Table => Find<TableLayoutPanel>(Show<FrmButtonsModule>("ButtonsModule"), "tableLayoutPanel1");

        /// <summary>
        /// Row 0 is the header; column 0 the key, 1 the short press, 2 the long press.
        /// </summary>
        private static T Cell<T>(TableLayoutPanel table, int col, int row) where T : Control => (T)table.GetControlFromPosition(col, row);

        /// <summary>
        /// Single throws if the value is not offered, or is offered more than once, so a missing
        /// function fails the test at this point.
        /// </summary>
        private static void Choose(ComboBox combo, int func) => combo.SelectedItem = combo.Items.Cast<KeyFunc>().Single(f => f.Value == func);

        [Fact]
        public void AKeysShortAndLongPressFunctionsSurviveSaveAndReopen()
        {
            var table = Table;
            Ui.Run(() =>
            {
                // Row 1's label is the localized word for "Key" followed by " 1".
                Assert.Equal(Core.App.Instance.ModuleService.I18N.GetString("ButtonsModule.Key") + " 1", Cell<Label>(table, 0, 1).Text);
                // Table row r corresponds to KeyFuncs[r - 1]: row 1 short press is keys[0], and
                // row 3 long press is keys[2].
                Choose(Cell<ComboBox>(table, 1, 1), 34);
                Choose(Cell<ComboBox>(table, 2, 3), 58);
            });

            var data = SaveAndReopen();
            var keys = data.Get<Data.ModuleDataKF>(8).KeyFuncs;
            Assert.Equal("34 58", $"{keys[0].FuncIndexOfShortPress} {keys[2].FuncIndexOfLongPress}");
            // The file header's function list keeps 8 entries.
            Assert.Equal(8, data.Header.RadioFuncDefs.Funcs.Count);
        }

        [Fact]
        public void EachPressOffersOnlyTheFunctionsMadeForIt()
        {
            var table = Table;
            string shortFuncs = null, longFuncs = null;
            // Reads the values offered by the combo in column 1 or 2 of row 1, joined with spaces.
            string Offered(int col) => string.Join(" ", Cell<ComboBox>(table, col, 1).Items.Cast<KeyFunc>().Select(f => f.Value));
            Ui.Run(() => (shortFuncs, longFuncs) = (Offered(1), Offered(2)));

            // The template's functions (press mode): 0, 17, 21, 34, 63 (both), 31 (short), 22, 58 (long).
            Assert.Equal("0 17 21 31 34 63", shortFuncs);
            Assert.Equal("0 17 21 22 34 58 63", longFuncs);
        }
    }
}
