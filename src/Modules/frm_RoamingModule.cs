/*
 * A docked page for editing roaming lists. The left list view shows each roaming list from the
 * module data, and the right one shows the available DMR channels with a tick for each channel in
 * the selected list. BindData rebuilds the left view and re-selects the previous row, which
 * refills the channel view through its selection handler. Ticking or unticking a channel edits the
 * selected list's Channels collection in place, and the text box writes the selected list's
 * WaitTime back to the module data.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class frm_RoamingModule : frm_PageBase
    {
        /// <summary>
        /// Shown in both count labels whenever no roaming list is bound or selected.
        /// </summary>
        const string NoneText = "- / -";
        readonly RoamingModule _m;
        /// <summary>
        /// Mirrors the ticked channels of the selected list. It is cleared on each selection and
        /// filled again while the channel view is rebuilt.
        /// </summary>
        readonly List<ChannelData> _RoamingListChannels = new List<ChannelData>();
        
        /// <summary>
        /// False while the channel view is being rebuilt and true afterwards, so the sort in
        /// lv_Channels_ItemChecked runs only for ticks made after the view is loaded.
        /// </summary>
        bool _isNeedRefeshSettings;

        public frm_RoamingModule(RoamingModule module)
            : base(module)
        {
            InitializeComponent();
            _m = module;

            if (_m.MData != null)
                BindData();

            // Rebinds on every data change, until the page is disposed.
            EventHandler rebind = (s, e) =>
            {
                // The event source lives on the app instance and can fire late, so a disposed page
                // must not touch its controls.
                if (!IsDisposed)
                    BindData();
            };
            App.Instance.DataChangeToUI += rebind;
            // Unsubscribing here lets the page be collected; without it the app instance would
            // hold the closure.
            Disposed += (s, e) => App.Instance.DataChangeToUI -= rebind;
        }

        private System.ComponentModel.IContainer components = null;
        private ToolStripButton btn_DelAll;
        private Label lbl_ListInfo;
        private Label lbl_Cnt;
        private Button btn_Apply;
        private Button btn_SelClear;
        private Button btn_SelInver;
        private Button btn_SelAll;
        private ColumnHeader colRx;
        private ColumnHeader colTx;
        private ColumnHeader colName;
        private ListView lv_Channels;
        private ColumnHeader RoamingName;
        private ListView lv_Scanlists;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton mm_Del;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_Create;
        private ColumnHeader RoamingIndex;
        private Label lbl_WaitTime;
        private TextBox txt_WaitTime;
        
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_m.MData != null)
                this.BindData();
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        void BindData()
        {
            // The data change event may be raised from a worker thread, so the rebuild is re-run
            // on the UI thread.
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }
            // The selected row is remembered so it can be restored after the items are recreated.
            // If row 2 was selected and the list still has three or more entries, row 2 is
            // selected again; if the list shrank, nothing is selected.
            var si = lv_Scanlists.GetSelecteIndex();
            lv_Scanlists.Items.Clear();
            lv_Channels.Items.Clear();
            // Labels are reset before the early return, so an unbound module shows the placeholder
            // text.
            lbl_Cnt.Text = lbl_ListInfo.Text = NoneText;
            if (_m.MData?.List == null) return;
            var list = _m.MData.List;
            lv_Scanlists.BeginUpdate();
            if (list.Count > 0)
                list.ForEach(d =>
                {
                    // The first column is 1-based, so Index 0 shows as "1". The Tag holds the list
                    // object that GetSelectedTag reads back.
                    var i = new ListViewItem(new[] { (d.Index + 1).ToString(), d.Name }) { Tag = d };
                    lv_Scanlists.Items.Add(i);
                });
            lv_Scanlists.EndUpdate();
            if (si >= 0 && lv_Scanlists.Items.Count > si)
            {
                // Selecting the row raises SelectedIndexChanged, which refills the channel view
                // for that list.
                lv_Scanlists.Items[si].Selected = true;
                txt_WaitTime.Text = _m.MData.List[si].WaitTime.ToString();
            }
            lbl_ListInfo.Text = $"{list.Count} / {_m.MData.VaildCnt}";
        }

        void UpdateCntInfoText(RoamingListInfo si)
        {
            var t = _m.ModuleService.I18N.GetString("RoamingModule.SelectedText");
            // The format receives the channel count of the selected list, the number of roaming
            // lists, and the number of channels on offer.
            lbl_Cnt.Text = string.Format(t, si.Channels.Count, _m.MData.List.Count, lv_Channels.Items.Count);
        }

        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            var si = lv_Scanlists.GetSelectedTag<RoamingListInfo>();
            if (si == null) return;
            lv_Channels.BeginUpdate();
            lv_Channels.Items.Clear();
            _RoamingListChannels.Clear();
            _isNeedRefeshSettings = false;
            var channelData = _m.CpsFile.Data.Get<ModuleDataChannel>(ModuleDataType.Channel);
            if (channelData == null)
            {
                lv_Channels.EndUpdate();
                return;
            }
            // Only channels marked Available whose Type is DMR can join a roaming list.
            var chs = channelData.ChannelList.FindAll(a => a.Available && a.Type == (int)ChannelTypes.DMR);
            for (int i = 0; i < chs.Count; i++)
            {
                // Frequencies are scaled by 0.000001 and printed with six decimals, so 438500000
                // is shown as "438.500000". The tick comes from whether the channel's Index is
                // stored in the list.
                var item = new ListViewItem(new[] { chs[i].Name, (chs[i].TxFreq * 0.000001).ToString("0.000000"), (chs[i].RxFreq * 0.000001).ToString("0.000000") })
                { Tag = chs[i], Checked = si.Channels.Exists(a => a == chs[i].Index) };
                if (item.Checked) _RoamingListChannels.Add(chs[i]);
                lv_Channels.Items.Add(item);
            }

            lv_Channels.EndUpdate();
            UpdateCntInfoText(si);
            // The wait time is read by the list's Index, which assumes Index equals its position
            // in MData.List.
            txt_WaitTime.Text = _m.MData.List[si.Index].WaitTime.ToString();
            _isNeedRefeshSettings = true;
        }

        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            var chn = e.Item.Tag as ChannelData;
            if (chn == null) return;
            var si = lv_Scanlists.GetSelectedTag<RoamingListInfo>();
            if (si == null) return;
            // Whether the channel is already stored in the selected list, which decides between
            // adding, keeping the tick, or rejecting it.
            var result = si.Channels.Exists(a => a == chn.Index);
            if (e.Item.Checked)
            {
                // A list holds at most 8 channels, and the same channel only once; a channel
                // already in the list keeps its tick. Resetting Checked re-enters this handler on
                // the uncheck path. For a rejected ninth pick that path finds no entry and only
                // refreshes the count.
                if (!result && si.Channels.Count < 8)
                {
                    si.Channels.Add((short)chn.Index);
                    _RoamingListChannels.Add(chn);
                }
                else if (!result)
                    e.Item.Checked = false;
            }
            else
            {
                // Only the first matching entry is removed; duplicates cannot occur because adding
                // checks for them first.
                for (int i = 0; i < si.Channels.Count; i++)
                {
                    if (si.Channels[i] == chn.Index)
                    {
                        si.Channels.RemoveAt(i);
                        _RoamingListChannels.Remove(chn);
                        break;
                    }
                }
            }
            UpdateCntInfoText(si);
            // Keeps the mirror list in channel Index order after each user edit.
            if (_isNeedRefeshSettings) _RoamingListChannels.Sort((a, b) => a.Index.CompareTo(b.Index));
        }

        /// <summary>
        /// Set by KeyPress before the TextChanged that the same keystroke causes, so a rejected key
        /// does not trigger a write.
        /// </summary>
        bool keyRejected;

        private void txt_WaitTime_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (keyRejected)
                    return;
                var str = this.txt_WaitTime.Text.Trim();
                // An emptied box, as while typing a new value, keeps the stored wait time.
                if (str.Length > 0 && Regex.IsMatch(str, @"^[+-]?\d*[.]?\d*$"))
                {
                    var si = lv_Scanlists.GetSelectedTag<RoamingListInfo>();
                    if (si == null) return;
                    // Text the pattern allows but Int16 cannot parse throws, for example "-",
                    // "1.5" or "40000". The message box shows the error and the stored wait time
                    // is left unchanged.
                    var val = Convert.ToInt16(str);
                    _m.MData.List[si.Index].WaitTime = val;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void txt_WaitTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Char 8 is Backspace; any other non-digit is swallowed and flagged so TextChanged
            // ignores it.
            if ((e.KeyChar != 8) && !Char.IsDigit(e.KeyChar))   //且输入字符不是Back则表示：输入非法
            {
                e.Handled = true;
                keyRejected = true;
            }
            else { keyRejected = false; }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            this.lbl_WaitTime.Text = lang.GetString("RoamingModule.NameLabel");
            this.colName.Text = lang.GetString("ScanListModule.colName.Text");
            this.colTx.Text = lang.GetString("ScanListModule.colTx.Text");
            this.colRx.Text = lang.GetString("ScanListModule.colRx.Text");
            this.RoamingIndex.Text = lang.GetString("RoamingModule.RoamingIndex");
            this.RoamingName.Text = lang.GetString("RoamingModule.RoamingName");            
            // Each list is renamed to the localized prefix plus its 1-based position, overwriting
            // any name the user gave it; for example, the third list gets the suffix "3".
            for (int i = 0; i < (_m.MData?.List?.Count ?? 0); i++)
            {
                _m.MData.List[i].Name = lang.GetString("RoamingListInfo.Name") + $"{i + 1}";
            }
            // Rebinding shows the new names and restores the selection.
            this.BindData();
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer components; the base class then disposes the controls themselves.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The create, delete, clear-all, select and apply buttons are created
        /// but hidden, and the channel view fires lv_Channels_ItemChecked for each tick change.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.lbl_ListInfo = new System.Windows.Forms.Label();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.btn_Apply = new System.Windows.Forms.Button();
            this.btn_SelClear = new System.Windows.Forms.Button();
            this.btn_SelInver = new System.Windows.Forms.Button();
            this.btn_SelAll = new System.Windows.Forms.Button();
            this.colRx = new System.Windows.Forms.ColumnHeader();
            this.colTx = new System.Windows.Forms.ColumnHeader();
            this.colName = new System.Windows.Forms.ColumnHeader();
            this.lv_Channels = new System.Windows.Forms.ListView();
            this.RoamingName = new System.Windows.Forms.ColumnHeader();
            this.lv_Scanlists = new System.Windows.Forms.ListView();
            this.RoamingIndex = new System.Windows.Forms.ColumnHeader();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripButton();
            this.lbl_WaitTime = new System.Windows.Forms.Label();
            this.txt_WaitTime = new System.Windows.Forms.TextBox();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.del16;
            this.btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(52, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Visible = false;
            // 
            // lbl_ListInfo
            // 
            this.lbl_ListInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_ListInfo.AutoSize = true;
            this.lbl_ListInfo.Location = new System.Drawing.Point(-61, 567);
            this.lbl_ListInfo.Name = "lbl_ListInfo";
            this.lbl_ListInfo.Size = new System.Drawing.Size(35, 12);
            this.lbl_ListInfo.TabIndex = 25;
            this.lbl_ListInfo.Text = global::Ralmevik.TELDAREL.Cps.Modules.frm_RoamingModule.NoneText;
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new System.Drawing.Point(201, 532);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(35, 12);
            this.lbl_Cnt.TabIndex = 23;
            this.lbl_Cnt.Text = global::Ralmevik.TELDAREL.Cps.Modules.frm_RoamingModule.NoneText;
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Apply.Location = new System.Drawing.Point(400, 549);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new System.Drawing.Size(537, 35);
            this.btn_Apply.TabIndex = 17;
            this.btn_Apply.Text = "应用";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            // 
            // btn_SelClear
            // 
            this.btn_SelClear.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelClear.Location = new System.Drawing.Point(319, 549);
            this.btn_SelClear.Name = "btn_SelClear";
            this.btn_SelClear.Size = new System.Drawing.Size(75, 35);
            this.btn_SelClear.TabIndex = 18;
            this.btn_SelClear.Text = "清除选择";
            this.btn_SelClear.UseVisualStyleBackColor = true;
            this.btn_SelClear.Visible = false;
            // 
            // btn_SelInver
            // 
            this.btn_SelInver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelInver.Location = new System.Drawing.Point(260, 549);
            this.btn_SelInver.Name = "btn_SelInver";
            this.btn_SelInver.Size = new System.Drawing.Size(53, 35);
            this.btn_SelInver.TabIndex = 19;
            this.btn_SelInver.Text = "反选";
            this.btn_SelInver.UseVisualStyleBackColor = true;
            this.btn_SelInver.Visible = false;
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_SelAll.Location = new System.Drawing.Point(201, 549);
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.Size = new System.Drawing.Size(53, 35);
            this.btn_SelAll.TabIndex = 20;
            this.btn_SelAll.Text = "全选";
            this.btn_SelAll.UseVisualStyleBackColor = true;
            this.btn_SelAll.Visible = false;
            // 
            // colRx
            // 
            this.colRx.Text = "RxFreq";
            this.colRx.Width = 120;
            // 
            // colTx
            // 
            this.colTx.Text = "TxFreq";
            this.colTx.Width = 120;
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // lv_Channels
            // 
            this.lv_Channels.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Channels.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.lv_Channels.CheckBoxes = true;
            this.lv_Channels.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colName,
            this.colTx,
            this.colRx});
            this.lv_Channels.FullRowSelect = true;
            this.lv_Channels.GridLines = true;
            this.lv_Channels.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Channels.HideSelection = false;
            this.lv_Channels.Location = new System.Drawing.Point(201, 71);
            this.lv_Channels.Name = "lv_Channels";
            this.lv_Channels.Size = new System.Drawing.Size(734, 458);
            this.lv_Channels.TabIndex = 16;
            this.lv_Channels.UseCompatibleStateImageBehavior = false;
            this.lv_Channels.View = System.Windows.Forms.View.Details;
            this.lv_Channels.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.lv_Channels_ItemChecked);
            // 
            // RoamingName
            // 
            this.RoamingName.Text = "Name";
            this.RoamingName.Width = 120;
            // 
            // lv_Scanlists
            // 
            this.lv_Scanlists.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Scanlists.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_Scanlists.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.RoamingIndex,
            this.RoamingName});
            this.lv_Scanlists.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Scanlists.FullRowSelect = true;
            this.lv_Scanlists.GridLines = true;
            this.lv_Scanlists.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Scanlists.HideSelection = false;
            this.lv_Scanlists.LabelEdit = true;
            this.lv_Scanlists.Location = new System.Drawing.Point(10, 39);
            this.lv_Scanlists.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lv_Scanlists.MultiSelect = false;
            this.lv_Scanlists.Name = "lv_Scanlists";
            this.lv_Scanlists.ShowGroups = false;
            this.lv_Scanlists.ShowItemToolTips = true;
            this.lv_Scanlists.Size = new System.Drawing.Size(185, 528);
            this.lv_Scanlists.TabIndex = 15;
            this.lv_Scanlists.UseCompatibleStateImageBehavior = false;
            this.lv_Scanlists.View = System.Windows.Forms.View.Details;
            this.lv_Scanlists.SelectedIndexChanged += new System.EventHandler(this.lv_Scanlists_SelectedIndexChanged);
            // 
            // RoamingIndex
            // 
            this.RoamingIndex.Text = "Index";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.del16;
            this.mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(88, 22);
            this.mm_Del.Text = "删除选中项";
            this.mm_Del.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_Create,
            this.toolStripSeparator1,
            this.mm_Del,
            this.btn_DelAll,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(10, 10);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(927, 25);
            this.toolStrip1.TabIndex = 14;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.Plus32;
            this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(76, 22);
            this.btn_Create.Text = "创建扫描";
            this.btn_Create.Visible = false;
            // 
            // lbl_WaitTime
            // 
            this.lbl_WaitTime.AutoSize = true;
            this.lbl_WaitTime.Location = new System.Drawing.Point(201, 46);
            this.lbl_WaitTime.Name = "lbl_WaitTime";
            this.lbl_WaitTime.Size = new System.Drawing.Size(65, 12);
            this.lbl_WaitTime.TabIndex = 26;
            this.lbl_WaitTime.Text = "停留时间：";
            // 
            // txt_WaitTime
            // 
            this.txt_WaitTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_WaitTime.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_WaitTime.Location = new System.Drawing.Point(264, 38);
            this.txt_WaitTime.Name = "txt_WaitTime";
            this.txt_WaitTime.Size = new System.Drawing.Size(670, 27);
            this.txt_WaitTime.TabIndex = 27;
            this.txt_WaitTime.TextChanged += new System.EventHandler(this.txt_WaitTime_TextChanged);
            this.txt_WaitTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_WaitTime_KeyPress);
            // 
            // frm_RoamingModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 587);
            this.Controls.Add(this.txt_WaitTime);
            this.Controls.Add(this.lbl_WaitTime);
            this.Controls.Add(this.lbl_ListInfo);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_SelClear);
            this.Controls.Add(this.btn_SelInver);
            this.Controls.Add(this.btn_SelAll);
            this.Controls.Add(this.lv_Channels);
            this.Controls.Add(this.lv_Scanlists);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "frm_RoamingModule";
            this.Text = "漫游列表";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
