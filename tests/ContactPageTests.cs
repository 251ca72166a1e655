using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class ContactPageTests : PageTestBase
    {
        private FrmPCallModule _page;

        private DataGridView Grid => Find<DataGridView>(_page, "dgv_Contact");

        private List<string> Click(string item, DialogResult answer = DialogResult.Cancel) =>
            Ui.Run(() => Find<ToolStrip>(_page, "toolStrip1").Items[item].PerformClick(), answer);

        public ContactPageTests() => _page = Show<FrmPCallModule>("PCallModule");

        [Fact]
        public void EachKindIsCreatedButASecondAllCallAndAFullListAreRefused()
        {
            Click("mm_C1");
            Click("mm_C2");
            Click("mm_C3");
            Assert.Equal(new[] { Typing.Text("G.Warn") }, Click("mm_C3"));
            for (var i = 0; i < 4; i++)
                Click("mm_C1");
            Assert.Equal(new[] { Typing.Text("G.Info") }, Click("mm_C1"));

            var types = SaveAndReopen().Ct.L.Select(c => c.Type.ToString()).ToList();
            Assert.Equal("GroupCall IndividualCall GroupCall AllCall", string.Join(" ", types.Take(4)));
            Assert.Equal(8, types.Count);
        }

        [Fact]
        public void NameAndNumberAreEditedInTheGridWithinTheLimitAndInThePopupEditor()
        {
            Click("mm_C1");
            Click("mm_C1");
            Ui.Run(() =>
            {
                Edit(1, "colName", "Base");
                // The name slot holds 16 bytes: a Chinese character, two bytes, no longer fits
                // after fifteen letters.
                Edit(2, "colName", "ABCDEFGHIJKLMNO中P");
                // The number may not pass 16776415: the key that would pass it gives the limit.
                Edit(1, "colNum", "1677641x9");
                // A click on the second row's Edit button opens the popup editor.
                typeof(DataGridView).GetMethod("OnCellContentClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Grid, new object[] { new DataGridViewCellEventArgs(1, 0) });
                var editor = (ucContact)typeof(FrmPCallModule).GetField("_ucEditor", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(_page);
                Find<TextBox>(editor, "txt_Name").Text = "Field";
                Find<RadioButton>(editor, "rb_G").Checked = true;
                Find<NumericUpDown>(editor, "uc_Num").Value = 4321;
                Find<Button>(editor, "btn_OK").PerformClick();
            });

            var contacts = SaveAndReopen().Ct.L;
            Assert.Equal(("Field", 4321u, PCallInfoType.GroupCall), (contacts[0].Name, contacts[0].Code, contacts[0].Type));
            Assert.Equal(("Base", 16776415u), (contacts[1].Name, contacts[1].Code));
            Assert.Equal("ABCDEFGHIJKLMNOP", contacts[2].Name);
        }

        [Fact]
        public void ThePopupEditorKeepsTheNameToItsSlotInTheFile()
        {
            Ui.Run(() =>
            {
                Mouse.Click(Grid, 1, 0);
                var editor = Mouse.Field<ucContact>(_page, "_ucEditor");
                var name = Find<TextBox>(editor, "txt_Name");
                name.Clear();
                // The name slot holds 16 bytes, as the grid's name column allows.
                Typing.Type(name, "ABCDEFGHIJKLMNOPQRST");
                Assert.Equal("ABCDEFGHIJKLMNOP", name.Text);
                Find<Button>(editor, "btn_OK").PerformClick();
                Assert.Equal("ABCDEFGHIJKLMNOP", Grid.Rows[0].Cells["colName"].Value);
            });
            Assert.Equal("ABCDEFGHIJKLMNOP", SaveAndReopen().Ct.L[0].Name);
        }

        [Fact]
        public void SelectedContactsAreDeletedAndTheRestCleared()
        {
            Click("mm_C1");
            Click("mm_C2");
            Ui.Run(() =>
            {
                Grid.ClearSelection();
                Grid.Rows[0].Selected = true;
                Grid.Rows[2].Selected = true;
            });
            Click("mm_Del", DialogResult.Yes);
            Assert.Equal(new ushort[] { 2 }, SaveAndReopen().Ct.L.Select(c => c.Idx));

            _page = Show<FrmPCallModule>("PCallModule");
            Click("mm_Clear", DialogResult.Yes);
            Assert.Empty(SaveAndReopen().Ct.L);
        }

        [Fact]
        public void TheChainFollowsTheListThroughCreateAndDelete()
        {
            Click("mm_C1");
            Click("mm_C2");
            Ui.Run(() => { Grid.ClearSelection(); Grid.Rows[1].Selected = true; });
            Click("mm_Del", DialogResult.Yes);
            Click("mm_C3");

            // Slot 2 is taken again, at the end of the chain: 1 -> 3 -> 2.
            Assert.Equal(new ushort[] { 1, 3, 2 }, Chain());
            Assert.Equal(new ushort[] { 1, 3, 2 }, SaveAndReopen().Ct.L.Select(c => c.Idx));
            Assert.Equal(new ushort[] { 1, 3, 2 }, Chain());
        }

        /// <summary>
        /// The slots from the head along NextNode, stopping at 0 or after as many steps as slots.
        /// </summary>
        private List<ushort> Chain()
        {
            var ct = Data.Ct;
            var chain = new List<ushort>();
            for (var idx = ct.L[0].Idx; idx != 0 && chain.Count <= ct.MAX_CONTACTS_CN; idx = ct.Get(idx).NextNode)
                chain.Add(idx);
            return chain;
        }

        private void Edit(int row, string column, string keys)
        {
            Grid.CurrentCell = Grid.Rows[row].Cells[column];
            Grid.BeginEdit(true);
            Typing.Type((TextBox)Grid.EditingControl, keys);
            Grid.EndEdit();
        }
    }

    /// <summary>
    /// Types into a text box as a person would: each key goes through the box's KeyPress handlers
    /// and, unless one of them handles it, lands at the caret within the box's MaxLength.
    /// </summary>
    static class Typing
    {
        /// <summary>
        /// The text of a language key in the language shown.
        /// </summary>
        public static string Text(string key) => Core.App.Instance.ModuleService.I18N.GetString(key);

        public static void Type(TextBox box, string keys)
        {
            foreach (var key in keys)
            {
                var e = new KeyPressEventArgs(key);
                typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
                if (e.Handled)
                    continue;
                if (e.KeyChar == '\b')
                {
                    if (box.SelectionLength == 0 && box.SelectionStart > 0)
                        box.Select(box.SelectionStart - 1, 1);
                    box.SelectedText = "";
                }
                else if (box.MaxLength <= 0 || box.TextLength - box.SelectionLength < box.MaxLength)
                    box.SelectedText = e.KeyChar.ToString();
            }
        }
    }
}
