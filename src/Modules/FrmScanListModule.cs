/*
 * Edits scan lists on a docked WinForms page. The left list view shows each list's index and name,
 * taken from the module's data. Selecting a list fills the channel view with every available
 * channel, checks the ones already in that list, and passes the checked channels to the settings
 * control. Checking or unchecking a row changes the selected list's Channels at once, and the name
 * box writes back to the list. BindData rebuilds the left view on construction, activation, module
 * data change and application data change, and moves itself onto the UI thread when called from
 * another thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class FrmScanListModule : frm_PageBase
    {
        /// <summary>
        /// Placeholder shown in both count labels whenever nothing is bound, including right after
        /// a rebuild clears them.
        /// </summary>
        private const string NoneText = "- / -";
        private readonly ScanListModule _m;
        /// <summary>
        /// Checked ChannelData objects of the selected list. The list is rebuilt on each selection,
        /// kept in step by ItemChecked, and handed to the settings control.
        /// </summary>
        private readonly List<ChannelData> _scanListChannels = new List<ChannelData>();
        /// <summary>
        /// Name length is limited in bytes of this encoding, not in characters, so a name of CJK
        /// characters reaches the limit with fewer characters than an ASCII name.
        /// </summary>
        private readonly System.Text.Encoding _gbk = System.Text.Encoding.GetEncoding("GBK");
        /// <summary>
        /// False from the start of a selection change until the settings control has been bound, so
        /// any ItemChecked raised in that window does not rebind the settings with a partial
        /// channel list.
        /// </summary>
        private bool _isNeedRefeshSettings;

        /// <summary>
        /// 初始化模块编辑窗口
        /// </summary>
        /// <param name="module">模块对象</param>
        public FrmScanListModule(ScanListModule module) : base(module)
        {
            InitializeComponent();
            TableLayoutControlEx.UseDoubleBuffer(this.lv_Scanlists);
            TableLayoutControlEx.UseDoubleBuffer(this.lv_Channels);
            _m = module;

            // Data may still be null here; binding then waits for OnActivated or a change event.
            if (_m.Data != null)
            {
                BindData();
            }

            // Rebinds whenever application data changes, not only on activation, until the page
            // is disposed.
            EventHandler rebind = delegate
            {
                if (!IsDisposed)
                    BindData();
            };
            App.Instance.DataChangeToUI += rebind;
            // Unsubscribing on Disposed stops the application-wide event from keeping this page
            // alive and calling into a disposed form.
            Disposed += delegate { App.Instance.DataChangeToUI -= rebind; };
        }

        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);

            if (_m.Data != null)
            {
                BindData();
            }
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);

            lbl_Name.Text = lang.GetString("ScanListModule.NameLabel");
            colName.Text = lang.GetString("ScanListModule.colName.Text");
            colTx.Text = lang.GetString("ScanListModule.colTx.Text");
            colRx.Text = lang.GetString("ScanListModule.colRx.Text");
            btn_Create.Text = lang.GetString("ScanListModule.Create");
            mm_Del.Text = lang.GetString("ScanListModule.Del");
            btn_DelAll.Text = lang.GetString("ScanListModule.Clear");

            uc_ScanListSettings1.ChangeLanguage(lang);
            colScanListID.Text = lang.GetString("ScanListModule.colScanListID.Text");
            colScanListName.Text = lang.GetString("ScanListModule.colScanListName.Text");
        }
        /// <summary>
        /// 绑定发生变化（如模块引用关系变化）
        /// </summary>
        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            BindData();
        }

        private void BindData()
        {
            // Invoke runs BindData on the UI thread and blocks the caller until it finishes; the
            // return stops a second, off-thread pass.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }

            // The selection index is saved before clearing and restored only if that row still
            // exists. For example, if row 3 was selected and two lists remain, nothing is
            // selected. Restoring raises SelectedIndexChanged, which refills the channel view
            // cleared below.
            var selIndex = this.lv_Scanlists.GetSelecteIndex();
            this.lv_Scanlists.Items.Clear();
            this.lv_Channels.Items.Clear();
            lbl_Cnt.Text = NoneText;
            lbl_ListInfo.Text = NoneText;
            if (_m.Data?.List == null) return;

            var list = _m.Data.List;
            this.lv_Scanlists.BeginUpdate();
            if (list.Count > 0)
            {
                list.ForEach(d =>
                {
                    ListViewItem lvi = new ListViewItem(new[]
                    {
                        d.Index.ToString(),
                        d.Name
                    })
                    { Tag = d };
                    this.lv_Scanlists.Items.Add(lvi);
                });
            }

            this.lv_Scanlists.EndUpdate();
            if (selIndex > -1 && this.lv_Scanlists.Items.Count > selIndex)
                this.lv_Scanlists.Items[selIndex].Selected = true;

            // With three lists this shows "3 / " followed by MAX_SCAN_LIST_LEN.
            lbl_ListInfo.Text = $"{list.Count} / {_m.Data.MAX_SCAN_LIST_LEN}";
        }

        private void lv_Scanlists_SelectedIndexChanged(object sender, EventArgs e)
        {
            var si = lv_Scanlists.GetSelectedTag<Cps.DTO.ScanListInfo>();
            // With no selection, the channel view, name box and settings keep whatever they last
            // showed.
            if (si == null) return;

            txt_Name.Text = si.Name;
            lv_Channels.BeginUpdate();
            lv_Channels.Items.Clear();
            _scanListChannels.Clear();
            _isNeedRefeshSettings = false;

            var chnData = _m.CpsFile.Data.Get<ModuleDataChannel>(ModuleDataType.Channel);
            if (chnData == null) return;

            // Only available channels get rows. An index in si.Channels that points to an
            // unavailable channel has no row but still counts toward the list size. Frequencies
            // are scaled by one millionth with six decimals, so 438500000 is shown as 438.500000.
            chnData.ChannelList.FindAll(a => a.Available).ForEach(c =>
            {
                var lvi = new ListViewItem(new[]
                {
                    c.Name,
                    (c.TxFreq * 0.000001).ToString("0.000000"),
                    (c.RxFreq * 0.000001).ToString("0.000000")
                })
                {
                    Tag = c,
                    Checked = si.Channels.Exists(a => a == c.Index)
                };
                // Built in channel-list order, which matches the order of the rows.
                if (lvi.Checked)
                    _scanListChannels.Add(c);
                lv_Channels.Items.Add(lvi);
            });
            lv_Channels.EndUpdate();

            UpdateCntInfoText(si);

            uc_ScanListSettings1.BindScanList(si, _scanListChannels);
            _isNeedRefeshSettings = true;
        }

        private void UpdateCntInfoText(Cps.DTO.ScanListInfo si)
        {
            string txt = _m.ModuleService.I18N.GetString("ScanListModule.SelectedText");
            // The format arguments are the channels in the list, the per-list maximum, and the
            // number of rows shown.
            lbl_Cnt.Text = string.Format(txt, si.Channels.Count, _m.Data.MAX_SCAN_CHANNEL, lv_Channels.Items.Count);
        }

        private void btn_Create_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            var item = _m.Data.Create();
            if (item == null) return;
            BindData();
        }

        /// <summary>
        /// 扫描列表项 选中状态发生变化
        /// </summary>
        private void lv_Channels_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Rows not tagged with ChannelData are ignored.
            if (!(e.Item.Tag is ChannelData chn)) return;

            var si = lv_Scanlists.GetSelectedTag<Cps.DTO.ScanListInfo>();
            if (si == null) return;

            bool isExist = si.Channels.Exists(a => a == chn.Index);
            if (e.Item.Checked)
            {
                // A channel is added only if it is not already in the list and the list is below
                // MAX_SCAN_CHANNEL. A channel already in the list stays checked; otherwise the box
                // is unchecked again.
                if (!isExist && si.Channels.Count < _m.Data.MAX_SCAN_CHANNEL)
                {
                    si.Channels.Add(chn.Index);
                    _scanListChannels.Add(chn);
                }
                else if (!isExist)
                    e.Item.Checked = false;
            }
            else
            {
                // Only the first matching index is removed, and the loop stops there.
                for (int i = 0; i < si.Channels.Count; i++)
                {
                    if (si.Channels[i] != chn.Index) continue;
                    si.Channels.RemoveAt(i);
                    _scanListChannels.Remove(chn);

                    break;
                }
            }

            UpdateCntInfoText(si);

            if (_isNeedRefeshSettings)
            {
                // Newly checked channels are appended at the end, so sorting puts the list back in
                // ascending Index order before the settings control is rebound.
                _scanListChannels.Sort((a, b) =>
                {
                    return a.Index.CompareTo(b.Index);
                });
                uc_ScanListSettings1.BindScanList(si, _scanListChannels);
            }

        }

        private void btn_SelAll_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelAll);
        }

        private void btn_SelInver_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelReverse);
        }

        private void btn_SelClear_Click(object sender, EventArgs e)
        {
            DoActionToList(ActionType.SelClear);
        }

        private void btn_Apply_Click(object sender, EventArgs e)
        {
            var sl = lv_Scanlists.GetSelectedTag<Cps.DTO.ScanListInfo>();
            if (sl == null) return;
            // Rebuilds the selected list's Channels from scratch, in row order, using checked rows
            // only.
            sl.Channels.Clear();

            foreach (ListViewItem lvi in lv_Channels.Items)
            {
                if (!lvi.Checked) continue;
                if (!(lvi.Tag is Cps.DTO.ChannelInfo ci)) continue;

                sl.Channels.Add((ushort)ci.ChanIndex);
            }
        }

        enum ActionType
        {
            SelAll,
            SelReverse,
            SelClear
        }
        /// <summary>
        /// 批量（全选、反选、清空勾选项目）
        /// </summary>
        private void DoActionToList(ActionType type)
        {
            // Each Checked change raises ItemChecked, so batch actions go through the same add and
            // limit logic. With SelAll, once MAX_SCAN_CHANNEL is reached every later row is
            // unchecked again.
            foreach (ListViewItem lvi in lv_Channels.Items)
            {
                switch (type)
                {
                    case ActionType.SelAll: lvi.Checked = true; break;
                    case ActionType.SelReverse: lvi.Checked = !lvi.Checked; break;
                    case ActionType.SelClear: lvi.Checked = false; break;
                }
            }
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (lv_Scanlists.SelectedIndices.Count <= 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ScanListModule.DelSelectedConfirm") != DialogResult.Yes) return;

            // MultiSelect is off, so at most one list is removed. The indices still refer to the
            // view as it was before removal, because the view is not rebuilt until BindData runs.
            for (int i = 0; i < lv_Scanlists.SelectedIndices.Count; i++)
            {
                var index = lv_Scanlists.SelectedIndices[i];
                var item = lv_Scanlists.Items[index].Tag as Cps.DTO.ScanListInfo;
                if (item == null) continue;

                _m.Data.Remove(item);
            }

            // Nothing is selected afterwards, so clearing the name below renames no other list.
            lv_Scanlists.SelectedItems.Clear();
            BindData();
            // BindData does not clear the channel view when no selection is restored, so it is
            // cleared here.
            lv_Channels.Items.Clear();
            txt_Name.Text = "";
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m.Data == null) return;
            if (_m.Data.List == null || _m.Data.List.Count <= 0) return;
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "ScanListModule.DelAllConfirm") != DialogResult.Yes) return;

            // After Clear, BindData shows an empty left view and a count of zero.
            _m.Data.Clear();
            BindData();
            lv_Channels.Items.Clear();
            txt_Name.Text = "";
        }

        /// <summary>
        /// 列表名称字符串改变
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            // The name is trimmed before it is measured, so leading and trailing spaces never
            // count toward the byte limit.
            string listname = txt_Name.Text.Trim();
            var bs = _gbk.GetBytes(listname);

            if (bs.Length > _m.Data.MAX_SCAN_LISTNAME_LEN)
            {
                // Assigning Text raises TextChanged again; that second pass finds the name within
                // the limit and goes on to store it. The caret is moved to the end because
                // assigning Text puts it back at the start.
                listname = _gbk.CutToByteCount(listname, _m.Data.MAX_SCAN_LISTNAME_LEN);
                txt_Name.Text = listname;
                txt_Name.SelectionStart = txt_Name.Text.Length;
            }

            // Typing with no list selected only enforces the length limit and stores nothing.
            if (lv_Scanlists.SelectedIndices.Count == 0) return;
            int selSL = lv_Scanlists.SelectedIndices[0];
            var itemSL = lv_Scanlists.Items[selSL];
            var sl = itemSL.Tag as Cps.DTO.ScanListInfo;
            if (sl == null) return;

            // An empty name falls back to "Scan List" plus the index, so list 4 becomes "Scan
            // List4". SubItems[1] is the name column of the left view.
            sl.Name = string.IsNullOrEmpty(listname) ? "Scan List" + sl.Index : listname;
            itemSL.SubItems[1].Text = sl.Name;
        }

        private void uc_ScanListSettings1_Load(object sender, EventArgs e)
        {
        }

        #region Designer

        private IContainer components;
        private ToolStrip toolStrip1;
        private ListView lv_Scanlists;
        private ColumnHeader colScanListID;
        private ToolStripButton btn_Create;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ListView lv_Channels;
        private ColumnHeader colName;
        private ColumnHeader colTx;
        private ColumnHeader colRx;
        private Button btn_SelAll;
        private Button btn_SelClear;
        private Button btn_SelInver;
        private Button btn_Apply;
        private ToolStripButton btn_DelAll;
        private ToolStripButton mm_Del;
        private ColumnHeader colScanListName;
        private TextBox txt_Name;
        private Label lbl_Name;
        private Label lbl_Cnt;
        private Label lbl_ListInfo;
        private FlowLayoutPanel flowLayoutPanel1;
        private uc_ScanListSettings uc_ScanListSettings1;

        protected override void Dispose(bool disposing)
        {
            // Only the designer container is disposed here; the DataChangeToUI handler is removed
            // by the Disposed handler set up in the constructor.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// lv_Channels has CheckBoxes enabled, which is what raises ItemChecked. The three batch
        /// buttons and Apply are created with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new ToolStrip();
            this.btn_Create = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.mm_Del = new ToolStripButton();
            this.btn_DelAll = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.lv_Scanlists = new ListView();
            this.colScanListID = new ColumnHeader();
            this.colScanListName = new ColumnHeader();
            this.lv_Channels = new ListView();
            this.colName = new ColumnHeader();
            this.colTx = new ColumnHeader();
            this.colRx = new ColumnHeader();
            this.btn_SelAll = new Button();
            this.btn_SelClear = new Button();
            this.btn_SelInver = new Button();
            this.btn_Apply = new Button();
            this.txt_Name = new TextBox();
            this.lbl_Name = new Label();
            this.lbl_Cnt = new Label();
            this.lbl_ListInfo = new Label();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.uc_ScanListSettings1 = new uc_ScanListSettings();
            this.toolStrip1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.btn_Create,
                this.toolStripSeparator1,
                this.mm_Del,
                this.btn_DelAll,
                this.toolStripSeparator2});
            this.toolStrip1.Location = new Point(5, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(937, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.Image = Resources.Plus32;
            this.btn_Create.ImageTransparentColor = Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new Size(76, 22);
            this.btn_Create.Text = "创建扫描";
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
            this.btn_DelAll.Click += new EventHandler(this.btn_DelAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // lv_Scanlists
            // 
            this.lv_Scanlists.Activation = ItemActivation.OneClick;
            this.lv_Scanlists.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            this.lv_Scanlists.Columns.AddRange(new ColumnHeader[] {
                this.colScanListID,
                this.colScanListName});
            this.lv_Scanlists.Font = new Font("微软雅黑", 10.5F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.lv_Scanlists.FullRowSelect = true;
            this.lv_Scanlists.GridLines = true;
            this.lv_Scanlists.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lv_Scanlists.HideSelection = false;
            this.lv_Scanlists.LabelEdit = true;
            this.lv_Scanlists.Location = new Point(8, 32);
            this.lv_Scanlists.Margin = new Padding(3, 4, 3, 4);
            this.lv_Scanlists.MultiSelect = false;
            this.lv_Scanlists.Name = "lv_Scanlists";
            this.lv_Scanlists.ShowGroups = false;
            this.lv_Scanlists.ShowItemToolTips = true;
            this.lv_Scanlists.Size = new Size(197, 529);
            this.lv_Scanlists.TabIndex = 1;
            this.lv_Scanlists.UseCompatibleStateImageBehavior = false;
            this.lv_Scanlists.View = View.Details;
            this.lv_Scanlists.SelectedIndexChanged += new EventHandler(this.lv_Scanlists_SelectedIndexChanged);
            // 
            // colScanListID
            // 
            this.colScanListID.Text = "Id";
            // 
            // colScanListName
            // 
            this.colScanListName.Text = "Name";
            this.colScanListName.Width = 120;
            // 
            // lv_Channels
            // 
            this.lv_Channels.Activation = ItemActivation.OneClick;
            this.lv_Channels.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.lv_Channels.CheckBoxes = true;
            this.lv_Channels.Columns.AddRange(new ColumnHeader[] {
                this.colName,
                this.colTx,
                this.colRx});
            this.lv_Channels.FullRowSelect = true;
            this.lv_Channels.GridLines = true;
            this.lv_Channels.HeaderStyle = ColumnHeaderStyle.Nonclickable;
            this.lv_Channels.HideSelection = false;
            this.lv_Channels.Location = new Point(211, 237);
            this.lv_Channels.Name = "lv_Channels";
            this.lv_Channels.Size = new Size(728, 290);
            this.lv_Channels.TabIndex = 6;
            this.lv_Channels.UseCompatibleStateImageBehavior = false;
            this.lv_Channels.View = View.Details;
            this.lv_Channels.ItemChecked += new ItemCheckedEventHandler(this.lv_Channels_ItemChecked);
            // 
            // colName
            // 
            this.colName.Text = "Name";
            this.colName.Width = 150;
            // 
            // colTx
            // 
            this.colTx.Text = "TxFreq";
            this.colTx.Width = 120;
            // 
            // colRx
            // 
            this.colRx.Text = "RxFreq";
            this.colRx.Width = 120;
            // 
            // btn_SelAll
            // 
            this.btn_SelAll.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_SelAll.Location = new Point(211, 547);
            this.btn_SelAll.Name = "btn_SelAll";
            this.btn_SelAll.Size = new Size(53, 35);
            this.btn_SelAll.TabIndex = 7;
            this.btn_SelAll.Text = "全选";
            this.btn_SelAll.UseVisualStyleBackColor = true;
            this.btn_SelAll.Visible = false;
            this.btn_SelAll.Click += new EventHandler(this.btn_SelAll_Click);
            // 
            // btn_SelClear
            // 
            this.btn_SelClear.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_SelClear.Location = new Point(329, 547);
            this.btn_SelClear.Name = "btn_SelClear";
            this.btn_SelClear.Size = new Size(75, 35);
            this.btn_SelClear.TabIndex = 7;
            this.btn_SelClear.Text = "清除选择";
            this.btn_SelClear.UseVisualStyleBackColor = true;
            this.btn_SelClear.Visible = false;
            this.btn_SelClear.Click += new EventHandler(this.btn_SelClear_Click);
            // 
            // btn_SelInver
            // 
            this.btn_SelInver.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btn_SelInver.Location = new Point(270, 547);
            this.btn_SelInver.Name = "btn_SelInver";
            this.btn_SelInver.Size = new Size(53, 35);
            this.btn_SelInver.TabIndex = 7;
            this.btn_SelInver.Text = "反选";
            this.btn_SelInver.UseVisualStyleBackColor = true;
            this.btn_SelInver.Visible = false;
            this.btn_SelInver.Click += new EventHandler(this.btn_SelInver_Click);
            // 
            // btn_Apply
            // 
            this.btn_Apply.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.btn_Apply.Location = new Point(410, 547);
            this.btn_Apply.Name = "btn_Apply";
            this.btn_Apply.Size = new Size(529, 35);
            this.btn_Apply.TabIndex = 7;
            this.btn_Apply.Text = "应用";
            this.btn_Apply.UseVisualStyleBackColor = true;
            this.btn_Apply.Visible = false;
            this.btn_Apply.Click += new EventHandler(this.btn_Apply_Click);
            // 
            // txt_Name
            // 
            this.txt_Name.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.txt_Name.Font = new Font("微软雅黑", 11F, FontStyle.Bold, GraphicsUnit.Point, 134);
            this.txt_Name.Location = new Point(309, 32);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.Size = new Size(630, 27);
            this.txt_Name.TabIndex = 9;
            this.txt_Name.TextChanged += new EventHandler(this.txt_Name_TextChanged);
            // 
            // lbl_Name
            // 
            this.lbl_Name.AutoSize = true;
            this.lbl_Name.Location = new Point(211, 37);
            this.lbl_Name.Name = "lbl_Name";
            this.lbl_Name.Size = new Size(92, 17);
            this.lbl_Name.TabIndex = 10;
            this.lbl_Name.Text = "扫描列表名称：";
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbl_Cnt.AutoSize = true;
            this.lbl_Cnt.Location = new Point(211, 530);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new Size(31, 17);
            this.lbl_Cnt.TabIndex = 11;
            this.lbl_Cnt.Text = NoneText;
            // 
            // lbl_ListInfo
            // 
            this.lbl_ListInfo.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbl_ListInfo.AutoSize = true;
            this.lbl_ListInfo.Location = new Point(8, 565);
            this.lbl_ListInfo.Name = "lbl_ListInfo";
            this.lbl_ListInfo.Size = new Size(31, 17);
            this.lbl_ListInfo.TabIndex = 13;
            this.lbl_ListInfo.Text = NoneText;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanListSettings1);
            this.flowLayoutPanel1.Location = new Point(214, 65);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(725, 166);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // uc_ScanListSettings1
            // 
            this.uc_ScanListSettings1.Anchor = AnchorStyles.Top | AnchorStyles.Left;
            this.uc_ScanListSettings1.AutoScroll = true;
            this.uc_ScanListSettings1.AutoSize = true;
            this.uc_ScanListSettings1.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.uc_ScanListSettings1.Location = new Point(3, 4);
            this.uc_ScanListSettings1.Margin = new Padding(3, 4, 3, 4);
            this.uc_ScanListSettings1.Name = "uc_ScanListSettings1";
            this.uc_ScanListSettings1.Size = new Size(863, 148);
            this.uc_ScanListSettings1.TabIndex = 13;
            // 
            // FrmScanListModule
            // 
            this.AutoScaleDimensions = new SizeF(7F, 17F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new Size(947, 587);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lbl_ListInfo);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.lbl_Name);
            this.Controls.Add(this.txt_Name);
            this.Controls.Add(this.btn_Apply);
            this.Controls.Add(this.btn_SelClear);
            this.Controls.Add(this.btn_SelInver);
            this.Controls.Add(this.btn_SelAll);
            this.Controls.Add(this.lv_Channels);
            this.Controls.Add(this.lv_Scanlists);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            this.Margin = new Padding(3, 4, 3, 4);
            this.Name = "FrmScanListModule";
            this.Padding = new Padding(5, 0, 5, 5);
            this.Text = "扫描列表";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
