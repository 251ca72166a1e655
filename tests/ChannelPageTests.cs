/*
 * Drives the channel page and its popup editors through their controls, then checks the channel
 * image that a save and reload gives back. Mouse supplies what has no public call: it raises a
 * grid cell's click events by reflection and reads the page's private popup, editors and context
 * menu by field name. Each test shows the pages it needs, acts inside Ui.Run, whose result the
 * asserts compare with localized texts such as G.Warn, and then reads Data or the result of
 * SaveAndReopen. Some tests set fields in Data first, which the page must then carry along or
 * clear.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Modules;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Xunit;

namespace Ralmevik.TELDAREL.Cps.Tests
{
    /// <summary>
    /// What a mouse does that has no public call: a click on a grid cell, and the parts of a page
    /// reached only on screen (its popup editors and context menus).
    /// </summary>
    static class Mouse
    {
        /// <summary>
        /// Raises CellClick then CellContentClick, as a click on the cell's content does.
        /// </summary>
        public static void Click(DataGridView grid, int column, int row)
        {
            // Both handlers are protected, so they are found by reflection and invoked in this
            // order with one shared argument; in these tests column 0 opens the row's editor and
            // column 1 ticks the row. A name GetMethod cannot find gives null, and the test fails
            // with a NullReferenceException.
            foreach (var name in new[] { "OnCellClick", "OnCellContentClick" })
                typeof(DataGridView).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>
        /// GetField with NonPublic finds only fields declared on the page's own runtime type, not
        /// private ones of its base classes; a wrong name gives null and GetValue then throws.
        /// </summary>
        public static T Field<T>(object page, string name) => (T)page.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(page);
    }

    public class ChannelPageTests : PageTestBase
    {
        /// <summary>
        /// Expected texts come from the loaded language, so the asserts do not depend on which
        /// language is active.
        /// </summary>
        private static string Text(string key) => App.Instance.ModuleService.I18N.GetString(key);

        /// <summary>
        /// The item collection's string indexer gives null for an unknown name, so a renamed button
        /// fails at PerformClick.
        /// </summary>
        private static ToolStripItem Tool(Control page, string name) => Find<ToolStrip>(page, "toolStrip1").Items[name];

        [Fact]
        public void NewChannelsAreGroupedByTypeAndEditedInTheirEditors()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() =>
            {
                // The create items fill free slots in click order: analog goes to slot 6, DMR to 7
                // and PDT to 8, where the edits and saved checks below look for them.
                var create = (ToolStripDropDownButton)Tool(page, "mm_CreateChannel");
                new[] { "mm_CreateA", "mm_CreateDMR", "mm_CreatePDT" }.ToList().ForEach(n => create.DropDownItems[n].PerformClick());
                // One node per channel group: with the new channels the groups hold 4, 2 and 3,
                // and the label counts 9 of 16 slots (six to begin with plus three).
                Assert.Equal(new[] { 4, 2, 3 }, Find<TreeView>(page, "treeView1").Nodes.Cast<TreeNode>().Select(n => n.Nodes.Count));
                Assert.Equal("9 / 16", Find<Label>(page, "label1").Text);

                var grid = Find<DataGridView>(page, "dgv_Channels");
                Mouse.Click(grid, 0, 6);
                var an = Mouse.Field<UcChannelAn>(page, "_ucAn");
                Find<ucTextPresentation>(an, "txt_Name").Value = "Repeater A";
                // Frequencies are entered in MHz and saved in Hz, so 145.5 becomes 145 500 000;
                // the sub-tone text 88.5 is saved as 885.
                Find<ucNumberPresentation>(an, "uc_Tx").Value = 145.5m;
                Find<ucNumberPresentation>(an, "uc_Rx").Value = 145.1m;
                Find<ComboBox>(Find<uc_TxCtcssCdcss>(an, "uc_TxCtcssCdcss"), "cbb_Main").SelectedIndex = 1;
                Find<ComboBox>(Find<uc_TxCtcssCdcss>(an, "uc_TxCtcssCdcss"), "cbb_Sub").Text = "88.5";
                // Receive entry 3 is saved as type 2 with the inverted flag set, so one entry
                // stands for a type plus that flag.
                Find<ComboBox>(Find<uc_TxCtcssCdcss>(an, "uc_RxCtcssCdcss"), "cbb_Main").SelectedIndex = 3;
                Find<ucCheck>(an, "uc_Power").ValueOn = false;
                Find<Button>(an, "btn_OK").PerformClick();

                Mouse.Click(grid, 0, 7);
                // Row 7 is a DMR channel, so the digital editor held in _ucDi opens, not the
                // analog one.
                var di = Mouse.Field<UcChannelDi>(page, "_ucDi");
                Assert.Equal("3 / 3", Find<Label>(di, "lbl_Cnt").Text);
                Find<ucTextPresentation>(di, "txt_Name").Value = "DMR Local";
                Find<ucNumberPresentation>(di, "uc_Tx").Value = 431.5m;
                Find<ucNumberPresentation>(di, "uc_Rx").Value = 438.9m;
                Find<ucComboBoxPresentation>(di, "uc_DefCall").SetDDLIndex(1);
                Find<ucTrackBarPresentation>(di, "uc_CC").Value = 7;
                Find<ucTrackBarPresentation>(di, "uc_Slot").Value = 2;
                // Prev and Next keep the edits; Close drops what is typed after them.
                Find<Button>(di, "btn_Prev").PerformClick();
                // Prev from slot 7 lands on slot 4, passing the PDT channel in slot 5 and the
                // analog one in slot 6, so it steps only among channels of the same type.
                Assert.Equal("DMR TS2", Find<ucTextPresentation>(di, "txt_Name").Value);
                Find<Button>(di, "btn_Next").PerformClick();
                // Back on slot 7 the name typed before Prev is still there, and this value, never
                // confirmed with OK, is what slot 7 saves.
                Assert.Equal("DMR Local", Find<ucTextPresentation>(di, "txt_Name").Value);
                Find<Button>(di, "btn_Prev").PerformClick();
                Find<ucTextPresentation>(di, "txt_Name").Value = "Dropped";
                Find<Button>(di, "btn_Close").PerformClick();

                // Slot 8 is the PDT channel; di is not fetched again, so the test relies on DMR
                // and PDT sharing the one digital editor.
                Mouse.Click(grid, 0, 8);
                Find<ucTextPresentation>(di, "txt_Name").Value = "PDT Net";
                Find<ucTrackBarPresentation>(di, "uc_CC").Value = 3;
                Find<Button>(di, "btn_OK").PerformClick();
            });

            var ch = SaveAndReopen().Ch.ChannelList;
            // The typed literals (u, byte, ushort) matter: Assert.Equal on boxed values never
            // finds an int equal to a byte, so each stored field type is checked too.
            Assert.Equal(new object[] { "Repeater A", 145500000u, 145100000u, (byte)1, (ushort)885, (byte)2, (byte)1, (ushort)19, (byte)0 },
                new object[] { ch[6].Name, ch[6].TxFreq, ch[6].RxFreq, ch[6].AnalogTxCtdcsType, ch[6].AnalogTxCtdcs, ch[6].AnalogRxCtdcsType, ch[6].AnalogRxDcsInvert, ch[6].AnalogRxCtdcs, ch[6].Power });
            Assert.Equal(new object[] { "DMR Local", (byte)3, 431500000u, 438900000u, (ushort)1, (byte)7, (byte)2 },
                new object[] { ch[7].Name, ch[7].Type, ch[7].TxFreq, ch[7].RxFreq, ch[7].TxContactsIndex, ch[7].CC, ch[7].Slot });
            Assert.Equal("DMR TS2", ch[4].Name);
            Assert.Equal(new object[] { "PDT Net", (byte)2, (byte)3 }, new object[] { ch[8].Name, ch[8].Type, ch[8].CC });
        }

        [Fact]
        public void TheEditorRefusesAnEmptyOrTooLongNameAndResetsAFrequencyOutsideTheBands()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            var grid = Find<DataGridView>(page, "dgv_Channels");
            UcChannelAn an = null;
            // A blank name and one of nine wide characters are refused with the same length error,
            // one box per attempt.
            foreach (var name in new[] { " ", "中继台中继台中继台" })
            {
                var boxes = Ui.Run(() =>
                {
                    // Row 0 is analog; an keeps this editor after the loop for the band check
                    // below.
                    Mouse.Click(grid, 0, 0);
                    an = Mouse.Field<UcChannelAn>(page, "_ucAn");
                    Find<ucTextPresentation>(an, "txt_Name").Value = name;
                    Find<Button>(an, "btn_OK").PerformClick();
                    // The editor stays open with the refused name, for it to be mended.
                    Assert.True(Mouse.Field<PopupControl.Popup>(page, "_popup1").Visible);
                    Assert.Equal(name, Find<ucTextPresentation>(an, "txt_Name").Value);
                });
                Assert.Equal(new[] { Text("ChannelModule.Editor.NameLenError") }, boxes);
            }
            Ui.Run(() =>
            {
                // With the digital editor refused and still open, a click on row 0 switches to the
                // analog editor, and the kept an instance takes the out-of-band value.
                Mouse.Click(grid, 0, 3);
                var di = Mouse.Field<UcChannelDi>(page, "_ucDi");
                Find<ucTextPresentation>(di, "txt_Name").Value = "";
                Find<Button>(di, "btn_OK").PerformClick();
                Assert.True(Mouse.Field<PopupControl.Popup>(page, "_popup1").Visible);
                Mouse.Click(grid, 0, 0);
                Find<ucNumberPresentation>(an, "uc_Rx").Value = 520m;
                // 520 MHz lies outside the accepted bands, and the field falls back to 400 instead
                // of keeping it.
                Assert.Equal(400m, Find<ucNumberPresentation>(an, "uc_Rx").Value);
            });
            // Read from Data without a save: no refused edit reached channel 0.
            Assert.Equal("UHF ANA 1", Data.Ch.ChannelList[0].Name);
        }

        [Fact]
        public void TheEditorOpensWholeInsideItsPopup()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() => Mouse.Click(Find<DataGridView>(page, "dgv_Channels"), 0, 0));
            Ui.Run(() =>
            {
                var popup = Mouse.Field<PopupControl.Popup>(page, "_popup1");
                var ok = Find<Button>(popup.Content, "btn_OK");
                // The OK button's rectangle is taken to screen and then to popup client
                // coordinates; Contains holds only if the whole button lies inside the popup.
                Assert.True(popup.ClientRectangle.Contains(popup.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle))));
            });
        }

        [Fact]
        public void ANewAnalogChannelHasNarrowChannelSpacing()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() =>
            {
                ((ToolStripDropDownButton)Tool(page, "mm_CreateChannel")).DropDownItems["mm_CreateA"].PerformClick();
                Mouse.Click(Find<DataGridView>(page, "dgv_Channels"), 0, 6);
                var an = Mouse.Field<UcChannelAn>(page, "_ucAn");
                Assert.Equal("12.5K", Find<ucComboBoxPresentation>(an, "uc_BandWidth").Value?.ToString());
                Find<Button>(an, "btn_OK").PerformClick();
            });
            // The 12.5K spacing shown for a new analog channel is kept in the image as 0.
            Assert.Equal(0, SaveAndReopen().Ch.ChannelList[6].AnalogBandWidth);
        }

        [Fact]
        public void DeletingTickedOrSelectedChannelsKeepsOneRenumbersAndCleansZonesAndScanLists()
        {
            // The zone and scan-list pages are shown first, and their lists are checked to follow
            // the renumbering.
            Show<FrmZoneModule>("ZoneModule");
            Show<FrmScanListModule>("ScanListModule");
            var page = Show<frm_ChannelModule>("ChannelModule");
            var grid = Find<DataGridView>(page, "dgv_Channels");
            Ui.Run(() =>
            {
                // Rows 1 and 3 are ticked; the delete acts on the ticks, and Yes answers its
                // confirmation.
                Mouse.Click(grid, 1, 1);
                Mouse.Click(grid, 1, 3);
                Tool(page, "btnDel").PerformClick();
            }, DialogResult.Yes);
            Assert.Equal(new[] { "UHF ANA 1", "VHF ANA 1", "DMR TS2", "PDT 1" }, Data.Ch.ChannelList.Where(c => c.Available).Select(c => c.Name));
            // Channels shift down over the gaps, so old 4 and 5 become 2 and 3; scan list 1 held
            // 0, 1 and 3, leaving only 0.
            Assert.Equal(new ushort[] { 0, 2, 3 }, Data.Zn.ZoneInfoList[0].ChannelList);
            Assert.Equal(new ushort[] { 0 }, Data.Sl.List[0].Channels);

            var boxes = Ui.Run(() =>
            {
                // Deleting every row is refused with a warning, so one channel always stays; the
                // three names left at the end show nothing went here.
                grid.SelectAll();
                Tool(page, "btnDel").PerformClick();
            }, DialogResult.Yes);
            Assert.Equal(new[] { Text("G.Warn") }, boxes);
            Ui.Run(() =>
            {
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                Tool(page, "btnDel").PerformClick();
            }, DialogResult.Yes);

            var data = SaveAndReopen();
            // A plain selection now deletes slot 0: zone entries 2 and 3 become 1 and 2, and the
            // scan list loses its only channel.
            Assert.Equal(new[] { "VHF ANA 1", "DMR TS2", "PDT 1" }, data.Ch.ChannelList.Where(c => c.Available).Select(c => c.Name));
            Assert.Equal(new ushort[] { 1, 2 }, data.Zn.ZoneInfoList[0].ChannelList);
            Assert.Empty(data.Sl.List[0].Channels);
        }

        [Fact]
        public void DeleteAllKeepsTheFirstChannelAndCleansScanAndRoamingLists()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            // Data changes after the page is shown: roaming list 1 gets channels 3 and 4, scan
            // list 1 a priority on channel 3, all of which Delete All must clear.
            Data.Roaming.List[0].Channels.AddRange(new short[] { 3, 4 });
            Data.Sl.List[0].PriorMode1 = 1;
            Data.Sl.List[0].PriorMode1ChannelIndex = 3;
            Ui.Run(() => Tool(page, "btn_DelAll").PerformClick(), DialogResult.Yes);

            var data = SaveAndReopen();
            // Only slot 0 remains; zone and scan list keep it, the priority on channel 3 resets to
            // 0/0, and the roaming list, which never held 0, is emptied.
            Assert.Equal(new[] { "UHF ANA 1" }, data.Ch.ChannelList.Where(c => c.Available).Select(c => c.Name));
            Assert.Equal(new ushort[] { 0 }, data.Zn.ZoneInfoList[0].ChannelList);
            Assert.Equal(new ushort[] { 0 }, data.Sl.List[0].Channels);
            Assert.Equal(new[] { 0, 0 }, new[] { data.Sl.List[0].PriorMode1, data.Sl.List[0].PriorMode1ChannelIndex }.Select(v => (int)v));
            Assert.Empty(data.Roaming.List[0].Channels);
        }

        [Fact]
        public void DeleteAllOnAnImageWhoseFirstSlotIsEmptyLeavesNoChannel()
        {
            // Slot 0 is emptied and saved before the page is shown, so the page opens on an image
            // with a free first slot.
            Data.Ch.ChannelList[0].Available = false;
            SaveAndReopen();
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() => Tool(page, "btn_DelAll").PerformClick(), DialogResult.Yes);

            // Delete All keeps slot 0 as it stands, and here it is empty, so no channel is left.
            Assert.Empty(SaveAndReopen().Ch.ChannelList.Where(c => c.Available));
        }

        [Fact]
        public void TicksDroppedByATreeDeleteAreNotDeletedLater()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            var grid = Find<DataGridView>(page, "dgv_Channels");
            Ui.Run(() =>
            {
                // Row 5, PDT 1, is ticked; the tree delete of node n_1 then removes slot 1 and
                // clears that tick.
                Mouse.Click(grid, 1, 5);
                var tree = Find<TreeView>(page, "treeView1");
                tree.SelectedNode = tree.Nodes.Find("n_1", true).Single();
                Mouse.Field<ContextMenuStrip>(page, "ctx_Menu").Items["ctx_Del"].PerformClick();
                // No tick is shown now: the rows selected are the ones deleted.
                grid.ClearSelection();
                grid.Rows[0].Selected = true;
                // Only row 0 goes: had the tick on PDT 1 survived, it would be deleted too, but
                // the saved list keeps old slots 2 to 5.
                Tool(page, "btnDel").PerformClick();
            }, DialogResult.Yes);

            Assert.Equal(new[] { "VHF ANA 1", "DMR TS1", "DMR TS2", "PDT 1" }, SaveAndReopen().Ch.ChannelList.Where(c => c.Available).Select(c => c.Name));
        }

        [Fact]
        public void CloneCopiesTheSelectedChannelIntoAFreeSlot()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            var boxes = Ui.Run(() =>
            {
                var grid = Find<DataGridView>(page, "dgv_Channels");
                grid.ClearSelection();
                // Row 3 is DMR TS1; its clone goes to slot 6, the first free one, named by its
                // 1-based slot number, Channel 7.
                grid.Rows[3].Selected = true;
                Mouse.Field<ContextMenuStrip>(page, "ctx_Menu").Items["ctx_Clone"].PerformClick();
            });
            Assert.Empty(boxes);

            var c = SaveAndReopen().Ch.ChannelList[6];
            Assert.Equal(new object[] { true, "Channel 7", (byte)3, 439125000u, (byte)1 }, new object[] { c.Available, c.Name, c.Type, c.RxFreq, c.Slot });
        }

        [Fact]
        public void BatchCreateStepsTheFrequenciesOfTheLastChannel()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            decimal start = 0, max = 0;
            var boxes = Ui.Run(() =>
            {
                // Posted before the click, the lambda runs from the message loop once btn_BatchAdd
                // has opened the dialog, and Single requires exactly one such dialog.
                page.BeginInvoke((Action)(() =>
                {
                    var f = Application.OpenForms.OfType<frm_ChannelMutiCreate>().Single();
                    var count = Find<ucNumberPresentation>(f, "num_Count");
                    start = Find<ucNumberPresentation>(f, "num_TxFreq").Value;
                    Find<ucComboBoxPresentation>(f, "uc_ChannelType").SetDDLIndex(1);
                    Find<ucTextPresentation>(f, "txt_Name").Value = "Batch";
                    Find<Button>(f, "btn_Tx125").PerformClick();
                    Find<Button>(f, "btn_Rx25").PerformClick();
                    // With 6 of 16 slots used, the count is capped at 16 − 6 = 10.
                    max = count.ValueMax;
                    // Past the last slot there is room for 0 channels; then an index that is taken.
                    Find<ucNumberPresentation>(f, "num_StartIndex").Value = 16;
                    Find<Button>(f, "btn_OK").PerformClick();
                    Find<ucNumberPresentation>(f, "num_StartIndex").Value = 5;
                    Find<Button>(f, "btn_OK").PerformClick();
                    Find<ucNumberPresentation>(f, "num_StartIndex").Value = 6;
                    count.Value = 3;
                    // Start 6 with three channels fits slots 6 to 8; this OK creates them and
                    // raises the info box, the third text.
                    Find<Button>(f, "btn_OK").PerformClick();
                }));
                Tool(page, "btn_BatchAdd").PerformClick();
            });
            Assert.Equal(409.75m, start);
            Assert.Equal(10, max);
            Assert.Equal(new[] { Text("G.Warn"), Text("G.Warn"), Text("G.Info") }, boxes);

            var made = SaveAndReopen().Ch.ChannelList.Skip(6).Take(4).ToList();
            // Names add the 1-based slot number to the entered name, and slot 9 stays free.
            Assert.Equal(new[] { "Batch 7", "Batch 8", "Batch 9" }, made.Where(c => c.Available).Select(c => c.Name));
            // Each channel is one step past the one before, the first already one step past the
            // start: Tx 409 750 000 + 12 500 = 409 762 500, Rx 409 750 000 + 25 000 = 409 775 000.
            Assert.Equal(new uint[] { 409762500, 409775000, 409787500 }, made.Take(3).Select(c => c.TxFreq));
            Assert.Equal(new uint[] { 409775000, 409800000, 409825000 }, made.Take(3).Select(c => c.RxFreq));
            // Type entry 1 is saved as 3, the DMR type.
            Assert.All(made.Take(3), c => Assert.Equal(3, c.Type));
        }

        [Fact]
        public void BatchCreateWithTheSameFrequencyStepsNothingAndAClosedDialogLeavesTheTemplateAlone()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            // Slot 5 is the last channel; its type is checked after each pass, once with the
            // dialog closed and once confirmed, and must not follow the type picked in the dialog.
            var type = Data.Ch.ChannelList[5].Type;
            foreach (var ok in new[] { false, true })
            {
                Ui.Run(() =>
                {
                    page.BeginInvoke((Action)(() =>
                    {
                        var f = Application.OpenForms.OfType<frm_ChannelMutiCreate>().Single();
                        Find<ucComboBoxPresentation>(f, "uc_ChannelType").SetDDLIndex(0);
                        Find<ucComboBoxPresentation>(f, "uc_ChannelType").SetDDLIndex(1);
                        Find<Button>(f, "btn_Tx125").PerformClick();
                        Find<Button>(f, "btn_Rx25").PerformClick();
                        // With the same frequency ticked, the steps chosen above are not applied:
                        // new channels copy slot 5's Tx and Rx.
                        Find<CheckBox>(f, "cb_UseSame").Checked = true;
                        Find<ucNumberPresentation>(f, "num_Count").Value = 2;
                        if (ok)
                            Find<Button>(f, "btn_OK").PerformClick();
                        else
                            f.Close();
                    }));
                    Tool(page, "btn_BatchAdd").PerformClick();
                });
                Assert.Equal(type, Data.Ch.ChannelList[5].Type);
            }

            var ch = SaveAndReopen().Ch.ChannelList;
            Assert.All(ch.Skip(6).Take(2), c => Assert.Equal((ch[5].TxFreq, ch[5].RxFreq, (byte)3), (c.TxFreq, c.RxFreq, c.Type)));
        }

        [Fact]
        public void UntickedPoliteCallIsSaved()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() =>
            {
                Mouse.Click(Find<DataGridView>(page, "dgv_Channels"), 0, 3);
                var di = Mouse.Field<UcChannelDi>(page, "_ucDi");
                Find<ucCheck>(di, "uc_Polite").ValueOn = false;
                Find<Button>(di, "btn_OK").PerformClick();
            });
            // The unticked box is saved as 1, so the stored flag is the inverse of the tick.
            Assert.Equal(1, SaveAndReopen().Ch.ChannelList[3].Polite);
        }

        [Fact]
        public void ACloneKeepsTheFieldsOfItsSource()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            var source = Data.Ch.ChannelList[3];
            // Fields set straight in Data on slot 3, none of them through the editor; the clone in
            // slot 6 must carry each one.
            source.PttStrategy = 1;
            source.SignalType = 1;
            source.NScambler = 2;
            source.Roaming = 1;
            source.OffsetDir = 1;
            source.Step = 3;
            source.LoneWork = 1;
            source.OffsetFrequenry = 600000;
            source.BitEncrypt.Read(0x1D);
            Ui.Run(() =>
            {
                var grid = Find<DataGridView>(page, "dgv_Channels");
                grid.ClearSelection();
                grid.Rows[3].Selected = true;
                Mouse.Field<ContextMenuStrip>(page, "ctx_Menu").Items["ctx_Clone"].PerformClick();
            });

            var c = SaveAndReopen().Ch.ChannelList[6];
            Assert.Equal(new object[] { (byte)1, (byte)1, (byte)2, (byte)1, (byte)1, (byte)3, (byte)1, 600000u, (byte)0x1D },
                new object[] { c.PttStrategy, c.SignalType, c.NScambler, c.Roaming, c.OffsetDir, c.Step, c.LoneWork, c.OffsetFrequenry, c.BitEncrypt.ToByte() });
        }

        [Fact]
        public void TheTreesEditItemOpensTheEditorOfTheNodesChannel()
        {
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() =>
            {
                var tree = Find<TreeView>(page, "treeView1");
                // Node n_4 stands for slot 4, DMR TS2, and the open item brings up the digital
                // editor on it.
                tree.SelectedNode = tree.Nodes.Find("n_4", true).Single();
                Mouse.Field<ContextMenuStrip>(page, "ctx_Menu").Items["ctx_Open"].PerformClick();
                var di = Mouse.Field<UcChannelDi>(page, "_ucDi");
                Assert.Equal("DMR TS2", Find<ucTextPresentation>(di, "txt_Name").Value);
                Find<ucTextPresentation>(di, "txt_Name").Value = "DMR Site";
                Find<Button>(di, "btn_OK").PerformClick();
            });
            Assert.Equal("DMR Site", SaveAndReopen().Ch.ChannelList[4].Name);
        }

        [Fact]
        public void DeletingAChannelMovesScanListPriorityAndTransmitChannelsWithTheirChannels()
        {
            var scan = Show<FrmScanListModule>("ScanListModule");
            Ui.Run(() =>
            {
                // Scan list 1 holds channels 0, 1 and 3: priority 1 and transmit on 3, priority 2 on 1.
                Find<ListView>(scan, "lv_Scanlists").Items[0].Selected = true;
                var settings = Find<uc_ScanListSettings>(scan, "uc_ScanListSettings1");
                // ddl_Sub picks a member of the list, so 2 is channel 3 and 1 is channel 1; main
                // entry 1 is saved as mode 1.
                foreach (var (name, member) in new[] { ("uc_Priority1", 2), ("uc_Priority2", 1), ("uc_Tx", 2) })
                {
                    var p = Find<uc_ScanListModePriority>(settings, name);
                    Find<ComboBox>(p, "ddl_Main").SelectedIndex = 1;
                    Find<ComboBox>(p, "ddl_Sub").SelectedIndex = member;
                }
            });
            var page = Show<frm_ChannelModule>("ChannelModule");
            Ui.Run(() =>
            {
                var grid = Find<DataGridView>(page, "dgv_Channels");
                grid.ClearSelection();
                grid.Rows[1].Selected = true;
                Tool(page, "mm_Remove").PerformClick();
            });

            // Channel 3 is now 2; the priority on the deleted channel is unset, as in a new list.
            var l = SaveAndReopen().Sl.List[0];
            // Indexes are saved as channel numbers, not member positions: channel 3 is stored as 2
            // after slot 1 goes, not as its place 1 in the list.
            Assert.Equal(new[] { 1, 2, 0, 0, 1, 2 }, new[] { l.PriorMode1, l.PriorMode1ChannelIndex, l.PriorMode2, l.PriorMode2ChannelIndex, l.TxDesignedMode, l.TxDesignedChannelIndex }.Select(v => (int)v));
        }
    }
}
