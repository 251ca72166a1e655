/*
 * Shows the module's contact list (the PCallInfo entries in _m.Data.L) in a grid and lets the user
 * add individual, group and all-call entries, delete the selected ones or clear them all. Each
 * change goes through _m.Data (CreateNew, Delete, Clear) and is followed by BindData, which
 * rebinds the grid to a new list holding the same entries and updates the count label. Inline
 * typing is filtered by key handlers attached in EditingControlShowing: names by GBK byte length,
 * numbers by digits and an upper bound. The Edit button column opens a shared ucContact popup on
 * the row's entry, and all-call rows keep only their name editable in the grid.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.Cps.Helpers;
using PopupControl;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmPCallModule : frm_PageBase
    {
        /// <summary>
        /// Module supplying Data (the list and its limits) and ModuleService for translated text;
        /// every handler reads through it.
        /// </summary>
        private readonly PCallModule _m;
        /// <summary>
        /// One popup hosting _ucEditor, reused for every row; it is built at the end of the
        /// constructor.
        /// </summary>
        private Popup _popup1;
        /// <summary>
        /// Set by BindrowData to the entry of the first selected row.
        /// </summary>
        private PCallInfo _curCallInfo;
        private DataGridViewTextBoxEditingControl dgvTxt;
        private DataGridViewTextBoxEditingControl dgvNum;
        private readonly ucContact _ucEditor = new ucContact();
        /// <summary>
        /// Names are measured in GBK bytes so the count can be compared with PHONE_NAME_LEN.
        /// </summary>
        private readonly Encoding _gbk = Encoding.GetEncoding("GBK");

        public FrmPCallModule(PCallModule m) : base(m)
        {
            InitializeComponent();
            // Debug mode reveals the columns the designer hides (index, next node, protected,
            // receive enable).
            if (Settings.DebugMode)
            {
                colIndex.Visible = true;
                colNext.Visible = true;
                colProtected.Visible = true;
                colRxEnable.Visible = true;
            }

            TableLayoutControlEx.UseDoubleBuffer(dgv_Contact);
            // Only the designer's columns are shown, each bound through its DataPropertyName.
            dgv_Contact.AutoGenerateColumns = false;
            _m = m;
            // Data may still be null here; the name limits are copied only when it exists, and
            // Module_DataObjectChanged rebinds later.
            if (_m.Data != null)
            {
                // MaxInputLength counts characters, not bytes; Cells_KeyPress enforces the byte
                // limit.
                colName.MaxInputLength = (int)_m.Data.PHONE_NAME_LEN;
                _ucEditor.MaxNameBytes = _m.Data.PHONE_NAME_LEN;
                BindData();
            }

            _popup1 = new Popup(_ucEditor);
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e) => BindData();

        /// <summary>
        /// Relabels buttons and headers from I18N keys; the Edit key sets both the header and the
        /// NullValue, which is the text the unbound button cells show.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            mm_C1.Text = _m.ModuleService.I18N.GetString("PCallModule.CreateIndividualCall");
            mm_C2.Text = _m.ModuleService.I18N.GetString("PCallModule.CreateGroupCall");
            mm_C3.Text = _m.ModuleService.I18N.GetString("PCallModule.CreateAllCall");
            mm_Clear.Text = _m.ModuleService.I18N.GetString("PCallModule.Clear");
            mm_Del.Text = _m.ModuleService.I18N.GetString("PCallModule.DelSelected");
            colName.HeaderText = _m.ModuleService.I18N.GetString("PCallModule.Grid.Name.Text");
            colType.HeaderText = _m.ModuleService.I18N.GetString("PCallModule.Grid.Type.Text");
            colRxEnable.HeaderText = _m.ModuleService.I18N.GetString("PCallModule.Grid.RxEnable.Text");
            colNum.HeaderText = _m.ModuleService.I18N.GetString("PCallModule.Grid.Num.Text");
            colEdit.DefaultCellStyle.NullValue = _m.ModuleService.I18N.GetString("PCallModule.Grid.Edit.Text");
            colEdit.HeaderText = _m.ModuleService.I18N.GetString("PCallModule.Grid.Edit.Text");
            _ucEditor?.ChangeLanguage(lang);
        }

        private void BindData()
        {
            // Data changes may be raised off the UI thread, so the call is re-run on it before
            // touching the grid.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindData));
                return;
            }

            // The grid is unbound first, so a missing list leaves it empty instead of showing
            // stale rows.
            dgv_Contact.DataSource = null;
            if (_m.Data?.L == null)
            {
                return;
            }

            // ToList gives the grid its own list whose PCallInfo objects are the module's, so cell
            // edits write straight into the module's entries.
            List<PCallInfo> source = _m.Data.L.ToList();
            dgv_Contact.DataSource = source;
            // For example, three entries and a MAX_CONTACTS_CN of 16 show "3 / 16".
            label1.Text = $"{source.Count} / {_m.Data.MAX_CONTACTS_CN}";
        }

        public override void CollectValues()
        {
        }

        /// <summary>
        /// Cancelling the edit first keeps a pending cell value from being written into a row that
        /// is about to be deleted.
        /// </summary>
        private void btn_Remove_Click(object sender, EventArgs e)
        {
            dgv_Contact.CancelEdit();
            if (dgv_Contact.SelectedRows.Count == 0)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "PCallModule.DelSelectedConfirm") != DialogResult.Yes)
            {
                return;
            }

            // Entries are collected before deleting because Delete and the rebind change
            // SelectedRows; all deletions go by Idx, followed by a single rebind.
            var regs = new List<PCallInfo>();
            for (int i = 0; i < dgv_Contact.SelectedRows.Count; i++)
            {
                var reg = dgv_Contact.SelectedRows[i].DataBoundItem as PCallInfo;
                if (reg != null)
                {
                    regs.Add(reg);
                }
            }
            regs.ForEach(a => _m.Data.Delete(a.Idx));
            BindData();
        }

        private void BindrowData()
        {
            var rows = dgv_Contact.SelectedRows;
            if (rows.Count == 0)
                return;
            var data = rows[0].DataBoundItem as PCallInfo;
            if (data == null)
                return;
            _curCallInfo = data;
        }

        private void mm_Clear_Click(object sender, EventArgs e)
        {
            // Nothing to clear when the list is absent or empty, so no confirmation is asked.
            if (_m.Data?.L == null || _m.Data.L.Count <= 0)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "PCallModule.DelAllConfirm") != DialogResult.Yes)
            {
                return;
            }

            _m.Data.Clear();
            BindData();
        }

        private void mm_C1_Click(object sender, EventArgs e)
        {
            Create(PCallInfoType.IndividualCall);
        }

        private void mm_C2_Click(object sender, EventArgs e)
        {
            Create(PCallInfoType.GroupCall);
        }

        private void mm_C3_Click(object sender, EventArgs e)
        {
            if (_m.Data == null)
            {
                return;
            }

            // At most one all-call entry is allowed; a second request warns and stops.
            List<PCallInfo> list = _m.Data.L.ToList();
            if (list.Exists(a => a.Type == PCallInfoType.AllCall))
            {
                MessageBoxEx.Warn("G.Warn", "PCallModule.AllCallWarn");
                return;
            }

            Create(PCallInfoType.AllCall);
        }

        private void Create(PCallInfoType type)
        {
            if (_m.Data == null)
            {
                return;
            }

            // A null result is reported as the list having reached MAX_CONTACTS_CN.
            var pCallInfo = _m.Data.CreateNew(type);
            if (pCallInfo == null)
            {
                MessageBoxEx.Info("G.Info", "PCallModule.MaxContactsInfo", _m.Data.MAX_CONTACTS_CN.ToString());
                return;
            }

            BindData();
        }

        private void dgv_Contact_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (!(dgv_Contact.Rows[e.RowIndex].DataBoundItem is PCallInfo pCallInfo))
            {
                return;
            }

            // All-call rows accept edits only in the name column; any other cell's edit is
            // cancelled.
            if (pCallInfo.Type == PCallInfoType.AllCall && e.ColumnIndex != colName.Index)
            {
                e.Cancel = true;
            }
        }

        private void dgv_Contact_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex < 0)
            {
                return;
            }

            if (!(dgv_Contact.Rows[e.RowIndex].DataBoundItem is PCallInfo pCallInfo))
            {
                return;
            }

            // Grays the number cell of an all-call row, matching the edit block in
            // dgv_Contact_CellBeginEdit.
            if (pCallInfo.Type == PCallInfoType.AllCall && e.ColumnIndex == colNum.Index)
            {
                e.CellStyle.BackColor = Color.LightGray;
            }
        }

        /// <summary>
        /// Draws a 1-based row number centred in the row header; row index 0 shows "1".
        /// </summary>
        private void dgv_Contact_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dataGridView = sender as DataGridView;
            string text = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center
            };
            Rectangle bounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dataGridView.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(text, Font, SystemBrushes.ControlText, bounds, format);
        }

        private void dgv_Contact_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // Text box columns can be given the same editing control, so both filters are removed
            // before the one for the current column is attached; this also stops a filter being
            // added twice.
            int columnIndex = dgv_Contact.CurrentCell.ColumnIndex;
            if (columnIndex == colName.Index)
            {
                dgvTxt = (DataGridViewTextBoxEditingControl)e.Control;
                try
                {
                    dgvTxt.KeyPress -= Cells_KeyPress;
                    dgvTxt.KeyPress -= DgvNum_KeyPress;
                }                
                catch { }
                dgvTxt.SelectAll();
                dgvTxt.KeyPress += Cells_KeyPress;
            }
            else if(columnIndex == colNum.Index)
            {
                dgvNum = (DataGridViewTextBoxEditingControl)e.Control;
                try
                {
                    dgvNum.KeyPress -= Cells_KeyPress;
                    dgvNum.KeyPress -= DgvNum_KeyPress;
                }
                catch { }
                dgvNum.SelectAll();
                dgvNum.KeyPress += DgvNum_KeyPress;
            }
        }
        /// <summary>
        /// Passes only the digits '0'–'9' (48–57) and backspace (8); for backspace the current text
        /// is checked unchanged.
        /// </summary>
        private void DgvNum_KeyPress(object sender, KeyPressEventArgs e)
        {
            if((e.KeyChar <48 || e.KeyChar > 57) && e.KeyChar != 8)
            {
                e.Handled = true;
                return;
            }
            var box = sender as DataGridViewTextBoxEditingControl;
            // The limit applies to the text as it would be with this key typed over the selection.
            var str = e.KeyChar == 8 ? box.Text : box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            // Empty or unparsable text, such as a value too large for uint, is replaced with "1"
            // and the key is dropped.
            if (string.IsNullOrEmpty(str))
            {
                box.Text = "1";
                e.Handled = true;
                return;
            }
            if (!uint.TryParse(str, out var val))
            {
                box.Text = "1";
                e.Handled = true;
                return;
            }
            
            // A result above ucContact.MaxNumber replaces the text with 16776415 and drops the
            // key.
            if (val > ucContact.MaxNumber)
            {
                box.Text = "16776415";
                e.Handled = true;
            }
        }

        private void Cells_KeyPress(object sender, KeyPressEventArgs e)
        {
            var box = (DataGridViewTextBoxEditingControl)sender;
            // The check runs on the text as it would be with this key typed over the selection.
            string text = box.Text.Remove(box.SelectionStart, box.SelectionLength).Insert(box.SelectionStart, e.KeyChar.ToString());
            if (string.IsNullOrEmpty(text))
            {
                return;
            }

            // A key is blocked when it would take the name's GBK byte count past PHONE_NAME_LEN;
            // backspace still passes. Example: with PHONE_NAME_LEN 16, a name of fifteen ASCII
            // characters takes one more ASCII key but no Chinese character.
            if (_gbk.GetBytes(text).Length > _m.Data.PHONE_NAME_LEN && e.KeyChar != '\b')
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// When GetRowIndexAt gives -1 for the click's Y, the pending edit is committed and the
        /// current cell and selection are cleared.
        /// </summary>
        private void dgv_Contact_MouseClick(object sender, MouseEventArgs e)
        {
            if (dgv_Contact.GetRowIndexAt(e.Y) == -1)
            {
                dgv_Contact.EndEdit();
                dgv_Contact.CurrentCell = null;
                dgv_Contact.ClearSelection();
            }
        }

        /// <summary>
        /// Commits each change at once, so a checkbox toggle reaches the bound entry without
        /// leaving the cell.
        /// </summary>
        private void dgv_Contact_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv_Contact.IsCurrentCellDirty)
            {
                dgv_Contact.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// Handling the event suppresses the grid's default error dialog; a value that fails to
        /// convert is not accepted.
        /// </summary>
        private void dgv_Contact_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void dgv_Contact_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Column index 1 is colEdit, the second column in the designer's AddRange.
            if (e.ColumnIndex != 1 || e.RowIndex < 0)
            {
                return;
            }

            var call = dgv_Contact.Rows[e.RowIndex].DataBoundItem as PCallInfo;
            if (call == null)
            {
                return;
            }

            Point point = base.PointToScreen(dgv_Contact.Location);
            // Places the popup 75 and 34 pixels right of and below the grid's top-left corner on
            // screen.
            Point popupLocation = new Point(point.X + 75, point.Y + 34);
            PCallInfo allCodeCall = _m.Data.L.ToList().Find(a => a.Type == PCallInfoType.AllCall);
            bool allCallEnable = false;
            // The editor may offer the all-call type only when no all-call exists or this row is
            // that all-call, so a second one cannot be made there.
            if (allCodeCall == null || call.Type == PCallInfoType.AllCall)
            {
                allCallEnable = true;
            }
            _ucEditor.Bind(call, allCallEnable);
            _popup1.Show(popupLocation);
            // Redraws the grid after the popup closes, so edits made in it show in the rows.
            _popup1.Closed += (s, even) =>
            {
                dgv_Contact.Refresh();
            };
        }

        private void dgv_Contact_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                var c = dgv_Contact.Columns[e.ColumnIndex];
                var dr = dgv_Contact.Rows[e.RowIndex];
                var data = dr.DataBoundItem as PCallInfo;
                if (data == null) return;
                var name = c.Name;
                // Replaces the numeric Type with translated text; an entry whose type byte is 2
                // shows the string for key "PCallModule.CallType.2".
                if (name == "colType")
                    e.Value = GetCallTypeString((byte)data.Type);
            }
            catch(Exception)
            {
            }
        }

        /// <summary>
        /// The key is built from the type's byte value, so every PCallInfoType value needs a
        /// matching I18N entry.
        /// </summary>
        private string GetCallTypeString(byte v)
        {
            return _m.ModuleService.I18N.GetString($"PCallModule.CallType.{v}");
        }
    }
}
