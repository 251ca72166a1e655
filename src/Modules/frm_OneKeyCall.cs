/*
 * Shows the module's one-key-call slots in a read-only grid and edits a chosen slot in a popup.
 * The constructor builds the controls and binds the grid to the module's list. It then wraps the
 * shared uc_PTA2 editor in a Popup. Clicking a row's first-column button loads that slot into the
 * editor and shows it, and hiding the popup repaints the grid. CellFormatting builds most visible
 * text from the slot's CallMode, FuncIndex and ids, using the file's contact and message tables,
 * while ChangeLanguage refreshes the prefix, headers and call mode texts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using PopupControl;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class frm_OneKeyCall : frm_PageBase
    {
        private readonly OneKeyCallModule _m;
        /// <summary>
        /// One editor instance serves every row; each edit click rebinds it to the clicked slot
        /// before showing it.
        /// </summary>
        private readonly uc_PTA2 _ucAn = new uc_PTA2();
        private Popup _popup1;
        /// <summary>
        /// Prefix for the generated row names; ChangeLanguage replaces this default with the
        /// translated text.
        /// </summary>
        private string NamePrex = "一键呼叫";

        private IContainer components;
        private DataGridView dgv_Channels;
        private Panel panel1;
        private DataGridViewButtonColumn col_Edit;
        private DataGridViewTextBoxColumn colCallMode;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colContact;
        private DataGridViewTextBoxColumn colAction;
        private DataGridViewTextBoxColumn colMsg;

        public frm_OneKeyCall(OneKeyCallModule m) : base(m)
        {
            _m = m;
            InitializeComponent();

            TableLayoutControlEx.UseDoubleBuffer(this.dgv_Channels);
            dgv_Channels.AutoGenerateColumns = false;

            Init();
            BindUi();

            // The popup is created after BindUi, which already handed the editor its contact and
            // message sources.
            _popup1 = new Popup(_ucAn);
            _popup1.VisibleChanged += _popup1_VisibleChanged;
        }

        private void _popup1_VisibleChanged(object sender, EventArgs e)
        {
            if (!_popup1.Visible)
            {
                // Repainting reruns CellFormatting, so the rows show the slot values as they are
                // after the popup closes.
                this.dgv_Channels.Refresh();
            }
        }

        private void BindUi()
        {
            // Rebinding touches controls, so calls from another thread are re-run on the UI
            // thread.
            if (InvokeRequired)
			{
                this.Invoke(new MethodInvoker(BindUi));
                return;
			}
            // With no module data the grid keeps whatever it was bound to before.
            if (_m.MData == null)
            {
                return;
            }
            // Clearing first makes the grid drop its old binding even when the same list instance
            // is assigned again.
            dgv_Channels.DataSource = null;
            dgv_Channels.DataSource = _m.MData.List;

            // Column 4 is colAction; it is shown only when the file header's function list
            // contains 1.
            if (!this._m.CpsFile.Data.Header.OneKeyCallFuncDefs.Funcs.Contains(1))
            {
                this.dgv_Channels.Columns[4].Visible = false;
            }
            else
            {
                this.dgv_Channels.Columns[4].Visible = true;
            }

            // The editor gets the same contact and message collections the grid looks names up in.
            this._ucAn.SetDataSource(this._m.CpsFile.Data.Ct, this._m.CpsFile.Data.Msg);
        }

        private void dgv_Channels_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            // Row numbers are 1-based, so row index 0 is drawn as "1" in its row header.
            string index = (e.RowIndex + 1).ToString();
            StringFormat format = new StringFormat()
            {
                Alignment = StringAlignment.Center,
                LineAlignment = StringAlignment.Center,
            };
            Rectangle headerBounds = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, dgv.RowHeadersWidth, e.RowBounds.Height);
            e.Graphics.DrawString(index, this.Font, SystemBrushes.ControlText, headerBounds, format);
        }

        private void dgv_Channels_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Any exception here is swallowed, leaving the cell with its default value.
            try
            {
                DataGridViewColumn column = dgv_Channels.Columns[e.ColumnIndex];
                OneTouchAccesInfo slot = dgv_Channels.Rows[e.RowIndex].DataBoundItem as OneTouchAccesInfo;
                if (slot == null) return;

                switch (column.Name)
                {
                    case "colName":
                        // With the default prefix and Index 3 the cell reads "一键呼叫3".
                        e.Value = string.Format("{0}{1}", this.NamePrex, slot.Index);
                        break;
                    case "colContact":
                        // Mode 1 shows the contact's name, or empty if the id is not found. Mode 2
                        // shows the raw id, for example ContactId 5 gives "DTMF:5". Other modes
                        // leave the cell blank.
                        switch (slot.CallMode)
                        {
                            case 1:
                                PCallInfo ct = this._m.CpsFile.Data.Ct.Get(slot.ContactId);
                                e.Value = ct == null ? "" : ct.Name;
                                break;
                            case 2:
                                e.Value = string.Format("DTMF:{0}", slot.ContactId);
                                break;
                            default:
                                e.Value = null;
                                break;
                        }
                        break;
                    case "colAction":
                        if (slot.CallMode == 0)
                        {
                            e.Value = null;
                        }
                        else
                        {
                            e.Value = GetOptActionString(slot.FuncIndex);
                        }
                        break;
                    case "colMsg":
                        if (slot.CallMode == 0)
                        {
                            e.Value = null;
                            break;
                        }
                        // A message text appears only when FuncIndex is 1; other functions show an
                        // empty cell.
                        if (slot.FuncIndex == 1)
                        {
                            FastMsg msg = this._m.CpsFile.Data.Msg.Get(slot.ShortMsgId);
                            e.Value = msg == null ? "" : msg.Content;
                        }
                        else
                        {
                            e.Value = "";
                        }
                        break;
                    case "colCallMode":
                        // The list is indexed by the mode value itself, so a CallMode above 2
                        // throws and falls into the catch.
                        e.Value = CallMode.CallModeList[slot.CallMode];
                        break;
                }
            }
            catch (Exception)
            {
            }
        }

        private string GetOptActionString(byte v)
        {
            // FuncIndex 1 gives the key "OneKeyCallModule.OptType.1".
            string key = string.Format("OneKeyCallModule.OptType.{0}", v);
            return _m.ModuleService.I18N.GetString(key);
        }

        private void dgv_Channels_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the edit button column reacts, and header clicks (RowIndex -1) are ignored.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                OneTouchAccesInfo slot = dgv_Channels.Rows[e.RowIndex].DataBoundItem as OneTouchAccesInfo;
                if (slot == null) return;

                // The popup opens 75 pixels right of and 34 pixels below panel1's screen position.
                var pos = this.PointToScreen(panel1.Location);
                var popPos = new System.Drawing.Point(pos.X + 75, pos.Y + 34);
                _ucAn.BindData(slot);
                _popup1.Show(popPos);
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            // The new prefix shows up in the names the next time the rows are formatted.
            this.NamePrex = this._m.ModuleService.I18N.GetString("OneKeyCallModule.NamePrex");
            col_Edit.HeaderText = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.Edit.Text");
            // Edit cells hold no value, so the NullValue is the text drawn on each button.
            col_Edit.DefaultCellStyle.NullValue = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.Edit.Text");
            colName.HeaderText = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.Name.Text");
            colCallMode.HeaderText = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.CallMode.Text");
            colContact.HeaderText = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.Contact.Text");
            colAction.HeaderText = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.Action.Text");
            this.colMsg.HeaderText = _m.ModuleService.I18N.GetString("OneKeyCallModule.Grid.Msg.Text");

            this._ucAn.ChangeLanguage(lang);
            // CallModeList is static, so this retranslates the mode texts for every grid that uses
            // it.
            CallMode.Change(lang);
        }
         
        private void Init()
        {
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            DataGridViewCellStyle headerStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle editStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle actionStyle = new DataGridViewCellStyle();
            this.dgv_Channels = new DataGridView();
            this.panel1 = new Panel();
            this.col_Edit = new DataGridViewButtonColumn();
            this.colCallMode = new DataGridViewTextBoxColumn();
            this.colName = new DataGridViewTextBoxColumn();
            this.colContact = new DataGridViewTextBoxColumn();
            this.colAction = new DataGridViewTextBoxColumn();
            this.colMsg = new DataGridViewTextBoxColumn();
            ((ISupportInitialize)this.dgv_Channels).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Channels
            // 
            this.dgv_Channels.AllowUserToAddRows = false;
            this.dgv_Channels.AllowUserToDeleteRows = false;
            this.dgv_Channels.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_Channels.BackgroundColor = Color.White;
            headerStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            headerStyle.BackColor = Color.FromArgb(0, 96, 88);
            headerStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            headerStyle.ForeColor = Color.White;
            headerStyle.SelectionBackColor = SystemColors.Highlight;
            headerStyle.SelectionForeColor = SystemColors.HighlightText;
            headerStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_Channels.ColumnHeadersDefaultCellStyle = headerStyle;
            this.dgv_Channels.ColumnHeadersHeight = 30;
            this.dgv_Channels.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Channels.Columns.AddRange(new DataGridViewColumn[] {
                this.col_Edit,
                this.colCallMode,
                this.colName,
                this.colContact,
                this.colAction,
                this.colMsg});
            this.dgv_Channels.Dock = DockStyle.Fill;
            this.dgv_Channels.Location = new System.Drawing.Point(0, 0);
            this.dgv_Channels.Margin = new Padding(3, 4, 3, 4);
            this.dgv_Channels.Name = "dgv_Channels";
            this.dgv_Channels.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = Color.FromArgb(0, 96, 88);
            rowHeaderStyle.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.SelectionBackColor = SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.dgv_Channels.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.dgv_Channels.RowHeadersWidth = 40;
            this.dgv_Channels.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Channels.RowTemplate.Height = 26;
            this.dgv_Channels.RowTemplate.Resizable = DataGridViewTriState.False;
            this.dgv_Channels.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Channels.Size = new Size(1106, 612);
            this.dgv_Channels.TabIndex = 5;
            this.dgv_Channels.CellContentClick += new DataGridViewCellEventHandler(this.dgv_Channels_CellContentClick);
            this.dgv_Channels.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_Channels_CellFormatting);
            this.dgv_Channels.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgv_Channels_RowPostPaint);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv_Channels);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(10, 10);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1106, 612);
            this.panel1.TabIndex = 6;
            // 
            // col_Edit
            // 
            this.col_Edit.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            editStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            editStyle.NullValue = "编辑";
            this.col_Edit.DefaultCellStyle = editStyle;
            this.col_Edit.HeaderText = "Edit";
            this.col_Edit.Name = "col_Edit";
            this.col_Edit.ReadOnly = true;
            this.col_Edit.Resizable = DataGridViewTriState.False;
            this.col_Edit.Text = ">>";
            this.col_Edit.ToolTipText = "Click To Edit Channel";
            this.col_Edit.Width = 50;
            // 
            // colCallMode
            // 
            this.colCallMode.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colCallMode.HeaderText = "模式";
            this.colCallMode.Name = "colCallMode";
            this.colCallMode.ReadOnly = true;
            this.colCallMode.Width = 160;
            // 
            // colName
            // 
            this.colName.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colName.FillWeight = 3.645943F;
            this.colName.HeaderText = "名称";
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 160;
            // 
            // colContact
            // 
            this.colContact.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colContact.DataPropertyName = "ContactId";
            this.colContact.FillWeight = 36.89693F;
            this.colContact.HeaderText = "联系人";
            this.colContact.Name = "colContact";
            this.colContact.ReadOnly = true;
            this.colContact.Width = 160;
            // 
            // colAction
            // 
            this.colAction.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.colAction.DataPropertyName = "CallType";
            actionStyle.NullValue = null;
            this.colAction.DefaultCellStyle = actionStyle;
            this.colAction.FillWeight = 359.1837F;
            this.colAction.HeaderText = "功能";
            this.colAction.Name = "colAction";
            this.colAction.ReadOnly = true;
            this.colAction.Width = 150;
            // 
            // colMsg
            // 
            this.colMsg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.colMsg.DataPropertyName = "ShortMsgId";
            this.colMsg.FillWeight = 0.2734457F;
            this.colMsg.HeaderText = "短信";
            this.colMsg.Name = "colMsg";
            this.colMsg.ReadOnly = true;
            // 
            // frm_OneKeyCall
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1126, 632);
            this.Controls.Add(this.panel1);
            this.DockAreas = DockAreas.Document;
            this.Name = "frm_OneKeyCall";
            this.Text = "一键呼叫";
            ((ISupportInitialize)this.dgv_Channels).EndInit();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Entries must stay in Value order, because CellFormatting picks an entry by using the
        /// mode value as the list index.
        /// </summary>
        private class CallMode : LangchangeAbleText<byte>
        {
            public static readonly List<CallMode> CallModeList = new List<CallMode>
            {
                new CallMode() { Value = 0, Text = "无", TextToken = "OneKeyCallModule.CallMode.0"},
                new CallMode() { Value = 1, Text = "数字", TextToken = "OneKeyCallModule.CallMode.1"},
                new CallMode() { Value = 2, Text = "模拟", TextToken = "OneKeyCallModule.CallMode.2"},
            };

            public static void  Change(I18n lang)
            {
                CallModeList.ForEach(a =>
                {
                    a.ChangeLanguage(lang);
                });
            }
        }
    }
}
