/*
 * Shows the module's list of quick messages in a grid and lets the user add, remove, clear and
 * edit them. Every change goes straight to `_m.Data.MsgList` (or through `Data.Add`/`Data.Clear`),
 * then `BindData` rebinds the grid and refreshes the count label. `BindData` runs from the
 * constructor, on Load and whenever the module's data object changes. Cell edits are checked on
 * end edit against a byte limit taken from `MAX_MSG_INFO_LEN`: ASCII characters count one byte and
 * others count two.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class frm_FastMsgModule : Pages.frm_PageBase
    {
        private readonly FastMsgModule _m;

        public frm_FastMsgModule(FastMsgModule m) : base(m)
        {
            InitializeComponent();
            this.dgv_Msg.AutoGenerateColumns = false;
            TableLayoutControlEx.UseDoubleBuffer(this.dgv_Msg);
            // Clearing the selection when the grid loses focus leaves no row highlighted after the
            // user moves elsewhere.
            this.dgv_Msg.LostFocus += Dgv_Msg_LostFocus;
            _m = m;
            if (_m.Data != null)
            {
                BindData();
            }
        }

        private void Dgv_Msg_LostFocus(object sender, EventArgs e)
        {
            this.dgv_Msg.ClearSelection();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            // Rebinds whenever the module swaps in a new data object, so the grid never shows the
            // old list.
            BindData();
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            Text = Module.Caption;
            this.colIndex.HeaderText = _m.ModuleService.I18N.GetString("FastMsgModule.ColIndex");
            this.colMsg.HeaderText = _m.ModuleService.I18N.GetString("FastMsgModule.ColMsg");
            this.mm_Create.Text = _m.ModuleService.I18N.GetString("FastMsgModule.Create");
            this.mm_Remove.Text = _m.ModuleService.I18N.GetString("FastMsgModule.DelSelected");
            this.mm_Clear.Text = _m.ModuleService.I18N.GetString("FastMsgModule.Clear");
        }

        private void BindData()
        {
            if (_m.Data == null)
            {
                return;
            }
            if (InvokeRequired)
            {
                // The data may change on another thread, so the rebind is marshalled onto the UI
                // thread before any control is touched.
                Invoke(new MethodInvoker(BindData));
                return;
            }
            // Clearing first makes the grid rebuild its rows. A plain List raises no change
            // events, so setting the same list again would not show added or removed items, and
            // its position, refreshed here, could point past the end. An empty list leaves the
            // grid unbound.
            dgv_Msg.DataSource = null;
            List<FastMsg> lstMsg = _m.Data.MsgList;
            if (lstMsg!=null&& lstMsg.Count > 0)
            {
                ((CurrencyManager)dgv_Msg.BindingContext[lstMsg]).Refresh();
                dgv_Msg.DataSource = lstMsg;
            }
            // Shows the current count against the list's capacity, e.g. "3 / 10".
            this.label1.Text =
                string.Format("{0} / {1}", _m.Data.MsgList.Count, _m.Data.MAX_SM_LIST_LEN);
            // The cell-end-edit byte check reads this limit, so it must follow the data's
            // MAX_MSG_INFO_LEN and not the designer value.
            this.colMsg.MaxInputLength = (int)_m.Data.MAX_MSG_INFO_LEN;
        }

        private void mm_Add_Click(object sender, EventArgs e)
        {
            if (_m.Data == null)
            {
                return;
            }
            // Checks capacity before adding so the user gets the limit message instead of a silent
            // failure.
            if (_m.Data.MsgList.Count >= _m.Data.MAX_SM_LIST_LEN)
            {
                MessageBoxEx.Info("G.Info", "FastMsgModule.MAX_SM_LIST_LEN_Info", _m.Data.MAX_SM_LIST_LEN.ToString());
                return;
            }
            // New entries start with fixed placeholder text; a null return from Add is also
            // reported as the list being full.
            FastMsg msg = _m.Data.Add("Hello,World!");
            if (msg == null)
            {
                MessageBoxEx.Info("G.Info", "FastMsgModule.MAX_SM_LIST_LEN_Info", _m.Data.MAX_SM_LIST_LEN.ToString());
                return;
            }
            BindData();
        }

        private void dgv_Msg_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
        }
        private void mm_Remove_Click(object sender, EventArgs e)
        {
            // Dropping any pending edit first keeps an in-progress value from being committed to a
            // row that is about to be removed.
            dgv_Msg.CancelEdit();
            if (dgv_Msg.SelectedRows == null || dgv_Msg.SelectedRows.Count == 0)
            {
                return;
            }
            DataGridViewSelectedRowCollection rows = dgv_Msg.SelectedRows;
            // The bound FastMsg objects are gathered before the confirmation dialog, while the
            // selection is still intact.
            List<FastMsg> selList = new List<FastMsg>();
            foreach (DataGridViewRow row in rows)
            {
                FastMsg msg = row.DataBoundItem as FastMsg;
                if (msg == null)
                {
                    continue;
                }
                selList.Add(msg);
            }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "FastMsgModule.DelSelectedConfirm") != DialogResult.Yes)
            {
                return;
            }
            for (int i = 0; i < rows.Count; i++)
            {
                FastMsg msg = selList[i];
                if (msg != null)
                {
                    // Removes the objects straight from the bound list; the grid only shows the
                    // change after the rebind that follows.
                    _m.Data.MsgList.Remove(msg);
                }
            }
            BindData();
        }

        private void mm_Clear_Click(object sender, EventArgs e)
        {
            if (_m.Data == null)
            {
                return;
            }
            if (_m.Data.MsgList == null || _m.Data.MsgList.Count <= 0)
            {
                return;
            }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "FastMsgModule.DelAllConfirm") != DialogResult.Yes)
            {
                return;
            }
            // Clearing goes through the data object rather than the grid, and the rebind then
            // leaves the grid unbound because the list is empty.
            _m.Data.Clear();
            BindData();
        }

        private void dgv_Msg_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                BindrowData();
            }
            catch (Exception ex)
            {
                
            }
        }

        /// <summary>
        /// Holds the message bound to the first selected row; it is set only when a selected row
        /// carries a FastMsg.
        /// </summary>
        private FastMsg _curMsg;

        private void BindrowData()
        {
            //读取dgv当前选中的行
            DataGridViewSelectedRowCollection rows = this.dgv_Msg.SelectedRows;
            if (rows == null || rows.Count == 0)
            {
                return;
            }
            FastMsg msg = rows[0].DataBoundItem as FastMsg;
            if (msg == null)
            {
                return;
            }
            _curMsg = msg;
        }
        private void frm_FastMsgModule_Load(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Holds the cell text captured when editing began, so an emptied cell can be restored to
        /// it.
        /// </summary>
        private static string cellValue = "";
        private void dgv_Msg_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            //目前选择第一列不能修改，所以这里只判断第二列
            if (dgv_Msg.Rows[e.RowIndex].Cells[1].Value == null
                || dgv_Msg.Rows[e.RowIndex].Cells[1].Value.ToString() == "")
            {
                // An empty or null message is not kept: the text from before the edit is put back.
                dgv_Msg.Rows[e.RowIndex].Cells[1].Value = cellValue;
                return;
            }
            int byteCount = 0;
            string data = dgv_Msg.Rows[e.RowIndex].Cells[1].Value.ToString();

            // Counts bytes the way GBK encodes: one byte per ASCII character and two per other
            // character. When the running total passes the limit, the GBK bytes are cut just
            // before the character that overflowed. For example, with a limit of 32, thirty ASCII
            // characters plus two Chinese characters reach 34 bytes, so the text is cut to 32
            // bytes: the thirty ASCII characters and the first Chinese one.
            for (int j = 0; j < data.Length; j++)
            {
                char x = Convert.ToChar(data.Substring(j, 1));
                int iMulti = 0;
                if (x < 0 || x > 127)
                {
                    byteCount += 2;
                    iMulti = 2;
                }
                else
                {
                    byteCount += 1;
                    iMulti = 1;
                }
                if (byteCount > colMsg.MaxInputLength)
                {
                    //获取真正的字节数组，进行字符串的截取
                    byte[] bt = Encoding.GetEncoding("GBK").GetBytes(data);
                    dgv_Msg.Rows[e.RowIndex].Cells[1].Value = Encoding.GetEncoding("GBK").GetString(bt, 0, byteCount - iMulti);
                    break;
                }
            }
        }

        private static string preEditValue = "";
        private void dgv_Msg_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            {
                // Captures the message column's text, whatever cell is being edited, for
                // CellEndEdit to restore.
                cellValue = dgv_Msg.Rows[e.RowIndex].Cells[1].Value.ToString();
            }
        }

        private void dgv_Msg_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            if (dgv_Msg.IsCurrentCellDirty)
            {
                // Commits each change to the cell at once instead of waiting for the edit to end.
                dgv_Msg.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        private void dgv_Msg_MouseClick(object sender, MouseEventArgs e)
        {
            // A click whose Y position maps to no row ends the edit and clears both the current
            // cell and the selection.
            if (dgv_Msg.GetRowIndexAt(e.Y) == -1)//判断是在空白区域点击的
            {
                dgv_Msg.EndEdit();//清空当前的编辑
                dgv_Msg.CurrentCell = null;
                dgv_Msg.ClearSelection();

            }
        }
    }
}
