/*
 * Edits the zones of the loaded data: a list of zone names on the left, a name box, two combos
 * choosing the up and down current zones, and two grids showing the channels available to the
 * selected zone and the channels it holds, in order. BindData rebuilds the zone list and combos
 * from _m.Data and reselects the previous row. Selecting a zone leads to BindDgvData, which fills
 * dgv1_chs and dgv2_chs from the Available channels of _m.CpsFile and binds them as grid sources,
 * so grid row i is list item i. Each edit handler reorders or moves items in those lists, writes
 * the Index list of dgv2_chs back to the selected zone's ChannelList and ChannelNum, and calls
 * BindDgvData, which rebuilds both lists from the zone. Checkbox ticks are kept in dgv1_addchs and
 * dgv2_removechs across rebinds and are used by the batch add and remove buttons.
 */
using System;
using System.Text;
using System.Linq;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 区域/区域管理
    /// </summary>
    internal class FrmZoneModule : frm_PageBase
    {
        #region M_P_F

        /// <summary>
        /// 模块
        /// </summary>
        private readonly ZoneModule _m;

        /// <summary>
        /// 未绑定时显示的文本
        /// </summary>
        private const string NoneText = "- / -";

        /// <summary>
        /// Zone names are measured and cut in GBK bytes against ZONE_NAME_LEN in
        /// txt_Name_TextChanged.
        /// </summary>
        private readonly Encoding _gbk = Encoding.GetEncoding("GBK");

        /// <summary>
        /// 首个DatagridView所要显示的Channel列表
        /// </summary>
        private List<ChannelData> dgv1_chs  = new List<ChannelData>();

        /// <summary>
        /// 选择DatagridView所显示的Channel列表
        /// </summary>
        private List<ChannelData> dgv2_chs = new List<ChannelData>();

        /// <summary>
        /// The zone whose channels the grids show.
        /// </summary>
        private ZoneInfo _boundZone;

        /// <summary>
        /// 表示被选择的Channel列表中行坐标
        /// </summary>
        private int dgv1_rowindex;

        /// <summary>
        /// 是否点击了可选择信道列表中的非复选框单元格
        /// </summary>
        private bool cell_effective1;

        /// <summary>
        /// 表示被选择的Channel列表中行坐标
        /// </summary>
        private int dgv2_rowindex;

        /// <summary>
        /// 是否点击了已选择信道列表中的非复选框单元格
        /// </summary>
        private bool cell_effective2;

        /// <summary>
        /// 添加的列表
        /// </summary>
        private List<ChannelData> dgv1_addchs = new List<ChannelData>();

        /// <summary>
        /// 移除的Channel列表
        /// </summary>
        private List<ChannelData> dgv2_removechs = new List<ChannelData>();

        /// <summary>
        /// Holds the two context menus, which Dispose releases with it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_Create;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mm_Del;
        private ToolStripButton btn_DelAll;
        private ToolStripSeparator toolStripSeparator2;
        private ListView lv_main;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TextBox txt_Name;
        private Label lblName;
        private ColumnHeader colName;
        private Label lbl_Cnt;
        private ToolStripButton mm_SetCurrent;
        private Label lbl_Zones;
        /// <summary>
        /// Menu for the available grid, shown by dgv_Channel1_MouseClick after a click on a data
        /// cell, and set as the grid's ContextMenuStrip.
        /// </summary>
        private ContextMenuStrip cM1;
        private ToolStripMenuItem 添加项ToolStripMenuItem;
        private ToolStripMenuItem 添加所有项ToolStripMenuItem;
        /// <summary>
        /// Menu for the zone's channel grid, shown by dgv_Channel2_MouseClick and set as that
        /// grid's ContextMenuStrip.
        /// </summary>
        private ContextMenuStrip cM2;
        private ToolStripMenuItem 上移ToolStripMenuItem;
        private ToolStripMenuItem 下移ToolStripMenuItem;
        private ToolStripMenuItem 移除项ToolStripMenuItem;
        private ToolStripMenuItem 移除所有项ToolStripMenuItem;
        private TableLayoutPanel tableLayoutPanel1;
        private GroupBox groupBox2;
        private GroupBox groupBox1;
        private ToolStripMenuItem 移到最前项ToolStripMenuItem;
        private ToolStripMenuItem 移到最后项ToolStripMenuItem;
        private Label lb_Tip;
        private DataGridView dgv_Channel2;
        private DataGridView dgv_Channel1;
        private ToolStripButton btn_AddItems;
        private ToolStripButton btn_RemoveItems;
        private DataGridViewCheckBoxColumn dgv2_check;
        private DataGridViewTextBoxColumn dgv2_name;
        private DataGridViewTextBoxColumn dgv2_TxFreq;
        private DataGridViewTextBoxColumn dgv2_RxFreq;
        private DataGridViewCheckBoxColumn dgv1_check;
        private DataGridViewTextBoxColumn dgv1_name;
        private DataGridViewTextBoxColumn dgv1_TxFreq;
        private DataGridViewTextBoxColumn dgv1_RxFreq;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Lists zone names in ZoneInfoList order, so a combo position maps back to a zone by list
        /// position.
        /// </summary>
        private ucComboBoxNormal uc_UpCurrentZone;
        private ucComboBoxNormal uc_DownCurrentZone;

        /// <summary>
        /// Builds the page for one ZoneModule, subscribes to application data changes and binds
        /// once straight away.
        /// </summary>
        public FrmZoneModule(ZoneModule m)
            : base(m)
        {
            // Must run first, since every following line touches controls it creates.
            InitializeComponent();
            this.lv_main.UseDoubleBuffer();
            // Both grids show only the designer columns, which pick their values by
            // DataPropertyName.
            dgv_Channel1.AutoGenerateColumns = false;
            dgv_Channel2.AutoGenerateColumns = false;
            dgv_Channel1.UseDoubleBuffer();
            dgv_Channel2.UseDoubleBuffer();
            // Set before the first BindData below, which reads _m.Data.
            _m = m;

            // Any data change pushed by App rebinds the page, until the page is disposed.
            EventHandler rebind = delegate
            {
                if (!IsDisposed)
                    BindData();
            };
            App.Instance.DataChangeToUI += rebind;
            // Removing the handler on dispose stops App.Instance from keeping and calling a closed
            // page.
            Disposed += delegate { App.Instance.DataChangeToUI -= rebind; };
            BindData();
        }

        /// <summary>
        /// Rebinds whenever the base page reports that the module's data object changed.
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        /// <summary>
        /// Applies the text of lang to the labels, buttons, column headers and menus; both grids
        /// share the same header keys.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            lblName.Text = lang.GetString("ZoneModule.NameLabel");
            btn_Create.Text = lang.GetString("ZoneModule.Create");
            mm_Del.Text = lang.GetString("ZoneModule.Del");
            btn_DelAll.Text = lang.GetString("ZoneModule.Clear");
            mm_SetCurrent.Text = lang.GetString("ZoneModule.SetCurrent");

            colName.Text = lang.GetString("ZoneModule.colName.Text");
            dgv1_name.HeaderText = lang.GetString("ZoneModule.colChnName.Text");
            dgv1_RxFreq.HeaderText = lang.GetString("ZoneModule.colChnRx.Text");
            dgv1_TxFreq.HeaderText = lang.GetString("ZoneModule.colChnTx.Text");
            dgv2_name.HeaderText = lang.GetString("ZoneModule.colChnName.Text");
            dgv2_RxFreq.HeaderText = lang.GetString("ZoneModule.colChnRx.Text");
            dgv2_TxFreq.HeaderText = lang.GetString("ZoneModule.colChnTx.Text");
            dgv1_check.HeaderText = lang.GetString("ZoneModule.dgv1_check.Text");
            dgv2_check.HeaderText = lang.GetString("ZoneModule.dgv1_check.Text"); 

            this.groupBox1.Text = lang.GetString("ZoneModule.groupBox1.Text"); 
            this.groupBox2.Text = lang.GetString("ZoneModule.groupBox2.Text");

            this.添加项ToolStripMenuItem.Text= lang.GetString("ZoneModule.Add.Text"); 
            this.添加所有项ToolStripMenuItem.Text = lang.GetString("ZoneModule.AddALL.Text");
            this.上移ToolStripMenuItem.Text = lang.GetString("ZoneModule.Up.Text"); 
            this.下移ToolStripMenuItem.Text = lang.GetString("ZoneModule.Down.Text"); 
            this.移除项ToolStripMenuItem.Text = lang.GetString("ZoneModule.Delete.Text");
            this.移除所有项ToolStripMenuItem.Text = lang.GetString("ZoneModule.DeleteAll.Text");
            this.移到最前项ToolStripMenuItem.Text = lang.GetString("ZoneModule.MoveBegin.Text");
            this.移到最后项ToolStripMenuItem.Text = lang.GetString("ZoneModule.MoveEnd.Text");
            this.btn_AddItems.Text = lang.GetString("ZoneModule.btn_AddItems.Text");
            this.btn_RemoveItems.Text = lang.GetString("ZoneModule.btn_RemoveItems.Text");
            this.lb_Tip.Text = lang.GetString("ZoneModule.lb_Tip.Text");

            uc_UpCurrentZone.ValueTitle = lang.GetString("ZoneModule.UpCurrentZone.Text");
            uc_DownCurrentZone.ValueTitle = lang.GetString("ZoneModule.DownCurrentZone.Text");
        }

        /// <summary>
        /// Rebinds on each activation, so changes made on other pages show when this one comes to
        /// the front.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            BindData();
        }

        /// <summary>
        /// 根据数据对象，绑定内容
        /// </summary>
        private void BindData()
        {
            // When called from a thread other than the one that owns the controls, the call is
            // re-run on the UI thread and this pass ends, so the body only ever runs on the UI
            // thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }
            // 获取当前选择项索引、缓存
            int prevSelIndex = lv_main.GetSelecteIndex();
            ZoneInfo prevSelZone = lv_main.GetSelectedTag<ZoneInfo>();
            lv_main.Items.Clear();

            // With no zone list, the page is left with an empty zone list, while combos, labels
            // and grids keep what they showed.
            if (_m.Data?.ZoneInfoList == null)
            {
                return;
            }

            List<ZoneInfo> source = _m.Data.ZoneInfoList;
            // Redraw is suspended while items are added and resumed by EndUpdate.
            lv_main.BeginUpdate();
            if (source.Count > 0)
            {
                source.ForEach(d =>
                {
                    // The Tag holds the ZoneInfo itself; every GetSelectedTag call in this page
                    // relies on it.
                    ListViewItem lvi = new ListViewItem(new[] {d.Name}) { Tag = d };
                    lv_main.Items.Add(lvi);
                });
            }

            lv_main.EndUpdate();
            // Shows the zone count over MAX_ZONE_NUM, for example 3 zones of 16 as "3 / 16"; the
            // label starts hidden.
            lbl_Zones.Text = $"{source.Count} / {_m.Data.MAX_ZONE_NUM}";

            // The current zones are stored as zone Indexes and shown as positions in the list. The
            // positions are taken first, since filling a combo selects its first zone.
            int upPos = source.FindIndex(z => z.Index == _m.Data.UpCurrentZoneIndex);
            // FindIndex gives -1 when no zone has the stored Index, and that -1 is what
            // SetDDLValue then receives.
            int downPos = source.FindIndex(z => z.Index == _m.Data.DownCurrentZoneIndex);
            // With zero zones the combos are not refilled and keep their earlier names.
            if (source.Count > 0)
            {
                var names = new List<string>();
                source.ForEach(item =>
                {
                    names.Add(item.Name);
                });
                uc_UpCurrentZone.SetItems(names);
                uc_DownCurrentZone.SetItems(names);
            }
            uc_UpCurrentZone.SetDDLValue(upPos);
            uc_DownCurrentZone.SetDDLValue(downPos);

            // Restoring the previous selection returns early. The grid reset below runs only when
            // nothing was selected or the old index is now past the end.
            if (prevSelIndex > -1 && lv_main.Items.Count > prevSelIndex)
            {
                // Selecting the item raises SelectedIndexChanged, whose handler decides by
                // comparing with _boundZone whether the grids need rebuilding.
                lv_main.Items[prevSelIndex].Selected = true;
                return;
            }

            #region 综合展示

            // Nothing is selected now, so both grids, their lists and all pending ticks are
            // emptied.
            dgv_Channel1.DataSource = null;
            dgv_Channel2.DataSource = null;
            dgv1_chs.Clear();
            dgv2_chs.Clear();
            dgv1_addchs.Clear();
            dgv2_removechs.Clear();
            #endregion
        }


        /// <summary>
        /// 绑定第二个DGV的数据
        /// </summary>
        private void BindDgvData()
        {
            // The zone is recorded even when null, since lv_Scanlists_SelectedIndexChanged
            // compares the next selection with it.
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            _boundZone = z;

            // Both grids are detached before the shared lists are cleared and refilled in place.
            dgv_Channel1.DataSource = null;
            dgv_Channel2.DataSource = null;
            dgv1_chs.Clear();
            dgv2_chs.Clear();
            if (z == null)
            {
                return;
            }
            // Setting the text raises txt_Name_TextChanged, which writes the trimmed and
            // byte-limited name back to the selected zone.
            txt_Name.Text = z.Name;

            // Only channels flagged Available are offered to or shown in a zone.
            List<ChannelData> dataSource = _m.CpsFile.Data.Ch.ChannelList.FindAll(a => a.Available);
            if (dataSource == null)
            {
                return;
            }

            //得到当前的Zone的
            for (int i = 0; i < dataSource.Count; i++)
            {
                // The available grid keeps channel-list order and holds every Available channel
                // whose Index is not in the zone; with Indexes 1 to 5 available and a zone of 2
                // and 4, it shows 1, 3 and 5.
                if (!z.ChannelList.Contains(dataSource[i].Index))
                {
                    dgv1_chs.Add(dataSource[i]);
                }
            }

            // The zone grid follows ChannelList order, so row i is the zone's i-th channel. An
            // Index with no Available channel is left out of the grid and stays in ChannelList
            // only until the next edit rewrites that list from dgv2_chs.
            for (int i = 0; i < z.ChannelList.Count; i++)
            {
                ChannelData ch = dataSource.Find(a => a.Index == z.ChannelList[i]);
                if (ch != null)
                {
                    dgv2_chs.Add(ch);
                }
            }
            // An empty list is never bound, so DataSource stays null and the grid shows no rows.
            // The same lists are bound again, so their positions, refreshed here, could point past
            // the end.
            if (dgv1_chs != null && dgv1_chs.Count > 0)
            {
                ((CurrencyManager)dgv_Channel1.BindingContext[dgv1_chs]).Refresh();
                dgv_Channel1.DataSource = dgv1_chs;
            }
            if (dgv2_chs != null && dgv2_chs.Count > 0)
            {
                ((CurrencyManager)dgv_Channel2.BindingContext[dgv2_chs]).Refresh();
                dgv_Channel2.DataSource = dgv2_chs;
            }

            // Ticks are reapplied by list position, which equals row position; pending channels no
            // longer in the grid are matched with == and skipped, but stay in dgv1_addchs.
            for (int i = 0; i < dgv1_addchs.Count; i++)
            {
                int index = dgv1_chs.FindIndex(a => a == dgv1_addchs[i]);
                if (index >= 0)
                {
                    dgv_Channel1.Rows[index].Cells[0].Value = true;
                }
            }

            for (int i = 0; i < dgv2_removechs.Count; i++)
            {
                int index = dgv2_chs.FindIndex(a => a == dgv2_removechs[i]);
                if (index >= 0)
                {
                    dgv_Channel2.Rows[index].Cells[0].Value = true;
                }
            }
            //绑定数量信息
            BindCntInfo(z);
        }

        /// <summary>
        /// 点击区域名称重新绑定对应Zone的系统
        /// </summary>
        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Without loaded CPS data there are no channels to show, so the selection changes
            // nothing.
            if (_m.CpsFile.Data == null)
            {
                return;
            }

            // Selecting the zone the grids already show (including the reselect done by BindData)
            // keeps the pending ticks and skips the grid rebind.
            if (lv_main.GetSelectedTag<ZoneInfo>() == _boundZone)
            {
                return;
            }
            // Pending ticks refer to the previous zone's rows, so switching zones drops them
            // before the rebind.
            dgv1_addchs.Clear();
            dgv2_removechs.Clear();
            BindDgvData();
        }

        /// <summary>
        /// 绑定数量信息
        /// </summary>
        private void BindCntInfo(ZoneInfo z)
        {
            // The format takes three values in order: available row count, channels in the zone
            // and MAX_ZONE_CHANNEL; for example 10, 3 and 16.
            string msg = _m.ModuleService.I18N.GetString("ZoneModule.SelectedText");

            if (z == null)
            {
                // With no zone, the zone's channel count is shown as 0.
                lbl_Cnt.Text = string.Format(msg, dgv_Channel1.Rows.Count, 0, _m.Data.MAX_ZONE_CHANNEL);
                return;
            }
            lbl_Cnt.Text = string.Format(msg, dgv_Channel1.Rows.Count, z.ChannelList.Count, _m.Data.MAX_ZONE_CHANNEL);
        }

        #endregion

        #region 创建新ZONE

        /// <summary>
        /// 创建
        /// </summary>
        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null)
            {
                return;
            }

            // A null result from Create leaves the page unchanged; otherwise BindData rebuilds the
            // list to show the new zone.
            if (_m.Data.Create() == null)
            {
                return;
            }
            BindData();
        }

        #endregion

        #region 删除及设置选中项为当前区域

        /// <summary>
        /// 删除
        /// </summary>
        private void mm_Del_Click(object sender, EventArgs e)
        {
            // Deleting is refused with nothing selected or with a single zone left, so this button
            // never removes the last zone.
            if (lv_main.SelectedIndices.Count <= 0 || lv_main.Items.Count == 1)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ZoneModule.DelSelectedConfirm") !=
                DialogResult.Yes)
            {
                return;
            }

            // The list allows one selection only, so this loop handles at most one zone, removing
            // it from the data and from the list.
            for (int i = 0; i < lv_main.SelectedIndices.Count; i++)
            {
                int index = lv_main.SelectedIndices[i];
                ZoneInfo z = lv_main.Items[index].Tag as ZoneInfo;
                if (z != null)
                {
                    _m.Data.ZoneInfoList.Remove(z);
                    lv_main.Items.RemoveAt(index);
                    // Both current zones are reset to Index 0 after any delete, whichever zones
                    // they pointed at before.
                    _m.Data.UpCurrentZoneIndex = 0;
                    _m.Data.DownCurrentZoneIndex = 0;
                }
            }
            // Clearing the box raises txt_Name_TextChanged before BindData rebuilds the list.
            txt_Name.Text = "";
            BindData();
        }

        /// <summary>
        /// 清空
        /// </summary>
        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            // Clearing needs a non-empty zone list and a confirmation; the button starts hidden in
            // the designer.
            if (_m.Data == null || _m.Data.ZoneInfoList == null || _m.Data.ZoneInfoList.Count <= 0)
            {
                return;
            }

            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ZoneModule.DelAllConfirm") !=
                DialogResult.Yes)
            {
                return;
            }
            _m.Data.Clear();
            BindData();
            txt_Name.Text = "";
        }

        /// <summary>
        /// A name typed into the list is stored through the name box, which cuts it to its byte
        /// limit and shows it in the list.
        /// </summary>
        private void lv_main_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            // Cancelling stops ListView from applying the label itself; the text goes through
            // txt_Name, whose handler trims it, cuts it to length and writes it to the zone and
            // the item. e.Label is null when the edit ends without a change, and the box is then
            // left as is.
            e.CancelEdit = true;
            if (e.Label != null)
                txt_Name.Text = e.Label;
        }

        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            // Leading and trailing spaces never reach the zone name.
            string name = txt_Name.Text.Trim();

            byte[] bname = _gbk.GetBytes(name);
            // GBK takes two bytes for each Chinese character, so ten such characters make 20
            // bytes, and with a limit of 16 the name is passed to CutToByteCount.
            if (bname.Length > _m.Data.ZONE_NAME_LEN)
            {
                name = _gbk.CutToByteCount(name, _m.Data.ZONE_NAME_LEN);
                // Setting Text runs this handler again with the shorter name, which then passes
                // the check; the caret is moved back to the end of the new text.
                txt_Name.Text = name;
                txt_Name.SelectionStart = txt_Name.Text.Length;
            }

            // With no zone selected, the name only stays in the box.
            if (lv_main.SelectedIndices.Count == 0)
            {
                return;
            }

            int index = lv_main.SelectedIndices[0];
            ListViewItem lvi = lv_main.Items[index];
            ZoneInfo z = lvi.Tag as ZoneInfo;
            if (z != null)
            {
                // The zone and its list item get the same checked name.
                z.Name = name;
                lvi.SubItems[0].Text = z.Name;
            }
        }

        /// <summary>
        /// 设置当前区域
        /// </summary>
        private void mm_SetCurrent_Click(object sender, EventArgs e)
        {
            try
            {
                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                BindData();
            }
            catch (Exception ex)
            {
                MessageBoxEx.Exception("G.Exception", "发生了未处理的异常", ex);
            }
        }

        /// <summary>
        /// A zone chosen in a current-zone combo is stored by its Index.
        /// </summary>
        private void uc_CurrentZone_SelectIndexChanged(object sender, EventArgs e)
        {
            // Both current-zone combos share this handler; the sender decides which field is
            // written.
            var combo = (ucComboBoxNormal)sender;
            // The position of the chosen name in the combo is also its position in ZoneInfoList,
            // and the zone's Index is what gets stored; with zones of Indexes 0, 2 and 5, picking
            // the third name stores 5.
            int pos = combo.GetDDLValueIdx(combo.Value as string);
            if (pos < _m.Data.ZoneInfoList.Count)
            {
                if (combo == uc_UpCurrentZone)
                    _m.Data.UpCurrentZoneIndex = _m.Data.ZoneInfoList[pos].Index;
                else
                    _m.Data.DownCurrentZoneIndex = _m.Data.ZoneInfoList[pos].Index;
            }
        }

        #endregion

        #region DataGridViewEvents

        /// <summary>
        /// A header click (row -1) is taken as row 0. A click on columns 1 and up marks the click
        /// for the context menu; a click on column 0 toggles the tick by hand, since the column is
        /// read-only and would not change on its own. For example, clicking column 2 of row 3 sets
        /// row 3 and raises the flag.
        /// </summary>
        private void dgv_Channel1_CellClick_1(object sender, DataGridViewCellEventArgs e)
        {
            dgv1_rowindex = e.RowIndex == -1 ? 0 : e.RowIndex;
            int col = e.ColumnIndex;
            if (dgv1_rowindex >= 0 && dgv1_rowindex < dgv_Channel1.Rows.Count && col >= 1)
            {
                cell_effective1 = true;
            }
            else if (dgv1_rowindex >= 0 && dgv1_rowindex < dgv_Channel1.Rows.Count && col == 0)
            {
                // A fresh cell holds null, which Convert.ToBoolean reads as false, so the first
                // click ticks it.
                System.Boolean checkState = System.Convert.ToBoolean((dgv_Channel1.Rows[dgv1_rowindex].Cells[0] as DataGridViewCheckBoxCell).Value);
                if (!checkState)
                {
                    dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value = true;
                    // dgv1_chs is the grid's source, so the row index is also the channel's list
                    // position.
                    ChannelData ch = dgv1_chs[dgv1_rowindex];
                    dgv1_addchs.Add(ch);
                }
                else
                {
                    dgv_Channel1.Rows[dgv1_rowindex].Cells[0].Value = false;
                    ChannelData ch = dgv1_chs[dgv1_rowindex];
                    dgv1_addchs.Remove(ch);
                }
            }
        }

        /// <summary>
        /// The flag set by the cell click is used once here, so only a left click on a data cell
        /// opens the menu, 10 pixels from the pointer.
        /// </summary>
        private void dgv_Channel1_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && cell_effective1)
            {
                cell_effective1 = false;
                cM1.Show(dgv_Channel1, e.X + 10, e.Y + 10);
            }
        }

        /// <summary>
        /// Adds the clicked available channel to the end of the zone while the zone has fewer than
        /// MAX_ZONE_CHANNEL rows, and drops any tick on it.
        /// </summary>
        private void 添加项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL)
            {
                if (dgv1_rowindex < dgv1_chs.Count && dgv1_rowindex >= 0)
                {
                    ChannelData ch = dgv1_chs[dgv1_rowindex];
                    dgv1_chs.RemoveAt(dgv1_rowindex);
                    dgv2_chs.Add(ch);

                    dgv1_addchs.Remove(ch);
                    dgv1_rowindex = 0;

                    ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                    if (z == null)
                    {
                        return;
                    }
                    z.ChannelList.Clear();
                    z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                    z.ChannelNum = (ushort)z.ChannelList.Count;
                    // BindDgvData rebuilds the available list from channel-list order, so the
                    // removed row's old position does not matter.
                    BindDgvData();
                }
            }
        }

        /// <summary>
        /// Moves available channels into the zone up to the free slots, first rows first. With a
        /// maximum of 16, 10 in the zone and 8 available, maxnum is 6: six move and two stay. All
        /// add ticks are dropped either way.
        /// </summary>
        private void 添加所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL)
            {
                int maxnum = _m.Data.MAX_ZONE_CHANNEL - dgv_Channel2.Rows.Count;
                if (dgv_Channel1.Rows.Count > maxnum)
                {
                    List<ChannelData> AddItems = dgv1_chs.GetRange(0, maxnum);
                    List<ChannelData> NewItems = dgv1_chs.GetRange(maxnum, dgv1_chs.Count - maxnum);
                    dgv2_chs.AddRange(AddItems);
                    dgv1_chs.Clear();
                    dgv1_chs.AddRange(NewItems);
                    dgv1_addchs.Clear();
                }
                else
                {
                    dgv2_chs.AddRange(dgv1_chs);
                    dgv1_chs.Clear();
                    dgv1_addchs.Clear();
                }

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }          
        }

        private void dgv_Channel1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            var dataGridViewRow = this.dgv_Channel1.Rows[e.RowIndex];
            string errorText = e.Exception.Message;
        }



        /// <summary>
        /// Works as dgv_Channel1_CellClick_1, but for the zone grid, keeping ticks in
        /// dgv2_removechs.
        /// </summary>
        private void dgv_Channel2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            dgv2_rowindex = e.RowIndex == -1 ? 0 : e.RowIndex;
            int col = e.ColumnIndex;
            if (dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count && col >= 1)
            {
                cell_effective2 = true;
            }
            else if (dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count && col == 0)
            {
                System.Boolean checkState = System.Convert.ToBoolean((dgv_Channel2.Rows[dgv2_rowindex].Cells[0] as DataGridViewCheckBoxCell).Value);
                if (!checkState)
                {
                    dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value = true;
                    ChannelData ch = dgv2_chs[dgv2_rowindex];
                    dgv2_removechs.Add(ch);
                }
                else
                {
                    dgv_Channel2.Rows[dgv2_rowindex].Cells[0].Value = false;
                    ChannelData ch = dgv2_chs[dgv2_rowindex];
                    dgv2_removechs.Remove(ch);
                }
            }
        }

        /// <summary>
        /// Opens the reorder and remove menu once per left click on a data cell of the zone grid.
        /// </summary>
        private void dgv_Channel2_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && cell_effective2 == true)
            {
                cell_effective2 = false;
                cM2.Show(dgv_Channel2, e.X + 10, e.Y + 10);
            }
        }

        /// <summary>
        /// Swaps the clicked channel with the one above; row 0 is excluded. With channels A, B, C
        /// and row 2 clicked, the order becomes A, C, B.
        /// </summary>
        private void 上移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex > 0 && dgv2_rowindex < dgv_Channel2.Rows.Count)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Insert(dgv2_rowindex - 1, ch);

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        /// <summary>
        /// Moves the clicked channel one place down; the last row is excluded. After removal the
        /// list is one shorter, so inserting at row + 1 stays within it: row 1 of four ends up at
        /// 2.
        /// </summary>
        private void 下移ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex < dgv_Channel2.Rows.Count - 1 && dgv2_rowindex >= 0)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Insert(dgv2_rowindex + 1, ch);

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        /// <summary>
        /// Moves the clicked channel to the top; row 0 is already there and is skipped.
        /// </summary>
        private void 移到最前项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex > 0 && dgv2_rowindex < dgv_Channel2.Rows.Count)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Insert(0, ch);

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        /// <summary>
        /// Moves the clicked channel to the end; the last row is already there and is skipped.
        /// </summary>
        private void 移到最后项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_rowindex >= 0 && dgv2_rowindex < dgv_Channel2.Rows.Count - 1)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);
                dgv2_chs.Add(ch);

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        /// <summary>
        /// Removes the clicked channel from the zone only while the zone has more than one row, so
        /// this menu never leaves it empty.
        /// </summary>
        private void 移除项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count > 1 && dgv2_rowindex < dgv_Channel2.Rows.Count && dgv2_rowindex>=0)
            {
                ChannelData ch = dgv2_chs[dgv2_rowindex];
                dgv2_chs.Remove(ch);

                dgv2_removechs.Remove(ch);
                dgv1_chs.Add(ch);
                // The grid still holds the old row count here, so removing the last of 5 rows (row
                // 4) resets the row index to 0.
                if (dgv2_rowindex >= dgv_Channel2.Rows.Count - 1)
                {
                    dgv2_rowindex = 0;
                }

                ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
                if (z == null)
                {
                    return;
                }
                z.ChannelList.Clear();
                z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
                z.ChannelNum = (ushort)z.ChannelList.Count;
                BindDgvData();
            }
        }

        /// <summary>
        /// Leaves exactly the zone's first channel, dropping all others and every removal tick.
        /// </summary>
        private void 移除所有项ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dgv2_chs.Count == 0)
            {
                return;
            }
            ChannelData ch = dgv2_chs[0];
            dgv2_chs.Clear();
            dgv2_chs.Add(ch);
            dgv2_removechs.Clear();
            dgv2_rowindex = 0;

            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null)
            {
                return;
            }
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        #endregion

        /// <summary>
        /// Moves the ticked available channels into the zone in the order they were ticked, up to
        /// the free slots. With a maximum of 16, 14 in the zone and 5 ticked, the first 2 ticked
        /// are added and 3 stay ticked. When the zone is full nothing is added, but the zone is
        /// still rewritten and rebound.
        /// </summary>
        private void btn_AddItems_Click(object sender, EventArgs e)
        {
            if (dgv_Channel2.Rows.Count < _m.Data.MAX_ZONE_CHANNEL)
            {
                int maxnum = _m.Data.MAX_ZONE_CHANNEL - dgv_Channel2.Rows.Count;
                if (dgv1_addchs.Count > maxnum)
                {
                    List<ChannelData> AddItems = dgv1_addchs.GetRange(0, maxnum);
                    List<ChannelData> NewItems = dgv1_addchs.GetRange(maxnum, dgv1_addchs.Count - maxnum);
                    dgv2_chs.AddRange(AddItems);
                    dgv1_addchs.Clear();
                    dgv1_addchs.AddRange(NewItems);
                }
                else
                {
                    dgv2_chs.AddRange(dgv1_addchs);
                    dgv1_addchs.Clear();
                }
            }
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null)
            {
                return;
            }
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        /// <summary>
        /// Removes ticked channels while more than one remains. With 3 channels all ticked, the
        /// first two ticked go and the third stays; every tick is cleared afterwards, including
        /// ticks on channels that were not removed.
        /// </summary>
        private void btn_RemoveItems_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgv2_removechs.Count; i++)
            {
                if (dgv2_chs.Count > 1)
                {
                    ChannelData ch = dgv2_removechs[i];
                    dgv2_chs.Remove(ch);
                }
            }
            dgv2_removechs.Clear();
            ZoneInfo z = lv_main.GetSelectedTag<ZoneInfo>();
            if (z == null)
            {
                return;
            }
            z.ChannelList.Clear();
            z.ChannelList = dgv2_chs.Select(t => t.Index).ToList();//将获取到的dataGridView里面的对应的Index查询出来并保存起来
            z.ChannelNum = (ushort)z.ChannelList.Count;
            BindDgvData();
        }

        /// <summary>
        /// Draws the 1-based row number, which is also the channel's position in the zone, centred
        /// in the 40-pixel row header.
        /// </summary>
        private void dgv_Channel2_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            var sendGrid = sender as DataGridView;
            var strFormat = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center };
            var rowIdx = (e.RowIndex + 1).ToString();

            var rectangle = new Rectangle(e.RowBounds.Left, e.RowBounds.Top, sendGrid.RowHeadersWidth, e.RowBounds.Height);


            e.Graphics.DrawString(rowIdx, Font, SystemBrushes.ControlText, rectangle, strFormat);
        }

        /// <summary>
        /// Shows stored frequencies divided by one million with six decimals and an MHz suffix;
        /// decimal arithmetic keeps the division exact, for example 438500000 becomes
        /// 438.500000MHz.
        /// </summary>
        private void dgv_Channel1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (dgv_Channel1.Columns.Count <= e.ColumnIndex)
                {
                    return;
                }
                var column = this.dgv_Channel1.Columns[e.ColumnIndex];
                if (dgv_Channel1.Rows.Count <= e.RowIndex && dgv_Channel1.Rows.Count == 0)
                {
                    return;
                }
                var chData = dgv_Channel1.Rows[e.RowIndex].DataBoundItem as ChannelData;

                if (column.Name.Equals("dgv1_TxFreq"))
                {
                    decimal tf = (decimal)chData.TxFreq / 1000000;
                    e.Value = tf.ToString("0.000000MHz");
                }
                else if (column.Name.Equals("dgv1_RxFreq"))
                {
                    decimal rf = (decimal)chData.RxFreq / 1000000;
                    e.Value = rf.ToString("0.000000MHz");
                }
            }
            catch (Exception ex)
            {

            }            
        }

        /// <summary>
        /// Same frequency display as the available grid but without the unit, for example 438500000
        /// becomes 438.500000.
        /// </summary>
        private void dgv_Channel2_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                if (this.dgv_Channel2.Columns.Count <= e.ColumnIndex)
                {
                    return;
                }
                var column = this.dgv_Channel2.Columns[e.ColumnIndex];
                if (dgv_Channel2.Rows.Count < dgv2_removechs.Count)
                {
                    return;
                }
                var chData = dgv_Channel2.Rows[e.RowIndex].DataBoundItem as ChannelData;

                if (column.Name.Equals("dgv2_TxFreq"))
                {
                    decimal tf = (decimal)chData.TxFreq / 1000000;
                    e.Value = tf.ToString("0.000000");
                }
                else if (column.Name.Equals("dgv2_RxFreq"))
                {
                    decimal rf = (decimal)chData.RxFreq / 1000000;
                    e.Value = rf.ToString("0.000000");
                }
            }
            catch (Exception ex)
            {

            }
        }

        private void FrmZoneModule_Load(object sender, EventArgs e)
        {

        }

        private void dgv_Channel2_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            try
            {
                var dataGridViewRow = this.dgv_Channel1.Rows[e.RowIndex];
                string errorText = e.Exception.Message;
            }
            catch (Exception ex)
            {

            }          
        }

        /// <summary>
        /// Disposes the designer container, and with it the context menus, before base disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, lays them out and wires every handler above; lbl_Zones,
        /// btn_DelAll, mm_SetCurrent and lb_Tip start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.columnHeader1 = new ColumnHeader();
            this.columnHeader2 = new ColumnHeader();
            this.lbl_Zones = new Label();
            this.lbl_Cnt = new Label();
            this.lblName = new Label();
            this.txt_Name = new TextBox();
            this.lv_main = new ListView();
            this.colName = new ColumnHeader();
            this.cM1 = new ContextMenuStrip(this.components);
            this.添加项ToolStripMenuItem = new ToolStripMenuItem();
            this.添加所有项ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1 = new ToolStrip();
            this.btn_Create = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mm_Del = new ToolStripButton();
            this.btn_DelAll = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.mm_SetCurrent = new ToolStripButton();
            this.btn_AddItems = new ToolStripButton();
            this.btn_RemoveItems = new ToolStripButton();
            this.cM2 = new ContextMenuStrip(this.components);
            this.上移ToolStripMenuItem = new ToolStripMenuItem();
            this.下移ToolStripMenuItem = new ToolStripMenuItem();
            this.移除项ToolStripMenuItem = new ToolStripMenuItem();
            this.移除所有项ToolStripMenuItem = new ToolStripMenuItem();
            this.移到最前项ToolStripMenuItem = new ToolStripMenuItem();
            this.移到最后项ToolStripMenuItem = new ToolStripMenuItem();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.groupBox2 = new GroupBox();
            this.dgv_Channel2 = new DataGridView();
            this.dgv2_check = new DataGridViewCheckBoxColumn();
            this.dgv2_name = new DataGridViewTextBoxColumn();
            this.dgv2_TxFreq = new DataGridViewTextBoxColumn();
            this.dgv2_RxFreq = new DataGridViewTextBoxColumn();
            this.groupBox1 = new GroupBox();
            this.dgv_Channel1 = new DataGridView();
            this.dgv1_check = new DataGridViewCheckBoxColumn();
            this.dgv1_name = new DataGridViewTextBoxColumn();
            this.dgv1_TxFreq = new DataGridViewTextBoxColumn();
            this.dgv1_RxFreq = new DataGridViewTextBoxColumn();
            this.lb_Tip = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.uc_UpCurrentZone = new ucComboBoxNormal();
            this.uc_DownCurrentZone = new ucComboBoxNormal();
            this.cM1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.cM2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel2)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Id";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 120;
            // 
            // lbl_Zones
            // 
            this.lbl_Zones.Anchor = AnchorStyles.Bottom;
            this.lbl_Zones.AutoSize = true;
            this.lbl_Zones.Location = new Point(167, 581);
            this.lbl_Zones.Name = "lbl_Zones";
            this.lbl_Zones.Size = new Size(31, 17);
            this.lbl_Zones.TabIndex = 21;
            this.lbl_Zones.Text = NoneText;
            this.lbl_Zones.Visible = false;
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = AnchorStyles.Bottom;
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new Point(751, 581);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new Size(31, 17);
            this.lbl_Cnt.TabIndex = 21;
            this.lbl_Cnt.Text = NoneText;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(186, 36);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(68, 17);
            this.lblName.TabIndex = 20;
            this.lblName.Text = "区域名称：";
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Name.Font = new Font("微软雅黑", 11F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new Point(262, 31);
            this.txt_Name.Margin = new Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new Size(757, 27);
            this.txt_Name.TabIndex = 19;
            this.txt_Name.TextChanged += new EventHandler(this.txt_Name_TextChanged);
            // 
            // lv_main
            // 
            this.lv_main.Activation = ItemActivation.OneClick;
            this.lv_main.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lv_main.Columns.AddRange(new ColumnHeader[] { this.colName });
            this.lv_main.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.lv_main.FullRowSelect = true;
            this.lv_main.GridLines = true;
            this.lv_main.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lv_main.HideSelection = false;
            this.lv_main.LabelEdit = true;
            this.lv_main.Location = new Point(9, 31);
            this.lv_main.Margin = new Padding(3, 6, 3, 6);
            this.lv_main.MultiSelect = false;
            this.lv_main.Name = "lv_main";
            this.lv_main.ShowGroups = false;
            this.lv_main.ShowItemToolTips = true;
            this.lv_main.Size = new Size(165, 544);
            this.lv_main.TabIndex = 12;
            this.lv_main.UseCompatibleStateImageBehavior = false;
            this.lv_main.View = View.Details;
            this.lv_main.AfterLabelEdit += new LabelEditEventHandler(this.lv_main_AfterLabelEdit);
            this.lv_main.SelectedIndexChanged += new EventHandler(this.lv_Scanlists_SelectedIndexChanged);
            // 
            // colName
            // 
            this.colName.Text = "名称";
            this.colName.Width = 170;
            // 
            // cM1
            // 
            this.cM1.Items.AddRange(new ToolStripItem[] {
                this.添加项ToolStripMenuItem,
                this.添加所有项ToolStripMenuItem});
            this.cM1.Name = "cM1";
            this.cM1.Size = new Size(137, 48);
            // 
            // 添加项ToolStripMenuItem
            // 
            this.添加项ToolStripMenuItem.Name = "添加项ToolStripMenuItem";
            this.添加项ToolStripMenuItem.Size = new Size(136, 22);
            this.添加项ToolStripMenuItem.Text = "添加项";
            this.添加项ToolStripMenuItem.Click += new EventHandler(this.添加项ToolStripMenuItem_Click);
            // 
            // 添加所有项ToolStripMenuItem
            // 
            this.添加所有项ToolStripMenuItem.Name = "添加所有项ToolStripMenuItem";
            this.添加所有项ToolStripMenuItem.Size = new Size(136, 22);
            this.添加所有项ToolStripMenuItem.Text = "添加所有项";
            this.添加所有项ToolStripMenuItem.Click += new EventHandler(this.添加所有项ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btn_Create,
                this.toolStripSeparator1,
                this.mm_Del,
                this.btn_DelAll,
                this.toolStripSeparator2,
                this.mm_SetCurrent,
                this.btn_AddItems,
                this.btn_RemoveItems});
            this.toolStrip1.Location = new Point(6, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1015, 25);
            this.toolStrip1.TabIndex = 11;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.Image = Resources.Plus32;
            this.btn_Create.ImageTransparentColor = Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new Size(76, 22);
            this.btn_Create.Text = "创建区域";
            this.btn_Create.Click += new EventHandler(this.btn_Create_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = Resources.del16;
            this.mm_Del.ImageTransparentColor = Color.Magenta;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new Size(88, 22);
            this.mm_Del.Text = "删除选中项";
            this.mm_Del.Click += new EventHandler(this.mm_Del_Click);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Image = Resources.del16;
            this.btn_DelAll.ImageTransparentColor = Color.Magenta;
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new Size(52, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Visible = false;
            this.btn_DelAll.Click += new EventHandler(this.btn_DelAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // mm_SetCurrent
            // 
            this.mm_SetCurrent.Image = Resources.flag16_2;
            this.mm_SetCurrent.ImageTransparentColor = Color.Magenta;
            this.mm_SetCurrent.Name = "mm_SetCurrent";
            this.mm_SetCurrent.Size = new Size(148, 22);
            this.mm_SetCurrent.Text = "设置选中项为当前区域";
            this.mm_SetCurrent.Visible = false;
            this.mm_SetCurrent.Click += new EventHandler(this.mm_SetCurrent_Click);
            // 
            // btn_AddItems
            // 
            this.btn_AddItems.Image = Resources.document_sans_add16;
            this.btn_AddItems.ImageTransparentColor = Color.Magenta;
            this.btn_AddItems.Name = "btn_AddItems";
            this.btn_AddItems.Size = new Size(88, 22);
            this.btn_AddItems.Text = "批量添加项";
            this.btn_AddItems.Click += new EventHandler(this.btn_AddItems_Click);
            // 
            // btn_RemoveItems
            // 
            this.btn_RemoveItems.Image = Resources.document_sans_add16;
            this.btn_RemoveItems.ImageTransparentColor = Color.Magenta;
            this.btn_RemoveItems.Name = "btn_RemoveItems";
            this.btn_RemoveItems.Size = new Size(88, 22);
            this.btn_RemoveItems.Text = "批量移除项";
            this.btn_RemoveItems.Click += new EventHandler(this.btn_RemoveItems_Click);
            // 
            // cM2
            // 
            this.cM2.Items.AddRange(new ToolStripItem[] {
                this.上移ToolStripMenuItem,
                this.下移ToolStripMenuItem,
                this.移除项ToolStripMenuItem,
                this.移除所有项ToolStripMenuItem,
                this.移到最前项ToolStripMenuItem,
                this.移到最后项ToolStripMenuItem});
            this.cM2.Name = "cM2";
            this.cM2.Size = new Size(137, 136);
            // 
            // 上移ToolStripMenuItem
            // 
            this.上移ToolStripMenuItem.Name = "上移ToolStripMenuItem";
            this.上移ToolStripMenuItem.Size = new Size(136, 22);
            this.上移ToolStripMenuItem.Text = "上移";
            this.上移ToolStripMenuItem.Click += new EventHandler(this.上移ToolStripMenuItem_Click);
            // 
            // 下移ToolStripMenuItem
            // 
            this.下移ToolStripMenuItem.Name = "下移ToolStripMenuItem";
            this.下移ToolStripMenuItem.Size = new Size(136, 22);
            this.下移ToolStripMenuItem.Text = "下移";
            this.下移ToolStripMenuItem.Click += new EventHandler(this.下移ToolStripMenuItem_Click);
            // 
            // 移除项ToolStripMenuItem
            // 
            this.移除项ToolStripMenuItem.Name = "移除项ToolStripMenuItem";
            this.移除项ToolStripMenuItem.Size = new Size(136, 22);
            this.移除项ToolStripMenuItem.Text = "移除项";
            this.移除项ToolStripMenuItem.Click += new EventHandler(this.移除项ToolStripMenuItem_Click);
            // 
            // 移除所有项ToolStripMenuItem
            // 
            this.移除所有项ToolStripMenuItem.Name = "移除所有项ToolStripMenuItem";
            this.移除所有项ToolStripMenuItem.Size = new Size(136, 22);
            this.移除所有项ToolStripMenuItem.Text = "移除所有项";
            this.移除所有项ToolStripMenuItem.Click += new EventHandler(this.移除所有项ToolStripMenuItem_Click);
            // 
            // 移到最前项ToolStripMenuItem
            // 
            this.移到最前项ToolStripMenuItem.Name = "移到最前项ToolStripMenuItem";
            this.移到最前项ToolStripMenuItem.Size = new Size(136, 22);
            this.移到最前项ToolStripMenuItem.Text = "移到最前项";
            this.移到最前项ToolStripMenuItem.Click += new EventHandler(this.移到最前项ToolStripMenuItem_Click);
            // 
            // 移到最后项ToolStripMenuItem
            // 
            this.移到最后项ToolStripMenuItem.Name = "移到最后项ToolStripMenuItem";
            this.移到最后项ToolStripMenuItem.Size = new Size(136, 22);
            this.移到最后项ToolStripMenuItem.Text = "移到最后项";
            this.移到最后项ToolStripMenuItem.Click += new EventHandler(this.移到最后项ToolStripMenuItem_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Location = new Point(180, 125);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new Size(838, 453);
            this.tableLayoutPanel1.TabIndex = 25;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgv_Channel2);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(422, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(413, 447);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "已选择信道";
            // 
            // dgv_Channel2
            // 
            this.dgv_Channel2.AllowUserToAddRows = false;
            this.dgv_Channel2.AllowUserToDeleteRows = false;
            this.dgv_Channel2.BackgroundColor = Color.White;
            this.dgv_Channel2.ColumnHeadersHeight = 30;
            this.dgv_Channel2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Channel2.Columns.AddRange(new DataGridViewColumn[] {
                this.dgv2_check,
                this.dgv2_name,
                this.dgv2_TxFreq,
                this.dgv2_RxFreq});
            this.dgv_Channel2.ContextMenuStrip = this.cM2;
            this.dgv_Channel2.Dock = DockStyle.Fill;
            this.dgv_Channel2.Location = new Point(3, 19);
            this.dgv_Channel2.Name = "dgv_Channel2";
            this.dgv_Channel2.ReadOnly = true;
            this.dgv_Channel2.RowHeadersWidth = 40;
            this.dgv_Channel2.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Channel2.RowTemplate.Height = 23;
            this.dgv_Channel2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Channel2.Size = new Size(407, 425);
            this.dgv_Channel2.TabIndex = 0;
            this.dgv_Channel2.CellClick += new DataGridViewCellEventHandler(this.dgv_Channel2_CellClick);
            this.dgv_Channel2.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_Channel2_CellFormatting);
            this.dgv_Channel2.RowPostPaint += new DataGridViewRowPostPaintEventHandler(this.dgv_Channel2_RowPostPaint);
            this.dgv_Channel2.MouseClick += new MouseEventHandler(this.dgv_Channel2_MouseClick);
            // 
            // dgv2_check
            // 
            this.dgv2_check.HeaderText = "多选";
            this.dgv2_check.Name = "dgv2_check";
            this.dgv2_check.ReadOnly = true;
            this.dgv2_check.Width = 50;
            // 
            // dgv2_name
            // 
            this.dgv2_name.DataPropertyName = "Name";
            this.dgv2_name.HeaderText = "信道名称";
            this.dgv2_name.Name = "dgv2_name";
            this.dgv2_name.ReadOnly = true;
            this.dgv2_name.Width = 104;
            // 
            // dgv2_TxFreq
            // 
            this.dgv2_TxFreq.DataPropertyName = "TxFreq";
            this.dgv2_TxFreq.HeaderText = "发射频率";
            this.dgv2_TxFreq.Name = "dgv2_TxFreq";
            this.dgv2_TxFreq.ReadOnly = true;
            this.dgv2_TxFreq.Width = 103;
            // 
            // dgv2_RxFreq
            // 
            this.dgv2_RxFreq.DataPropertyName = "RxFreq";
            this.dgv2_RxFreq.HeaderText = "接收频率";
            this.dgv2_RxFreq.Name = "dgv2_RxFreq";
            this.dgv2_RxFreq.ReadOnly = true;
            this.dgv2_RxFreq.Width = 104;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgv_Channel1);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(413, 447);
            this.groupBox1.TabIndex = 26;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可选择信道";
            // 
            // dgv_Channel1
            // 
            this.dgv_Channel1.AllowUserToAddRows = false;
            this.dgv_Channel1.AllowUserToDeleteRows = false;
            this.dgv_Channel1.BackgroundColor = Color.White;
            this.dgv_Channel1.ColumnHeadersHeight = 30;
            this.dgv_Channel1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Channel1.Columns.AddRange(new DataGridViewColumn[] {
                this.dgv1_check,
                this.dgv1_name,
                this.dgv1_TxFreq,
                this.dgv1_RxFreq});
            this.dgv_Channel1.ContextMenuStrip = this.cM1;
            this.dgv_Channel1.Dock = DockStyle.Fill;
            this.dgv_Channel1.Location = new Point(3, 19);
            this.dgv_Channel1.MultiSelect = false;
            this.dgv_Channel1.Name = "dgv_Channel1";
            this.dgv_Channel1.ReadOnly = true;
            this.dgv_Channel1.RowHeadersVisible = false;
            this.dgv_Channel1.RowHeadersWidth = 20;
            this.dgv_Channel1.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_Channel1.RowTemplate.Height = 23;
            this.dgv_Channel1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Channel1.Size = new Size(407, 425);
            this.dgv_Channel1.TabIndex = 1;
            this.dgv_Channel1.CellClick += new DataGridViewCellEventHandler(this.dgv_Channel1_CellClick_1);
            this.dgv_Channel1.CellFormatting += new DataGridViewCellFormattingEventHandler(this.dgv_Channel1_CellFormatting);
            this.dgv_Channel1.DataError += new DataGridViewDataErrorEventHandler(this.dgv_Channel1_DataError);
            this.dgv_Channel1.MouseClick += new MouseEventHandler(this.dgv_Channel1_MouseClick);
            // 
            // dgv1_check
            // 
            this.dgv1_check.HeaderText = "多选";
            this.dgv1_check.Name = "dgv1_check";
            this.dgv1_check.ReadOnly = true;
            this.dgv1_check.Width = 50;
            // 
            // dgv1_name
            // 
            this.dgv1_name.DataPropertyName = "Name";
            this.dgv1_name.HeaderText = "信道名称";
            this.dgv1_name.Name = "dgv1_name";
            this.dgv1_name.ReadOnly = true;
            this.dgv1_name.Width = 119;
            // 
            // dgv1_TxFreq
            // 
            this.dgv1_TxFreq.DataPropertyName = "TxFreq";
            this.dgv1_TxFreq.HeaderText = "发射频率";
            this.dgv1_TxFreq.Name = "dgv1_TxFreq";
            this.dgv1_TxFreq.ReadOnly = true;
            this.dgv1_TxFreq.Width = 120;
            // 
            // dgv1_RxFreq
            // 
            this.dgv1_RxFreq.DataPropertyName = "RxFreq";
            this.dgv1_RxFreq.HeaderText = "接收频率";
            this.dgv1_RxFreq.Name = "dgv1_RxFreq";
            this.dgv1_RxFreq.ReadOnly = true;
            this.dgv1_RxFreq.Width = 119;
            // 
            // lb_Tip
            // 
            this.lb_Tip.Anchor = AnchorStyles.Bottom;
            this.lb_Tip.AutoSize = true;
            this.lb_Tip.Location = new Point(226, 581);
            this.lb_Tip.Name = "lb_Tip";
            this.lb_Tip.Size = new Size(400, 17);
            this.lb_Tip.TabIndex = 26;
            this.lb_Tip.Text = "提示：按住键盘Ctrl键可进行多选，再按下→或←进行批量添加项或删除项";
            this.lb_Tip.Visible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.uc_UpCurrentZone);
            this.flowLayoutPanel1.Controls.Add(this.uc_DownCurrentZone);
            this.flowLayoutPanel1.Location = new Point(189, 74);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(830, 38);
            this.flowLayoutPanel1.TabIndex = 27;
            // 
            // uc_UpCurrentZone
            // 
            this.uc_UpCurrentZone.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_UpCurrentZone.Location = new Point(3, 4);
            this.uc_UpCurrentZone.Margin = new Padding(3, 4, 3, 4);
            this.uc_UpCurrentZone.Name = "uc_UpCurrentZone";
            this.uc_UpCurrentZone.Size = new Size(310, 30);
            this.uc_UpCurrentZone.TabIndex = 2;
            this.uc_UpCurrentZone.ValueTextLangToken = null;
            this.uc_UpCurrentZone.ValueTitleLangToken = null;
            this.uc_UpCurrentZone.SelectIndexChanged += new EventHandler(this.uc_CurrentZone_SelectIndexChanged);
            // 
            // uc_DownCurrentZone
            // 
            this.uc_DownCurrentZone.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_DownCurrentZone.Location = new Point(319, 4);
            this.uc_DownCurrentZone.Margin = new Padding(3, 4, 3, 4);
            this.uc_DownCurrentZone.Name = "uc_DownCurrentZone";
            this.uc_DownCurrentZone.Size = new Size(310, 30);
            this.uc_DownCurrentZone.TabIndex = 3;
            this.uc_DownCurrentZone.ValueTextLangToken = null;
            this.uc_DownCurrentZone.ValueTitleLangToken = null;
            this.uc_DownCurrentZone.SelectIndexChanged += new EventHandler(this.uc_CurrentZone_SelectIndexChanged);
            // 
            // FrmZoneModule
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1027, 605);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lb_Tip);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.lbl_Zones);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.lv_main);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = DockAreas.Document;
            this.Font = new Font("微软雅黑", 9F);
            this.KeyPreview = true;
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmZoneModule";
            this.Padding = new Padding(6, 0, 6, 7);
            this.Text = "区域";
            this.Load += new EventHandler(this.FrmZoneModule_Load);
            this.cM1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.cM2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Channel1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
