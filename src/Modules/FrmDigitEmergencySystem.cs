/*
 * A docked page that lists emergency alarm systems from the module data and edits the one that is
 * selected. BindData rebuilds the list view from SystemInfoList and tags each row with its system
 * object. Selecting a row runs BindSys, which fills the edit controls while _isBinding is set and
 * rebuilds the reply-channel choices. After that, every combo or retries change goes through
 * GetCurrentItemValue, which writes all fields straight back into that system object, and name
 * edits are trimmed to a GBK byte limit and pushed into the row. Creating or deleting one system
 * changes the module data and then rebinds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.Properties;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Edit page for the module's emergency systems; all edits go live into the shared
    /// DigitEmergencySystemInfo objects rather than being staged.
    /// </summary>
    internal class FrmDigitEmergencySystem : frm_PageBase
    {
        /// <summary>
        /// Module whose Data holds SystemInfoList, the name byte limit, and the Create and Clear
        /// operations used below.
        /// </summary>
        private readonly DigitEmergencySystemModule _m;
        /// <summary>
        /// Static, so every open page shares these objects; ChangeLanguage retranslates them in
        /// place. Their Value (0 or 1) is matched against a system's Type in BindSys and written
        /// back in GetCurrentItemValue.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EmergencyTypes =
            new List<LangchangeAbleText<byte>>
        {
                new LangchangeAbleText<byte> { Text = "禁止", TextToken = "DigitEmergencySystemModule.EmergencyTypes.0", Value = 0 },
                new LangchangeAbleText<byte> { Text = "常规", TextToken = "DigitEmergencySystemModule.EmergencyTypes.1", Value = 1 }
        };

        /// <summary>
        /// Single choice; its Value 0 is what a system's Mode is matched against and what a missing
        /// selection also falls back to.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> EmergencyModes =
        new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte> { Text = "紧急报警", TextToken = "DigitEmergencySystemModule.EmergencyModes.0", Value = 0 }
        };

        /// <summary>
        /// Init runs after the change handlers are attached, but nothing is selected yet and
        /// _currentSys is null, so GetSelectedSys returns null and the handler writes nothing.
        /// </summary>
        public FrmDigitEmergencySystem(DigitEmergencySystemModule module) : base(module)
        {
            InitializeComponent();
            lv_Sys.UseDoubleBuffer();
            _m = module;
            toolDescribe1.ShowHelpDec += (s, e) => App.Instance.ThrowChmHelped(e);

            // Data can be null when the page opens; the list then stays empty until a rebind.
            if (_m.Data != null)
            {
                BindData();
            }
            // Any one control change rewrites every field of the selected system from the current
            // control values, not just the field that changed.
            uc_Type.SelectIndexChanged += (s, e) => { GetCurrentItemValue(); };
            uc_Mode.SelectIndexChanged += (s, e) => { GetCurrentItemValue(); };
            uc_RevertChannel.SelectIndexChanged += (s, e) => { GetCurrentItemValue(); };
            uc_ImpoliteRetries.ValueChanged += (s, e) => { GetCurrentItemValue(); };

            // Any application-wide data change rebuilds the list of systems, until the page is
            // disposed.
            EventHandler rebind = (s, e) =>
            {
                if (!IsDisposed)
                    BindData();
            };
            App.Instance.DataChangeToUI += rebind;
            Disposed += (s, e) => App.Instance.DataChangeToUI -= rebind;

            txt_Name.OnTextBoxTextChanged += Txt_Name_OnTextBoxTextChanged;

            Init();
        }

        /// <summary>
        /// Used only to count and cut the name in GBK bytes.
        /// </summary>
        private readonly System.Text.Encoding _gbk = System.Text.Encoding.GetEncoding("GBK");

        /// <summary>
        /// Skipped while BindSys is filling the controls, so loading a system's name never writes
        /// it back or trims it.
        /// </summary>
        private void Txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            if (_isBinding)
            {
                return;
            }
            string ControlValue = txt_Name.Value.Trim();
            Byte[] buff = _gbk.GetBytes(ControlValue);
            // The limit counts GBK bytes, not characters: two bytes per Chinese character, one per
            // ASCII letter. With a limit of 16, ten Chinese characters (20 bytes) are cut to their
            // first eight characters (16 bytes) and written back into the box.
            if (buff.Length > _m.Data.SYS_NAME_LEN)
            {
                ControlValue = _gbk.CutToByteCount(ControlValue, _m.Data.SYS_NAME_LEN);
                txt_Name.Value = ControlValue;
                txt_Name.SelectionStart = ControlValue.Length;
            }

            // With no system bound, only the trimming of the text box takes place.
            if (_currentSys == null)
            {
                return;
            }
            // An empty or all-space name is stored as "sys " plus the index, e.g. index 3 gives
            // "sys 3", while the text box itself stays blank.
            _currentSys.Name = string.IsNullOrEmpty(ControlValue) ? "sys " + _currentSys.Index : ControlValue;
            // Rows are matched by reference to their Tag, so only the name cell changes and the
            // selection survives without a full rebind.
            for (int i = 0; i < lv_Sys.Items.Count; i++)
            {
                if (lv_Sys.Items[i].Tag == _currentSys)
                {
                    lv_Sys.Items[i].SubItems[1].Text = _currentSys.Name;
                }
            }
        }

        /// <summary>
        /// Clearing and reloading the items drops the combos' selection, so callers must rebind the
        /// current system afterwards.
        /// </summary>
        private void Init()
        {
            uc_Type.ClearItemsAndText();
            uc_Mode.ClearItemsAndText();
            uc_Type.SetItems(EmergencyTypes);
            uc_Mode.SetItems(EmergencyModes);
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            this.btn_Create.Text = lang.GetString("DigitEmergencySystemModule.Create");
            this.mm_Del.Text = lang.GetString("DigitEmergencySystemModule.Del");
            this.btn_DelAll.Text = lang.GetString("DigitEmergencySystemModule.Clear");
            this.tabPage1.Text = lang.GetString("DigitEmergencySystemModule.EditPanel.Title");

            this.tabPage1.ControlI18n(lang);
            this.lv_Sys.Columns[0].Text = lang.GetString("DigitEmergencySystemModule.ColumnText.SysId");
            this.lv_Sys.Columns[1].Text = lang.GetString("DigitEmergencySystemModule.ColumnText.SysName");
            this.lv_Sys.Columns[2].Text = lang.GetString("DigitEmergencySystemModule.ColumnText.SysType");
            // Order matters here. The shared lists are retranslated, Init reloads them into the
            // combos (under _isBinding, so the cleared combos write nothing back), the current
            // system is rebound so the combos select the new items, and the rows are rebuilt
            // with the new type labels.
            this.lv_Sys.SelectedItems.Clear();
            EmergencyTypes.ForEach(a => a.ChangeLanguage(lang));
            EmergencyModes.ForEach(a => a.ChangeLanguage(lang));
            _isBinding = true;
            Init();
            _isBinding = false;
            // The selection was just cleared, so GetSelectedSys falls back to _currentSys and the
            // same system is shown again.
            BindSelectedSys();
            BindData();
        }

        /// <summary>
        /// Rebuilds the reply-channel choices for _currentSys, which must already be set (BindSys
        /// assigns it first). The list always starts with a blank entry, may add a "current
        /// channel" entry, then adds the matching channels.
        /// </summary>
        private void InitChannels()
        {
            var channelModule = this._m.CpsFile.Data.Ch;
            if (channelModule == null)
            {
                return;
            }
            var contact = App.Instance.CurrentFile.Data.Ct;
            _revertChannels = new List<ChannelData>();
            // Index 65534 marks the blank choice; GetCurrentItemValue stores the same value when
            // nothing is selected.
            _revertChannels.Add(new ChannelData { Name = "", Index = 65534 });
            // For a system with AnaOrDig 1, keeps available channels of Type 1. For any other
            // system, keeps available channels not of Type 1 whose TxContactsIndex resolves to a
            // group-call contact; a missing contact excludes the channel.
            List<ChannelData> sysChannel = (from a in channelModule.ChannelList
                                            where a.Available == true
                                            where
                                             new Func<bool>(() =>
                                             {
                                                 if (_currentSys.AnaOrDig == 1)
                                                 {
                                                     if (a.Type == 1)
                                                     {
                                                         return true;
                                                     }
                                                     return false;
                                                 }
                                                 else
                                                 {
                                                     if (a.Type != 1)
                                                     {
                                                         var con = contact.Get(a.TxContactsIndex);
                                                         if (con == null)
                                                         {
                                                             return false;
                                                         }

                                                         if (con.Type == DTO.PCallInfoType.GroupCall)
                                                         {
                                                             return true;
                                                         }
                                                     }
                                                     return false;
                                                 }
                                             })() == true
                                             select a).ToList();

            // Every available channel not of Type 1, whatever its contact, used only for the count
            // comparison below.
            List<ChannelData> digChannel = (from ch in channelModule.ChannelList
                                            where ch.Available == true
                                            where
                                             new Func<bool>(() =>
                                             {
                                                 if (ch.Type != 1)
                                                 {
                                                     return true;
                                                 }
                                                 else
                                                 {
                                                     return false;
                                                 }
                                             })() == true
                                            select ch).ToList();

            // The "current channel" entry (Index 65535) is offered to systems with AnaOrDig 1, or
            // to others when every available non-Type-1 channel passed the group-call test.
            // Example: five such channels, all group calls, gives 5 == 5 and the entry is added;
            // with four group calls it is left out. With no such channels, 0 == 0 also adds it.
            if ((_currentSys.AnaOrDig != 1 && digChannel.Count == sysChannel.Count) || (_currentSys.AnaOrDig == 1))
            {
                _revertChannels.Add(new ChannelData { Name = App.Instance.ModuleService.I18N.GetString("CurrentChannel"), Index = 65535 });
                _revertChannels.AddRange(sysChannel);
                uc_RevertChannel.SetItems(_revertChannels);
            }
            else
            {
                _revertChannels.AddRange(sysChannel);
                uc_RevertChannel.SetItems(_revertChannels);
            }

            // Items are ChannelData objects, so the combo shows their Name.
            uc_RevertChannel.DisplayMember = "Name";
        }

        /// <summary>
        /// Pairs a value with display text; ToString returns the text, so a list control shows Key.
        /// </summary>
        private class KeyValue<T>
        {
            public KeyValue(T t, string key)
            {
                this.Value = t;
                this.Key = key;
            }
            public T Value { get; set; }
            public string Key { get; set; }

            public override string ToString()
            {
                return Key;
            }
        }

        protected override void Module_DataObjectChanged(object sender, EventArgs e)
        {
            this.BindData();
        }

        /// <summary>
        /// Rebinding on activation rebuilds the reply-channel list from the current channel data
        /// each time the page comes to the front.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            base.OnActivated(e);
            if (_currentSys != null)
            {
                BindSys(_currentSys);
            }
        }

        /// <summary>
        /// Marshals itself onto the UI thread when called from another thread, such as the
        /// DataChangeToUI handler.
        /// </summary>
        private void BindData()
        {
            if (InvokeRequired)
            {
                this.Invoke(new MethodInvoker(BindData));
                return;
            }

            if (_m.Data == null)
            {
                return;
            }
            // Clearing the rows drops the list selection, but _currentSys is kept, so
            // GetSelectedSys still returns the edited system afterwards.
            this.lv_Sys.Items.Clear();
            this.lv_Sys.BeginUpdate();
            this._m.Data.SystemInfoList.ForEach(d =>
            {
                // AnaOrDig 1 shows the analogue label; any other value, including 3 from the
                // digital menu, shows the digital label.
                var sysType = d.AnaOrDig == 1 ? App.Instance.ModuleService.I18N.GetString("DigitEmergencySystemModule.ColumnText.SysTypeAna") : App.Instance.ModuleService.I18N.GetString("DigitEmergencySystemModule.ColumnText.SysTypeDig");
                ListViewItem item = new ListViewItem(new string[] { d.Index.ToString(), d.Name, sysType });
                item.Tag = d;
                lv_Sys.Items.Add(item);
            });
            this.lv_Sys.EndUpdate();
        }

        /// <summary>
        /// Returns the edit panel to its empty, disabled state; retries go to 1, the control's
        /// minimum.
        /// </summary>
        private void ResetUi()
        {
            this._currentSys = null;
            this.txt_Name.Value = null;
            this.uc_Type.Value = null;
            this.uc_Mode.Value = null;
            this.uc_RevertChannel.Value = null;
            this.uc_ImpoliteRetries.Value = 1;
            this.tab_Edit.Enabled = false;
        }

        private void lv_Sys_SelectedIndexChanged(object sender, EventArgs e)
        {
            BindSelectedSys();
        }

        /// <summary>
        /// With no selected row and no current system the edit controls are left as they are.
        /// </summary>
        private void BindSelectedSys()
        {
            var sys = GetSelectedSys();
            if (sys == null)
            {
                return;
            }
            BindSys(sys);
        }

        /// <summary>
        /// Items of uc_RevertChannel, replaced on every InitChannels call.
        /// </summary>
        private List<ChannelData> _revertChannels;
        /// <summary>
        /// System shown in the edit panel; it stays set after the list selection is cleared or the
        /// rows are rebuilt.
        /// </summary>
        private DigitEmergencySystemInfo _currentSys;
        /// <summary>
        /// _isBinding must be set before any control is filled, or each assignment would fire
        /// GetCurrentItemValue and write half-loaded values back. InitChannels has to run before
        /// the reply channel is selected because it replaces that combo's items.
        /// </summary>
        private void BindSys(DigitEmergencySystemInfo sys)
        {
            _currentSys = sys;
            _isBinding = true;
            this.tab_Edit.Enabled = true;
            this.txt_Name.Value = _currentSys.Name;
            this.uc_Type.SetDDLValue(a => a is LangchangeAbleText<byte> aaa && aaa.Value == _currentSys.Type);
            this.uc_Mode.SetDDLValue(a => a is LangchangeAbleText<byte> aaa && aaa.Value == _currentSys.Mode);
            InitChannels();
            this.uc_RevertChannel.SetDDLValue(a => (a as ChannelData).Index == _currentSys.RevertChannel);

            this.uc_ImpoliteRetries.Value = _currentSys.ImpoliteRetries;
            _isBinding = false;
        }

        /// <summary>
        /// MultiSelect is off, so there is at most one selected index. With none, falls back to
        /// _currentSys.
        /// </summary>
        private DigitEmergencySystemInfo GetSelectedSys()
        {
            if (lv_Sys.SelectedIndices.Count == 0)
            {
                if (_currentSys != null)
                {
                    return _currentSys;
                }
                return null;
            }
            var idx = lv_Sys.SelectedIndices[0];
            return lv_Sys.Items[idx].Tag as DigitEmergencySystemInfo;
        }

        /// <summary>
        /// The new system is not selected; a null result from Create leaves the list untouched.
        /// </summary>
        private void CreateEmergencySystem(byte AnaOrDig)
        {
            if (_m == null || _m.Data == null)
            {
                return;
            }

            var newItem = _m.Data.Create(AnaOrDig);
            if (newItem == null)
            {
                return;
            }
            BindData();
        }

        private void mm_Del_Click(object sender, EventArgs e)
        {
            if (_m == null || _m.Data == null)
            {
                return;
            }
            var sys = GetSelectedSys();
            if (sys == null)
            {
                return;
            }
            // Removal happens only on an explicit Yes; any other answer leaves the data unchanged.
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "DigitEmergencySystemModule.DelSelectedConfirm") != DialogResult.Yes)
            {
                return;
            }
            _m.Data.SystemInfoList.Remove(sys);
            BindData();
        }

        private void btn_DelAll_Click(object sender, EventArgs e)
        {
            if (_m == null || _m.Data == null)
            {
                return;
            }
            if (MessageBoxEx.Confirm("G.ConfirmTitle", "DigitEmergencySystemModule.DelAllConfirm") != DialogResult.Yes)
            {
                return;
            }
            _m.Data.Clear();
        }

        /// <summary>
        /// Nothing to copy here, since GetCurrentItemValue has already written every edit into the
        /// data.
        /// </summary>
        public override void CollectValues()
        {
            if (_m == null || _m.Data == null)
            {
                return;
            }
        }

        /// <summary>
        /// True while code, not the user, is filling the edit controls.
        /// </summary>
        private bool _isBinding = false;
        /// <summary>
        /// Missing type or mode selections are stored as 0, and a missing reply channel as 65534.
        /// Retries are cast from decimal to byte; the control's range of 1 to 15 fits.
        /// </summary>
        private void GetCurrentItemValue()
        {
            if (_isBinding)
            {
                return;
            }

            var sys = GetSelectedSys();
            if (sys == null)
            {
                return;
            }
            var controlValue = txt_Name.Value.Trim();

            sys.Name = string.IsNullOrEmpty(controlValue) ? "sys " + sys.Index : controlValue;
            var t = uc_Type.Value as LangchangeAbleText<byte>;
            sys.Type = t == null ? (byte)0 : t.Value;

            var m = uc_Mode.Value as LangchangeAbleText<byte>;
            sys.Mode = m == null ? (byte)0 : m.Value;

            if (uc_RevertChannel.Value != null)
            {
                sys.RevertChannel = (uc_RevertChannel.Value as ChannelData).Index;
            }
            else
            {
                sys.RevertChannel = 65534;
            }
            sys.ImpoliteRetries = (byte)uc_ImpoliteRetries.Value;
        }

        /// <summary>
        /// Wired to uc_Type by the designer; the actual write-back comes from the handler attached
        /// in the constructor.
        /// </summary>
        private void uc_RevertChannel_SelectIndexChanged(object sender, EventArgs e)
        {

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            CollectValues();
        }

        /// <summary>
        /// Digital systems are created with AnaOrDig 3.
        /// </summary>
        private void 数字报警系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateEmergencySystem(3);
        }

        /// <summary>
        /// Analogue systems are created with AnaOrDig 1, the value InitChannels and BindData test
        /// for.
        /// </summary>
        private void 模拟报警系统ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateEmergencySystem(1);
        }

        /// <summary>
        /// Both alone-work time inputs follow the checkbox; all three controls start hidden in the
        /// designer layout.
        /// </summary>
        private void ucCk_AloneWork_CheckStateChanged(object sender, EventArgs e)
        {
            uc_AloneWorkResponseTime.Enabled = ucCk_AloneWork.ValueOn;
            uc_AloneWorkRemindTime.Enabled = ucCk_AloneWork.ValueOn;
        }

        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The edit tab starts disabled until BindSys enables it, the Clear button
        /// is hidden, retries run from 1 to 15, and the name box allows 32767 characters, so the
        /// GBK byte limit comes only from the text-changed handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_Create = new System.Windows.Forms.ToolStripDropDownButton();
            this.数字报警系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.模拟报警系统ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.btn_DelAll = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lv_Sys = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.txt_Name = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_Type = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Mode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_RevertChannel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ImpoliteRetries = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.tab_Edit = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.uc_AloneWorkResponseTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_AloneWorkRemindTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.ucCk_AloneWork = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.toolStrip1.SuspendLayout();
            this.tab_Edit.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.SuspendLayout();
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
            this.toolStrip1.Location = new System.Drawing.Point(5, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(937, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_Create
            // 
            this.btn_Create.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.数字报警系统ToolStripMenuItem,
            this.模拟报警系统ToolStripMenuItem});
            this.btn_Create.Image = Resources.Plus32;
            this.btn_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_Create.Name = "btn_Create";
            this.btn_Create.Size = new System.Drawing.Size(109, 22);
            this.btn_Create.Text = "创建报警系统";
            // 
            // 数字报警系统ToolStripMenuItem
            // 
            this.数字报警系统ToolStripMenuItem.Name = "数字报警系统ToolStripMenuItem";
            this.数字报警系统ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.数字报警系统ToolStripMenuItem.Text = "数字报警系统";
            this.数字报警系统ToolStripMenuItem.Click += new System.EventHandler(this.数字报警系统ToolStripMenuItem_Click);
            // 
            // 模拟报警系统ToolStripMenuItem
            // 
            this.模拟报警系统ToolStripMenuItem.Name = "模拟报警系统ToolStripMenuItem";
            this.模拟报警系统ToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.模拟报警系统ToolStripMenuItem.Text = "模拟报警系统";
            this.模拟报警系统ToolStripMenuItem.Click += new System.EventHandler(this.模拟报警系统ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = Resources.del16;
            this.mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(88, 22);
            this.mm_Del.Text = "删除选中项";
            this.mm_Del.Click += new System.EventHandler(this.mm_Del_Click);
            // 
            // btn_DelAll
            // 
            this.btn_DelAll.Image = Resources.del16;
            this.btn_DelAll.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_DelAll.Name = "btn_DelAll";
            this.btn_DelAll.Size = new System.Drawing.Size(52, 22);
            this.btn_DelAll.Text = "清空";
            this.btn_DelAll.Visible = false;
            this.btn_DelAll.Click += new System.EventHandler(this.btn_DelAll_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // lv_Sys
            // 
            this.lv_Sys.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.lv_Sys.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_Sys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader3});
            this.lv_Sys.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lv_Sys.FullRowSelect = true;
            this.lv_Sys.GridLines = true;
            this.lv_Sys.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lv_Sys.HideSelection = false;
            this.lv_Sys.LabelEdit = true;
            this.lv_Sys.Location = new System.Drawing.Point(8, 29);
            this.lv_Sys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.lv_Sys.MultiSelect = false;
            this.lv_Sys.Name = "lv_Sys";
            this.lv_Sys.ShowGroups = false;
            this.lv_Sys.ShowItemToolTips = true;
            this.lv_Sys.Size = new System.Drawing.Size(197, 634);
            this.lv_Sys.TabIndex = 2;
            this.lv_Sys.UseCompatibleStateImageBehavior = false;
            this.lv_Sys.View = System.Windows.Forms.View.Details;
            this.lv_Sys.SelectedIndexChanged += new System.EventHandler(this.lv_Sys_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Id";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Name";
            this.columnHeader2.Width = 93;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Type";
            // 
            // txt_Name
            // 
            this.toolDescribe1.SetDescribeOfControl(this.txt_Name, "EmergencySystem/Name.html");
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(18, 22);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.Size = new System.Drawing.Size(696, 55);
            this.txt_Name.TabIndex = 3;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "请输入报警系统的名称";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.DigitEmergencySystemModule.SysName";
            this.txt_Name.ValueTitle = "名称";
            this.txt_Name.ValueTitleLangToken = "DigitEmergencySystemModule.SysName";
            // 
            // uc_Type
            // 
            this.uc_Type.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_Type.CanEdit = false;
            this.toolDescribe1.SetDescribeOfControl(this.uc_Type, "EmergencySystem/AlarmType.html");
            this.uc_Type.DisplayMember = "";
            this.uc_Type.DropDownHeight = 106;
            this.uc_Type.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Type.Location = new System.Drawing.Point(18, 85);
            this.uc_Type.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Type.Name = "uc_Type";
            this.uc_Type.Size = new System.Drawing.Size(696, 55);
            this.uc_Type.TabIndex = 4;
            this.uc_Type.Value = null;
            this.uc_Type.ValueEnable = true;
            this.uc_Type.ValueMember = "";
            this.uc_Type.ValueText = "请选择报警类型";
            this.uc_Type.ValueTextLangToken = "Help.DigitEmergencySystemModule.Type";
            this.uc_Type.ValueTitle = "报警类型";
            this.uc_Type.ValueTitleLangToken = "DigitEmergencySystemModule.Type";
            this.uc_Type.SelectIndexChanged += new System.EventHandler(this.uc_RevertChannel_SelectIndexChanged);
            // 
            // uc_Mode
            // 
            this.uc_Mode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_Mode.CanEdit = false;
            this.toolDescribe1.SetDescribeOfControl(this.uc_Mode, "EmergencySystem/Mode.html");
            this.uc_Mode.DisplayMember = "";
            this.uc_Mode.DropDownHeight = 106;
            this.uc_Mode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Mode.Location = new System.Drawing.Point(18, 148);
            this.uc_Mode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Mode.Name = "uc_Mode";
            this.uc_Mode.Size = new System.Drawing.Size(696, 55);
            this.uc_Mode.TabIndex = 4;
            this.uc_Mode.Value = null;
            this.uc_Mode.ValueEnable = true;
            this.uc_Mode.ValueMember = "";
            this.uc_Mode.ValueText = "请选择报警模式";
            this.uc_Mode.ValueTextLangToken = "Help.DigitEmergencySystemModule.Mode";
            this.uc_Mode.ValueTitle = "报警模式";
            this.uc_Mode.ValueTitleLangToken = "DigitEmergencySystemModule.Mode";
            // 
            // uc_RevertChannel
            // 
            this.uc_RevertChannel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_RevertChannel.CanEdit = false;
            this.toolDescribe1.SetDescribeOfControl(this.uc_RevertChannel, "EmergencySystem/RevertChannel.html");
            this.uc_RevertChannel.DisplayMember = "";
            this.uc_RevertChannel.DropDownHeight = 106;
            this.uc_RevertChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RevertChannel.Location = new System.Drawing.Point(18, 211);
            this.uc_RevertChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RevertChannel.Name = "uc_RevertChannel";
            this.uc_RevertChannel.Size = new System.Drawing.Size(696, 55);
            this.uc_RevertChannel.TabIndex = 4;
            this.uc_RevertChannel.Value = null;
            this.uc_RevertChannel.ValueEnable = true;
            this.uc_RevertChannel.ValueMember = "";
            this.uc_RevertChannel.ValueText = "请选择回复信道";
            this.uc_RevertChannel.ValueTextLangToken = "Help.DigitEmergencySystemModule.RevertChannel";
            this.uc_RevertChannel.ValueTitle = "回复信道";
            this.uc_RevertChannel.ValueTitleLangToken = "DigitEmergencySystemModule.RevertChannel";
            // 
            // uc_ImpoliteRetries
            // 
            this.uc_ImpoliteRetries.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_ImpoliteRetries.DecimalPlaces = 0;
            this.toolDescribe1.SetDescribeOfControl(this.uc_ImpoliteRetries, "EmergencySystem/ImpoliteRetries.html");
            this.uc_ImpoliteRetries.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ImpoliteRetries.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ImpoliteRetries.Location = new System.Drawing.Point(18, 274);
            this.uc_ImpoliteRetries.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ImpoliteRetries.Name = "uc_ImpoliteRetries";
            this.uc_ImpoliteRetries.Size = new System.Drawing.Size(696, 55);
            this.uc_ImpoliteRetries.TabIndex = 5;
            this.uc_ImpoliteRetries.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ImpoliteRetries.ValueMax = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_ImpoliteRetries.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_ImpoliteRetries.ValueReadOnly = false;
            this.uc_ImpoliteRetries.ValueText = "非礼貌重发次数";
            this.uc_ImpoliteRetries.ValueTextLangToken = "Help.DigitEmergencySystemModule.ImpoliteRetries";
            this.uc_ImpoliteRetries.ValueTitle = "非礼貌重发次数";
            this.uc_ImpoliteRetries.ValueTitleLangToken = "DigitEmergencySystemModule.ImpoliteRetries";
            // 
            // tab_Edit
            // 
            this.tab_Edit.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_Edit.Controls.Add(this.tabPage1);
            this.tab_Edit.Enabled = false;
            this.tab_Edit.Location = new System.Drawing.Point(211, 29);
            this.tab_Edit.Name = "tab_Edit";
            this.tab_Edit.SelectedIndex = 0;
            this.tab_Edit.Size = new System.Drawing.Size(728, 634);
            this.tab_Edit.TabIndex = 6;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.uc_AloneWorkResponseTime);
            this.tabPage1.Controls.Add(this.uc_AloneWorkRemindTime);
            this.tabPage1.Controls.Add(this.ucCk_AloneWork);
            this.tabPage1.Controls.Add(this.uc_Type);
            this.tabPage1.Controls.Add(this.uc_ImpoliteRetries);
            this.tabPage1.Controls.Add(this.txt_Name);
            this.tabPage1.Controls.Add(this.uc_RevertChannel);
            this.tabPage1.Controls.Add(this.uc_Mode);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(720, 604);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "编辑";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // uc_AloneWorkResponseTime
            // 
            this.uc_AloneWorkResponseTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AloneWorkResponseTime.DecimalPlaces = 0;
            this.toolDescribe1.SetDescribeOfControl(this.uc_AloneWorkResponseTime, "EmergencySystem/ImpoliteRetries.html");
            this.uc_AloneWorkResponseTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AloneWorkResponseTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AloneWorkResponseTime.Location = new System.Drawing.Point(21, 392);
            this.uc_AloneWorkResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_AloneWorkResponseTime.Name = "uc_AloneWorkResponseTime";
            this.uc_AloneWorkResponseTime.Size = new System.Drawing.Size(696, 55);
            this.uc_AloneWorkResponseTime.TabIndex = 8;
            this.uc_AloneWorkResponseTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AloneWorkResponseTime.ValueMax = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_AloneWorkResponseTime.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AloneWorkResponseTime.ValueReadOnly = false;
            this.uc_AloneWorkResponseTime.ValueText = "";
            this.uc_AloneWorkResponseTime.ValueTextLangToken = "Help.DigitEmergencySystemModule.AloneWorkResponseTime";
            this.uc_AloneWorkResponseTime.ValueTitle = "单独工作响应时间";
            this.uc_AloneWorkResponseTime.ValueTitleLangToken = "DigitEmergencySystemModule.AloneWorkResponseTime";
            this.uc_AloneWorkResponseTime.Visible = false;
            // 
            // uc_AloneWorkRemindTime
            // 
            this.uc_AloneWorkRemindTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.uc_AloneWorkRemindTime.DecimalPlaces = 0;
            this.toolDescribe1.SetDescribeOfControl(this.uc_AloneWorkRemindTime, "EmergencySystem/ImpoliteRetries.html");
            this.uc_AloneWorkRemindTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AloneWorkRemindTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AloneWorkRemindTime.Location = new System.Drawing.Point(18, 455);
            this.uc_AloneWorkRemindTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_AloneWorkRemindTime.Name = "uc_AloneWorkRemindTime";
            this.uc_AloneWorkRemindTime.Size = new System.Drawing.Size(696, 55);
            this.uc_AloneWorkRemindTime.TabIndex = 7;
            this.uc_AloneWorkRemindTime.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AloneWorkRemindTime.ValueMax = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_AloneWorkRemindTime.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AloneWorkRemindTime.ValueReadOnly = false;
            this.uc_AloneWorkRemindTime.ValueText = "";
            this.uc_AloneWorkRemindTime.ValueTextLangToken = "Help.DigitEmergencySystemModule.AloneWorkRemindTime";
            this.uc_AloneWorkRemindTime.ValueTitle = "单独工作提醒时间";
            this.uc_AloneWorkRemindTime.ValueTitleLangToken = "DigitEmergencySystemModule.AloneWorkRemindTime";
            this.uc_AloneWorkRemindTime.Visible = false;
            // 
            // ucCk_AloneWork
            // 
            this.ucCk_AloneWork.CheckBoxText = "启用";
            this.ucCk_AloneWork.Location = new System.Drawing.Point(18, 337);
            this.ucCk_AloneWork.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCk_AloneWork.Name = "ucCk_AloneWork";
            this.ucCk_AloneWork.Size = new System.Drawing.Size(442, 55);
            this.ucCk_AloneWork.TabIndex = 6;
            this.ucCk_AloneWork.ValueCheckboxLangToken = null;
            this.ucCk_AloneWork.ValueEnabled = true;
            this.ucCk_AloneWork.ValueHelpeText = "";
            this.ucCk_AloneWork.ValueOn = false;
            this.ucCk_AloneWork.ValueTextLangToken = null;
            this.ucCk_AloneWork.ValueTitle = "单独工作";
            this.ucCk_AloneWork.ValueTitleLangToken = "DigitEmergencySystemModule.AloneWork";
            this.ucCk_AloneWork.Visible = false;
            this.ucCk_AloneWork.CheckStateChanged += new System.EventHandler(this.ucCk_AloneWork_CheckStateChanged);
            // 
            // FrmDigitEmergencySystem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(947, 671);
            this.Controls.Add(this.tab_Edit);
            this.Controls.Add(this.lv_Sys);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmDigitEmergencySystem";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 5, 5);
            this.Text = "紧急报警系统";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tab_Edit.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripButton btn_DelAll;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ListView lv_Sys;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation txt_Name;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Type;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Mode;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_RevertChannel;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_ImpoliteRetries;
        private System.Windows.Forms.TabControl tab_Edit;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe toolDescribe1;
        private System.Windows.Forms.ToolStripDropDownButton btn_Create;
        private System.Windows.Forms.ToolStripMenuItem 数字报警系统ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 模拟报警系统ToolStripMenuItem;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_AloneWorkResponseTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_AloneWorkRemindTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCk_AloneWork;
    }
}
