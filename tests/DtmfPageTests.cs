/*
 * Drives the DTMF page through its lists, code grid and fields, then saves and reopens the file
 * and checks what comes back. The helpers find controls by name within the page. EditCode types
 * into one cell of the code grid, Retype replaces a field's text key by key, and Choose picks a
 * drop-down entry. Every change runs inside Ui.Run before SaveAndReopen reads the saved data.
 */
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    public class DtmfPageTests : PageTestBase
    {
        private readonly FrmDtmfSysModule _page;

        public DtmfPageTests() => _page = Show<FrmDtmfSysModule>("DtmfSysModule");

        private void EditCode(int row, string keys)
        {
            var grid = Find<DataGridView>(_page, "dgv_DtmfEnc");
            grid.CurrentCell = grid.Rows[row].Cells["Col_DtmfEnc"];
            grid.BeginEdit(true);
            // Keys go through the cell editor's KeyPress handlers, so its filter and length limit
            // decide what stays, as the asserts below check.
            Typing.Type((TextBox)grid.EditingControl, keys);
            grid.EndEdit();
        }

        private void Retype(string id, string keys)
        {
            var box = Find<TextBox>(Find<ucTextPresentationDefault>(_page, id), "textBox1");
            // Selecting all first makes the first typed key replace the whole text, so a lone
            // backspace empties the field.
            box.SelectAll();
            Typing.Type(box, keys);
        }

        private void Choose(string combo, int index) => Find<ComboBox>(Find<ucComboBoxDefault>(_page, combo), "comboBox1").SelectedIndex = index;

        [Fact]
        public void SystemsCodesPttIdTemplatesAndBasicIdsAreSaved()
        {
            Ui.Run(() =>
            {
                Find<ListView>(_page, "lv_DtmfSys").Items[2].Selected = true;
                Find<ucCheck>(_page, "uc_sys_SideTone").ValueOn = true;
                Find<ucNumberPresentationIncDefault>(_page, "uc_sys_PreTime").Value = 300;
                Find<ucNumberPresentationIncDefault>(_page, "uc_sys_CodeDur").Value = 105;
                Find<ucNumberPresentationIncDefault>(_page, "uc_sys_CodeInterval").Value = 120;
                Find<ucNumberPresentationIncDefault>(_page, "uc_sys_ResetTime").Value = 4.2m;

                // Only 0-9, A-D, * and # are taken (a-d as A-D), and at most 16 of them.
                EditCode(3, "12ab*#xE9");
                // Twenty digits, of which only the first 16 are kept.
                EditCode(4, "12345678901234567890");

                Find<ListView>(_page, "lv_PttMb").Items[31].Selected = true;
                Find<ComboBox>(_page, "coBox_Sys").SelectedIndex = 2;
                Find<ComboBox>(_page, "coBox_PttTxMode").SelectedIndex = 3;
                Find<ComboBox>(_page, "coBox_PttIDMode").SelectedIndex = 1;
                Find<ComboBox>(_page, "coBox_StartCode").SelectedIndex = 4;
                Find<ComboBox>(_page, "coBox_EndCode").SelectedIndex = 16;

                Retype("uc_SelfID", "\b");
                Retype("uc_KillCode", "abcd");
                Retype("uc_WakeCode", "9*#1");
                Choose("uc_Delimiter", 6);
                Choose("uc_GroupCode", 1);
                Choose("uc_DecResponse", 3);
                Choose("uc_KWCode", 1);
                Choose("uc_KillType", 1);
                Find<ucNumberPresentationIncDefault>(_page, "uc_AutoResetTime").Value = 7;
            });

            var dm = SaveAndReopen().Get<Data.ModuleDataDTMF>();
            var sys = dm.DtmfSysList[2];
            // The reset time entered as 4.2 reads back as 42.
            Assert.Equal((1, 300, 105, 120, 42), (sys.SideTone, sys.PreTime, sys.DuraTime, sys.IntervalTime, sys.RetsetTime));
            // From "12ab*#xE9", x and E are dropped and a and b become upper case.
            Assert.Equal("12AB*#9", dm.DtmfEncList[3].ContentString);
            Assert.Equal("1234567890123456", dm.DtmfEncList[4].ContentString);
            var ptt = dm.DtmfPttList[31];
            Assert.Equal((2, 3, 1, 4, 16), (ptt.SysIdx, ptt.SendMode, ptt.Mode, ptt.UpLineIdx, ptt.DnLineIdx));
            // An emptied id keeps its place: the codes after it read back where they were.
            Assert.Equal(("", 0), (dm.SelfID, dm.SelfIDLenth));
            Assert.Equal(("ABCD", 4), (dm.KillCode, dm.KillCodeLength));
            Assert.Equal(("9*#1", 4), (dm.WakeCode, dm.WakeCodeLength));
            // Delimiter entry 6 reads back as 15 and group code entry 1 as 10, so these drop-downs
            // store a value rather than the entry's position.
            Assert.Equal((15, 10, 3, 1, 1, 7), (dm.Delimiter, dm.GroupCode, dm.DecResponse, dm.KWCode, dm.KillType, dm.AutoResetTime));
        }

        [Fact]
        public void EachCodeCharacterIsStoredAsOneByteFrom0To15()
        {
            Ui.Run(() => EditCode(0, "0123456789ABCD*#"));

            var code = SaveAndReopen().Get<Data.ModuleDataDTMF>().DtmfEncList[0];
            // The stored bytes run 0 to 15 in the order typed, and ContentString turns them back
            // into the same characters.
            Assert.Equal(Enumerable.Range(0, 16).Select(i => (byte)i), code.Content);
            Assert.Equal("0123456789ABCD*#", code.ContentString);
        }
    }
}
