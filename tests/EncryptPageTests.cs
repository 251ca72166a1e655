/*
 * Drives the key page by choosing an algorithm in ucEncryptAlg and typing keys into the dgv_Keys
 * grid through its editing TextBox. After save and reopen, it checks EncryptInfo: the algorithm
 * ID, each basic key's Content and Len, and each enhanced key's Len and EnContent. EnContent packs
 * eight hex digits per 32-bit word, with the first digit most significant.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class EncryptPageTests : PageTestBase
    {
        [Fact]
        public void TheAlgorithmAndABasicAndAnEnhancedKeyAreSavedWithTheirLengths()
        {
            var page = Show<frm_MimaListModule>("MimaListModule");
            var grid = Find<DataGridView>(page, "dgv_Keys");
            Ui.Run(() =>
            {
                // AES256: enhanced keys of 64 hex digits.
                Find<ComboBox>(Find<ucComboBoxPresentation>(page, "ucEncryptAlg"), "comboBox1").SelectedIndex = 1;

                // The basic key takes letters and digits, at most 16.
                grid.CurrentCell = grid.Rows[0].Cells["colContent"];
                // BeginEdit(true) selects the cell's text so typing replaces it, and EndEdit
                // commits the value to the row.
                grid.BeginEdit(true);
                // The hyphen is rejected and the text stops at 16 characters, so
                // "Key-42abcdefghijklmn" is stored as "Key42abcdefghijk": "Key42" is 5 characters
                // and "abcdefghijk" is 11.
                Typing.Type((TextBox)grid.EditingControl, "Key-42abcdefghijklmn");
                grid.EndEdit();

                // The enhanced key takes 0-9 and A-F, at most 64, padded with F on leaving.
                grid.CurrentCell = grid.Rows[1].Cells["colCodeSimple"];
                grid.BeginEdit(true);
                var box = (TextBox)grid.EditingControl;
                // Lowercase a and b are dropped and uppercase C is kept, leaving the digits
                // "12C3".
                Typing.Type(box, "12abC3");
                // OnLostFocus is protected, so it is invoked by reflection to trigger the padding
                // that happens on leaving. "12C3" becomes 64 digits: the word 0x12C3FFFF followed
                // by seven words of 0xFFFFFFFF.
                typeof(Control).GetMethod("OnLostFocus", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { EventArgs.Empty });
                grid.EndEdit();
                grid.CurrentCell = grid.Rows[2].Cells["colCodeSimple"];
                grid.BeginEdit(true);
                // Eighty hex digits are typed and only the first 64 are kept. These pack into 8
                // words alternating 0x01234567 and 0x89ABCDEF.
                Typing.Type((TextBox)grid.EditingControl, string.Concat(Enumerable.Repeat("0123456789ABCDEF", 5)));
                grid.EndEdit();
            });

            var info = SaveAndReopen().Get<Data.ModuleDataEncrypt>().EncryptInfo;
            // Combo index 1 is stored as algorithm ID 5.
            Assert.Equal(5, info.EncryptAlgID);
            Assert.Equal(("Key42abcdefghijk", 16), (info.EncList[0].Content, info.EncList[0].Len));
            Assert.Equal(64, info.EnhanceEncList[1].Len);
            Assert.Equal(new[] { 0x12C3FFFFu }.Concat(Enumerable.Repeat(0xFFFFFFFFu, 7)), info.EnhanceEncList[1].EnContent);
            Assert.Equal(64, info.EnhanceEncList[2].Len);
            Assert.Equal(Enumerable.Repeat(new[] { 0x01234567u, 0x89ABCDEFu }, 4).SelectMany(w => w), info.EnhanceEncList[2].EnContent);
        }

        [Fact]
        public void EscapeOrAnEmptyBoxKeepsAKey()
        {
            var page = Show<frm_MimaListModule>("MimaListModule");
            var grid = Find<DataGridView>(page, "dgv_Keys");
            Ui.Run(() =>
            {
                // Both columns of row 0 first receive "12345ABCDE". The basic key keeps all 10
                // characters, and the enhanced key keeps 10 hex digits without padding, since no
                // focus loss occurs here.
                foreach (var column in new[] { "colContent", "colCodeSimple" })
                {
                    grid.CurrentCell = grid.Rows[0].Cells[column];
                    grid.BeginEdit(true);
                    Typing.Type((TextBox)grid.EditingControl, "12345ABCDE");
                    grid.EndEdit();
                }
                // The basic key's editor is left with Escape, the enhanced key's typed into and erased to empty.
                grid.CurrentCell = grid.Rows[0].Cells["colContent"];
                grid.BeginEdit(true);
                // ProcessDialogKey is protected, so Escape is sent by reflection to cancel the
                // open edit without committing.
                typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Escape });
                grid.CurrentCell = grid.Rows[0].Cells["colCodeSimple"];
                grid.BeginEdit(true);
                // The typed "1" is erased with a backspace, leaving an empty box. EndEdit then
                // keeps the earlier key instead of storing nothing.
                Typing.Type((TextBox)grid.EditingControl, "1\b");
                grid.EndEdit();
            });

            var info = SaveAndReopen().Get<Data.ModuleDataEncrypt>().EncryptInfo;
            Assert.Equal(("12345ABCDE", 10), (info.EncList[0].Content, info.EncList[0].Len));
            // With Len 10, only the first eight digits fill word 0, giving 0x12345ABC.
            Assert.Equal((10, 0x12345ABCu), (info.EnhanceEncList[0].Len, info.EnhanceEncList[0].EnContent[0]));
        }

        [Fact]
        public void AReopenedEnhancedKeyIsCutToItsFirstDigitsOnASwitchToArc4()
        {
            var page = Show<frm_MimaListModule>("MimaListModule");
            Ui.Run(() =>
            {
                // Index 1 allows 64-digit enhanced keys, and a full 64-digit key is saved with it.
                Find<ComboBox>(Find<ucComboBoxPresentation>(page, "ucEncryptAlg"), "comboBox1").SelectedIndex = 1;
                var grid = Find<DataGridView>(page, "dgv_Keys");
                grid.CurrentCell = grid.Rows[0].Cells["colCodeSimple"];
                grid.BeginEdit(true);
                Typing.Type((TextBox)grid.EditingControl, string.Concat(Enumerable.Repeat("0123456789ABCDEF", 4)));
                grid.EndEdit();
            });
            SaveAndReopen();

            // The page is docked again because the reopen replaced the file the earlier page was
            // showing.
            page = Show<frm_MimaListModule>("MimaListModule");
            Ui.Run(() => Find<ComboBox>(Find<ucComboBoxPresentation>(page, "ucEncryptAlg"), "comboBox1").SelectedIndex = 0);

            var key = SaveAndReopen().Get<Data.ModuleDataEncrypt>().EncryptInfo.EnhanceEncList[0];
            // Switching to index 0 after the reopen cuts the key to 10 digits. "01234567" fills
            // word 0, and the remaining "89" leaves word 1 at 0x89.
            Assert.Equal((10, 0x01234567u, 0x89u), (key.Len, key.EnContent[0], key.EnContent[1]));
        }
    }
}
