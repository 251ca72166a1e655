/*
 * Drives the quick-message page. xUnit builds a new instance for each test, so the constructor
 * docks a fresh page every time. Click presses a toolbar item and answers any box it raises, and
 * Edit types into a row's colMsg cell. Each test then saves, reopens and checks Msg.MsgList.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class FastMsgPageTests : PageTestBase
    {
        private readonly frm_FastMsgModule _page;

        /// <summary>
        /// Looked up on every use, so it always refers to the grid of the page in _page.
        /// </summary>
        private DataGridView Grid => Find<DataGridView>(_page, "dgv_Msg");

        public FastMsgPageTests() => _page = Show<frm_FastMsgModule>("FastMsgModule");

        /// <summary>
        /// Cancel is the default answer, which fits clicks that raise no box.
        /// </summary>
        private void Click(string item, DialogResult answer = DialogResult.Cancel) =>
            Ui.Run(() => Find<ToolStrip>(_page, "toolStrip1").Items[item].PerformClick(), answer);

        private void Edit(int row, string keys)
        {
            Grid.CurrentCell = Grid.Rows[row].Cells["colMsg"];
            Grid.BeginEdit(true);
            Typing.Type((TextBox)Grid.EditingControl, keys);
            Grid.EndEdit();
        }

        [Fact]
        public void MessagesAreAddedAndEditedWithinTheLengthLimit()
        {
            Click("mm_Create");
            Click("mm_Create");
            // Captured before the edit so the test can show that erasing row 2 to empty leaves its
            // message unchanged.
            var old = Data.Msg.MsgList[2].Content;
            Ui.Run(() =>
            {
                // 15 two-byte characters and "abc" pass the 32-byte limit at "c".
                Edit(1, new string('短', 15) + "abc");
                Edit(2, "\b");
            });

            // The saved count stays 3.
            var messages = SaveAndReopen().Msg.MsgList;
            Assert.Equal(3, messages.Count);
            Assert.Equal(new string('短', 15) + "ab", messages[1].Content);
            Assert.Equal(old, messages[2].Content);
        }

        [Fact]
        public void SelectedMessagesAreRemovedAndTheRestCleared()
        {
            Click("mm_Create");
            Click("mm_Create");
            Ui.Run(() =>
            {
                Grid.ClearSelection();
                Grid.Rows[0].Selected = true;
                Grid.Rows[2].Selected = true;
            });
            // Rows 0 and 2 are removed after Yes, so only the message with index 2 remains.
            Click("mm_Remove", DialogResult.Yes);
            Assert.Equal(new byte[] { 2 }, SaveAndReopen().Msg.MsgList.Select(m => m.Index));

            // After the reopen, a new page is docked, because the earlier page belonged to the
            // file that was replaced.
            var page = Show<frm_FastMsgModule>("FastMsgModule");
            Ui.Run(() => Find<ToolStrip>(page, "toolStrip1").Items["mm_Clear"].PerformClick(), DialogResult.Yes);
            Assert.Empty(SaveAndReopen().Msg.MsgList);
        }

        [Fact]
        public void AMessageIsAddedAfterClearingWithALaterRowCurrent()
        {
            Click("mm_Create");
            // Row 1 is made current before clearing, so the following create has to cope with a
            // current row that no longer exists.
            Ui.Run(() => Grid.CurrentCell = Grid.Rows[1].Cells["colMsg"]);
            Click("mm_Clear", DialogResult.Yes);
            Click("mm_Create");

            // The counter label reads "1 / 8" after the create.
            Assert.Equal("1 / 8", Find<Label>(_page, "label1").Text);
            Assert.Single(SaveAndReopen().Msg.MsgList);
        }
    }
}
