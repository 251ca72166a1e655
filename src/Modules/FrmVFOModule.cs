/*
 * Edits two VFO entries of the module data through a docked page: index 0 on the first tab and
 * index 1 on the second. BindUi copies the data into the controls. It scales each stored frequency
 * down by 1,000,000, selects the combo items whose Value equals the stored byte, and binds the
 * analog and digital sub-controls. CollectValues does the reverse and runs on closing and before
 * each language change. Each tab's mode combo decides which sub-control appears in that tab's
 * lower panel and which one writes its values back. BindUi runs at construction when data exists
 * and again on every application data-change event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Controls suffixed A, Up or 1 map to VFOInfoList[0], and those suffixed B, Down or 2 map to
    /// VFOInfoList[1].
    /// </summary>
    internal class FrmVFOModule : frm_PageBase
    {
        readonly VFOModule _m;
        /// <summary>
        /// Sub-controls are created once and reused. The mode handlers only move them in and out of
        /// panel1 and panel2, so their state survives mode switches.
        /// </summary>
        readonly UcVFOAn _ucAn1 = new UcVFOAn();
        readonly UcVFOAn _ucAn2 = new UcVFOAn();
        readonly UcVFODi _ucDi1 = new UcVFODi();
        readonly UcVFODi _ucDi2 = new UcVFODi();
        /// <summary>
        /// Working copies of the first CTCSS/CDCSS strings read back from the analog sub-controls,
        /// used only inside BindUi.
        /// </summary>
        string _panel1_Txstr;
        string _panel1_Rxstr;
        string _panel2_Txstr;
        string _panel2_Rxstr;

        public FrmVFOModule(VFOModule m) : base(m)
        {
            this._m = m;
            // Init must run before BindUi so the combos already hold the items that SetDDLValue
            // searches. InitToken sets the title tokens that ChangeLanguage looks up later.
            InitializeComponent();
            Init();
            InitToken();
            flowLayoutPanel3.FlowDirection = FlowDirection.LeftToRight;

            // Rebinds whenever the application reports changed data, until the page is disposed.
            EventHandler rebind = (s, e) => { if (!IsDisposed) BindUi(); };
            App.Instance.DataChangeToUI += rebind;
            // Without this, the application-wide event would keep a reference to the page after it
            // is disposed.
            Disposed += (s, e) => App.Instance.DataChangeToUI -= rebind;

            // Skipped when no data is loaded yet; the data-change event binds later.
            if (_m.MData != null) BindUi();
        }

        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fills the six combos from the shared static item lists. It is called again at the end of
        /// ChangeLanguage once the item texts have changed.
        /// </summary>
        void Init()
        {
            uc_UpVFOMode.SetItems(VFOMode.VFOModes);
            uc_DownVFOMode.SetItems(VFOMode.VFOModes);

            uc_cbbOffsetDirA.SetItems(VFOOffsetDir.VFOOffsetDirs);
            uc_cbbOffsetDirB.SetItems(VFOOffsetDir.VFOOffsetDirs);

            uc_cbbStepA.SetItems(VFOStep.VFOSteps);
            uc_cbbStepB.SetItems(VFOStep.VFOSteps);
        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Writes the edits back into the module data as the page closes.
            CollectValues();
        }

        void BindUi()
        {
            // Data-change events may arrive off the UI thread, so the call is re-issued
            // synchronously on the control's thread.
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(this.BindUi));
                return;
            }

            ResetUi();
            var info = _m.MData;
            // With no data, the controls keep their current values.
            if (info == null) return;
            // Stored frequencies are 1,000,000 times the displayed value, so 438500000 shows as
            // 438.500000 with six decimal places.
            uc_TxA.Value = (decimal)info.VFOInfoList[0].TxFreq / 1000000;
            uc_TxB.Value = (decimal)info.VFOInfoList[1].TxFreq / 1000000;
            uc_RxA.Value = (decimal)info.VFOInfoList[0].RxFreq / 1000000;
            uc_RxB.Value = (decimal)info.VFOInfoList[1].RxFreq / 1000000;
            uc_PowerA.ValueOn = info.VFOInfoList[0].Power == 1;
            uc_PowerB.ValueOn = info.VFOInfoList[1].Power == 1;

            uc_OffsetFreqA.Value = (decimal)info.VFOInfoList[0].OffsetFrequenry / 1000000;
            uc_OffsetFreqB.Value = (decimal)info.VFOInfoList[1].OffsetFrequenry / 1000000;
            // Each predicate matches the combo item whose Value equals the stored byte; for
            // example, Type 3 picks the second mode entry. Items of another class cast to null and
            // never match.
            uc_UpVFOMode.SetDDLValue(new Predicate<object>((a) => ((a as VFOMode)?.Value) == info.VFOInfoList[0].Type));
            uc_DownVFOMode.SetDDLValue(new Predicate<object>((a) => ((a as VFOMode)?.Value) == info.VFOInfoList[1].Type));
            uc_cbbOffsetDirA.SetDDLValue(new Predicate<object>((a) => ((a as VFOOffsetDir)?.Value) == info.VFOInfoList[0].OffsetDir));
            uc_cbbOffsetDirB.SetDDLValue(new Predicate<object>((a) => ((a as VFOOffsetDir)?.Value) == info.VFOInfoList[1].OffsetDir));
            uc_cbbStepA.SetDDLValue(new Predicate<object>((a) => ((a as VFOStep)?.Value) == info.VFOInfoList[0].Step));
            uc_cbbStepB.SetDDLValue(new Predicate<object>((a) => ((a as VFOStep)?.Value) == info.VFOInfoList[1].Step));

            // Both the analog and the digital sub-control are bound to the same entry whatever the
            // mode, so a later mode switch shows current data without rebinding.
            _ucAn1.BindVFOs(_m.MData.VFOInfoList[0]);
            _ucAn2.BindVFOs(_m.MData.VFOInfoList[1]);
            _ucDi1.BindVFOs(_m.MData.VFOInfoList[0]);
            _ucDi2.BindVFOs(_m.MData.VFOInfoList[1]);
            _panel1_Txstr = _ucAn1.uc_TxCtcssCdcss_First;
            _panel1_Rxstr = _ucAn1.uc_RxCtcssCdcss_First;

            // Shows the Tx and/or Rx tone only for the sides whose string is not empty. When both
            // are empty, nothing is shown.
            if (_panel1_Txstr != "" || _panel1_Rxstr != "")
            {
                if (_panel1_Txstr == "")
                    _ucAn1.ucRxCtcssShow(_panel1_Rxstr);
                else if (_panel1_Rxstr == "")
                    _ucAn1.ucTxCtcssShow(_panel1_Txstr);
                else
                {
                    _ucAn1.ucTxCtcssShow(_panel1_Txstr);
                    _ucAn1.ucRxCtcssShow(_panel1_Rxstr);
                }
            }

            _panel2_Txstr = _ucAn2.uc_TxCtcssCdcss_First;
            _panel2_Rxstr = _ucAn2.uc_RxCtcssCdcss_First;

            // The early return behaves like the panel 1 check, because this is the last step.
            if (_panel2_Txstr == "" && _panel2_Rxstr == "")
                return;
            if (_panel2_Txstr == "")
                _ucAn2.ucRxCtcssShow(_panel2_Rxstr);
            else if (_panel2_Rxstr == "")
                _ucAn2.ucTxCtcssShow(_panel2_Txstr);
            else
            {
                _ucAn2.ucTxCtcssShow(_panel2_Txstr);
                _ucAn2.ucRxCtcssShow(_panel2_Rxstr);
            }
        }

        void ResetUi()
        {
        }

        /// <summary>
        /// Reverse of BindUi; it does nothing when there is no data.
        /// </summary>
        public override void CollectValues()
        {
            var info = _m.MData;
            if (info == null) return;
            // Multiplies back and casts to uint, which drops any fraction: 438.5 becomes
            // 438500000, and 0.0000005 becomes 0.
            info.VFOInfoList[0].TxFreq = (uint)(uc_TxA.Value * 1000000);
            info.VFOInfoList[1].TxFreq = (uint)(uc_TxB.Value * 1000000);
            info.VFOInfoList[0].RxFreq = (uint)(uc_RxA.Value * 1000000);
            info.VFOInfoList[1].RxFreq = (uint)(uc_RxB.Value * 1000000);

            // Power is stored as 1 when checked and 0 otherwise; BindUi treats only 1 as on.
            if (uc_PowerA.ValueOn)
                info.VFOInfoList[0].Power = 1;
            else info.VFOInfoList[0].Power = 0;
            if (uc_PowerB.ValueOn)
                info.VFOInfoList[1].Power = 1;
            else info.VFOInfoList[1].Power = 0;

            info.VFOInfoList[0].OffsetFrequenry = (uint)(uc_OffsetFreqA.Value * 1000000);
            info.VFOInfoList[1].OffsetFrequenry = (uint)(uc_OffsetFreqB.Value * 1000000);

            // An empty selection falls back to mode 1, the same default the mode handlers use.
            // Offset direction and step fall back to 0.
            var upMode = uc_UpVFOMode.Value as VFOMode;
            info.VFOInfoList[0].Type = upMode == null ? (byte)1 : upMode.Value;

            var downMode = uc_DownVFOMode.Value as VFOMode;
            info.VFOInfoList[1].Type = downMode == null ? (byte)1 : downMode.Value;

            var offsetDirA = uc_cbbOffsetDirA.Value as VFOOffsetDir;
            info.VFOInfoList[0].OffsetDir = offsetDirA == null ? (byte)0 : offsetDirA.Value;

            var offsetDirB = uc_cbbOffsetDirB.Value as VFOOffsetDir;
            info.VFOInfoList[1].OffsetDir = offsetDirB == null ? (byte)0 : offsetDirB.Value;

            var stepA = uc_cbbStepA.Value as VFOStep;
            info.VFOInfoList[0].Step = stepA == null ? (byte)0 : stepA.Value;

            var stepB = uc_cbbStepB.Value as VFOStep;
            info.VFOInfoList[1].Step = stepB == null ? (byte)0 : stepB.Value;

            // Type is assigned above first, so the switch uses the just-collected mode. Only the
            // sub-control for that mode writes its values, and a type other than 1 or 3 writes
            // none.
            switch (info.VFOInfoList[0].Type)
            {
                case 1:
                    _ucAn1.BindValues();
                    break;
                case 3:
                    _ucDi1.BindValues();
                    break;
            }

            switch (info.VFOInfoList[1].Type)
            {
                case 1:
                    _ucAn2.BindValues();
                    break;
                case 3:
                    _ucDi2.BindValues();
                    break;
            }

        }

        /// <summary>
        /// Title tokens are prefixed with the module name, and both tabs share one token per field.
        /// </summary>
        void InitToken()
        {
            uc_OffsetFreqA.ValueTitleLangToken = Module.Name + ".OffsetFreq";
            uc_OffsetFreqB.ValueTitleLangToken = Module.Name + ".OffsetFreq";

            uc_cbbStepA.ValueTitleLangToken = Module.Name + ".Step";
            uc_cbbStepB.ValueTitleLangToken = Module.Name + ".Step";

            uc_cbbOffsetDirA.ValueTitleLangToken = Module.Name + ".OffsetDir";
            uc_cbbOffsetDirB.ValueTitleLangToken = Module.Name + ".OffsetDir";

            uc_UpVFOMode.ValueTitleLangToken = Module.Name + ".ChannelMode";
            uc_DownVFOMode.ValueTitleLangToken = Module.Name + ".ChannelMode";
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Edits are saved first because BindUi at the end reloads every control from the data
            // and would otherwise discard them.
            this.CollectValues();

            tabControl1.TabPages[0].Text = lang.GetString(this.Module.Name + ".TabText1");
            tabControl1.TabPages[1].Text = lang.GetString(this.Module.Name + ".TabText2");
            // Only direct children that implement ILanguageChangeAble are updated; the
            // null-conditional call skips the others.
            for (int i = 0; i < flowLayoutPanel3.Controls.Count; i++)
            {
                (flowLayoutPanel3.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);
            }
            for (int i = 0; i < flowLayoutPanel6.Controls.Count; i++)
            {
                (flowLayoutPanel6.Controls[i] as ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);
            }

            // Updates the texts of the shared static items, which Init then reloads into the
            // combos.
            VFOMode.Change(lang);
            VFOOffsetDir.Change(lang);
            VFOStep.Change(lang);
            _ucAn1.ChangeLanguage(lang);
            _ucAn2.ChangeLanguage(lang);
            _ucDi1.ChangeLanguage(lang);
            _ucDi2.ChangeLanguage(lang);

            uc_TxA.ValueTitle = lang.GetString(uc_TxA.ValueTitleLangToken);
            uc_RxA.ValueTitle = lang.GetString(uc_RxA.ValueTitleLangToken);
            uc_TxB.ValueTitle = lang.GetString(uc_TxB.ValueTitleLangToken);
            uc_RxB.ValueTitle = lang.GetString(uc_RxB.ValueTitleLangToken);

            // These titles use fixed VFOModule keys rather than the module-name tokens set in
            // InitToken.
            uc_OffsetFreqA.ValueTitle = lang.GetString("VFOModule.DeviationFrequency");
            uc_cbbStepA.ValueTitle = lang.GetString("VFOModule.Step");
            uc_cbbOffsetDirA.ValueTitle = lang.GetString("VFOModule.OffsetDir");

            uc_OffsetFreqB.ValueTitle = lang.GetString("VFOModule.DeviationFrequency");
            uc_cbbStepB.ValueTitle = lang.GetString("VFOModule.Step");
            uc_cbbOffsetDirB.ValueTitle = lang.GetString("VFOModule.OffsetDir");

            gb_OffsetSettingA.Text = lang.GetString("VFOModule.NegativeCommentSetGroupBox.Text");
            gb_OffsetSettingB.Text = lang.GetString("VFOModule.NegativeCommentSetGroupBox.Text");

            uc_PowerA.CheckBoxText = lang.GetString("VFOModule.HighFrequency");
            uc_PowerB.CheckBoxText = lang.GetString("VFOModule.HighFrequency");

            gb_FreqA.Text = lang.GetString("VFOModule.FrequencyGroupBox.Text");
            gb_FreqB.Text = lang.GetString("VFOModule.FrequencyGroupBox.Text");

            uc_UpVFOMode.ValueTitle = lang.GetString(uc_UpVFOMode.ValueTitleLangToken);
            uc_DownVFOMode.ValueTitle = lang.GetString(uc_DownVFOMode.ValueTitleLangToken);

            uc_PowerA.ValueTitle = lang.GetString(uc_PowerA.ValueTitleLangToken);
            uc_PowerB.ValueTitle = lang.GetString(uc_PowerB.ValueTitleLangToken);

            // Init reloads the combo items with the new texts, then BindUi reselects each combo
            // from the data.
            Init();
            BindUi();
        }

        /// <summary>
        /// Mode items. Values 1 and 3 are the only cases that the switches in CollectValues and the
        /// mode handlers act on.
        /// </summary>
        class VFOMode : LangchangeAbleText<byte>
        {
            /// <summary>
            /// Static, so the items and their translated texts are shared by every instance of this
            /// page.
            /// </summary>
            public static readonly List<VFOMode> VFOModes = new List<VFOMode>
                                                         {
                                                             new VFOMode{Value = 1, Text = "模拟", TextToken = "VFOModule.VFOModes."+ 1},
                                                             new VFOMode{Value = 3, Text = "数字(DMR)", TextToken = "VFOModule.VFOModes." + 3}
                                                         };

            public static void Change(I18n lang)
            {
                VFOModes.ForEach(a=>a.ChangeLanguage(lang));
            }
        }
        class VFOStep : LangchangeAbleText<byte>
        {
            /// <summary>
            /// Step items; the byte Value is what gets stored in Step.
            /// </summary>
            public static readonly List<VFOStep> VFOSteps = new List<VFOStep>
                                                         {
                                                             new VFOStep{Value = 0, Text = "2.5K", TextToken = "2.5K"},
															   new VFOStep{Value = 1, Text = "5K", TextToken = "5K"},
                                                             new VFOStep{Value = 2, Text = "6.25K", TextToken = "6.25K"},
                                                             new VFOStep{Value = 3, Text = "10K", TextToken = "10K"},
                                                             new VFOStep{Value = 4, Text = "12.5K", TextToken = "12.5K"},
                                                             new VFOStep{Value = 5, Text = "20K", TextToken = "20K"},
                                                             new VFOStep{Value = 6, Text = "30K", TextToken = "30K"},
                                                             new VFOStep{Value = 7, Text = "50K", TextToken = "50K"}
                                                         };

            public static void Change(I18n lang)
            {
                VFOSteps.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        class VFOOffsetDir : LangchangeAbleText<byte>
        {
            /// <summary>
            /// Offset direction items with Values 0 to 2; 0 is also the fallback when nothing is
            /// selected.
            /// </summary>
            public static readonly List<VFOOffsetDir> VFOOffsetDirs = new List<VFOOffsetDir>()
                                                             {
                                                             new VFOOffsetDir{Value = 0, Text = "无", TextToken="VFOModule.VFOOFFsetDirs.0"},
                                                             new VFOOffsetDir{Value = 1, Text = "+", TextToken="+"},
                                                             new VFOOffsetDir{Value = 2, Text = "-", TextToken="-"}
                                                         };

            public static void Change(I18n lang)
            {
                VFOOffsetDirs.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Shared ValueChanged handler for all four Tx/Rx controls. It keeps the value only if some
        /// [min, max] pair in the basic-info frequency ranges contains it, bounds inclusive, and
        /// otherwise resets it to 400. With a single range [400, 480], 438.5 stays and 350 becomes
        /// 400. When Bi.FreqValueRange is empty the loop is skipped, inRange stays false, and the
        /// value is always reset.
        /// </summary>
        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
            var inRange = false;
            var bi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo);
            if (App.Instance.CurrentFile.Data.Bi.FreqValueRange.Count > 0)
                foreach (var freq in bi.FreqValueRange)
                {
                    if (((ucNumberPresentation)sender).Value >= freq[0] && ((ucNumberPresentation)sender).Value <= freq[1])
                        inRange = true;
                }

            if (!inRange)
            {
                ((ucNumberPresentation)sender).Value = 400;
            }
        }

        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            // Pins tabPage1's scroll position to the top-left on every paint.
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }

        /// <summary>
        /// Puts the sub-control for the selected mode into panel1: 1 for analog, 3 for digital. No
        /// selection counts as 1, and any other value leaves the panel empty.
        /// </summary>
        private void uc_UpVFOMode_SelectIndexChanged(object sender, EventArgs e)
        {
            var mode = uc_UpVFOMode.Value as VFOMode;
            var type = mode == null ? (byte)1 : mode.Value;
            panel1.Controls.Clear();
            switch (type)
            {
                case 1:
                    panel1.Controls.Add(_ucAn1);
                    break;
                case 3:
                    panel1.Controls.Add(_ucDi1);
                    break;
            }
        }

        /// <summary>
        /// Same as for the first tab, using panel2 and the second pair of sub-controls.
        /// </summary>
        private void uc_DownVFOMode_SelectIndexChanged(object sender, EventArgs e)
        {
            var mode = uc_DownVFOMode.Value as VFOMode;
            var type = mode == null ? (byte)1 : mode.Value;
            panel2.Controls.Clear();
            switch (type)
            {
                case 1:
                    panel2.Controls.Add(_ucAn2);
                    break;
                case 3:
                    panel2.Controls.Add(_ucDi2);
                    break;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer components before the base class disposes the form.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.topGroupBox = new System.Windows.Forms.GroupBox();
            this.uc_PowerA = new Cps.UI.Ucs.ucCheck();
            this.uc_UpVFOMode = new Cps.UI.Ucs.ucComboBoxPresentation();
            this.gb_FreqA = new System.Windows.Forms.GroupBox();
            this.btn_Right_HzA = new System.Windows.Forms.Button();
            this.uc_TxA = new Cps.UI.Ucs.ucNumberPresentation();
            this.uc_RxA = new Cps.UI.Ucs.ucNumberPresentation();
            this.gb_OffsetSettingA = new System.Windows.Forms.GroupBox();
            this.uc_OffsetFreqA = new Cps.UI.Ucs.ucNumberPresentation();
            this.uc_cbbOffsetDirA = new Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_cbbStepA = new Cps.UI.Ucs.ucComboBoxPresentation();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.topGroupBoxB = new System.Windows.Forms.GroupBox();
            this.uc_DownVFOMode = new Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_PowerB = new Cps.UI.Ucs.ucCheck();
            this.gb_FreqB = new System.Windows.Forms.GroupBox();
            this.btn_Right_HzB = new System.Windows.Forms.Button();
            this.uc_TxB = new Cps.UI.Ucs.ucNumberPresentation();
            this.uc_RxB = new Cps.UI.Ucs.ucNumberPresentation();
            this.gb_OffsetSettingB = new System.Windows.Forms.GroupBox();
            this.uc_OffsetFreqB = new Cps.UI.Ucs.ucNumberPresentation();
            this.uc_cbbOffsetDirB = new Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_cbbStepB = new Cps.UI.Ucs.ucComboBoxPresentation();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.topGroupBox.SuspendLayout();
            this.gb_FreqA.SuspendLayout();
            this.gb_OffsetSettingA.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.topGroupBoxB.SuspendLayout();
            this.gb_FreqB.SuspendLayout();
            this.gb_OffsetSettingB.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.CausesValidation = false;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1006, 808);
            this.tabControl1.TabIndex = 24;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.panel1);
            this.tabPage1.Controls.Add(this.flowLayoutPanel3);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(998, 782);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "VFO上边机";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 216);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(992, 563);
            this.panel1.TabIndex = 17;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.topGroupBox);
            this.flowLayoutPanel3.Controls.Add(this.gb_FreqA);
            this.flowLayoutPanel3.Controls.Add(this.gb_OffsetSettingA);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(992, 213);
            this.flowLayoutPanel3.TabIndex = 16;
            // 
            // topGroupBox
            // 
            this.topGroupBox.Controls.Add(this.uc_PowerA);
            this.topGroupBox.Controls.Add(this.uc_UpVFOMode);
            this.topGroupBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.topGroupBox.Location = new System.Drawing.Point(3, 3);
            this.topGroupBox.Name = "topGroupBox";
            this.topGroupBox.Size = new System.Drawing.Size(690, 50);
            this.topGroupBox.TabIndex = 66;
            this.topGroupBox.TabStop = false;
            // 
            // uc_PowerA
            // 
            this.uc_PowerA.CheckBoxText = "高功率";
            this.uc_PowerA.Location = new System.Drawing.Point(360, 14);
            this.uc_PowerA.Name = "uc_PowerA";
            this.uc_PowerA.Size = new System.Drawing.Size(313, 30);
            this.uc_PowerA.TabIndex = 64;
            this.uc_PowerA.ValueCheckboxLangToken = null;
            this.uc_PowerA.ValueEnabled = true;
            this.uc_PowerA.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_PowerA.ValueOn = false;
            this.uc_PowerA.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_PowerA.ValueTitle = "发射功率";
            this.uc_PowerA.ValueTitleLangToken = "AnChannel.Power";
            // 
            // uc_UpVFOMode
            // 
            this.uc_UpVFOMode.CanEdit = false;
            this.uc_UpVFOMode.DisplayMember = "";
            this.uc_UpVFOMode.DropDownHeight = 106;
            this.uc_UpVFOMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_UpVFOMode.Location = new System.Drawing.Point(6, 13);
            this.uc_UpVFOMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_UpVFOMode.Name = "uc_UpVFOMode";
            this.uc_UpVFOMode.Size = new System.Drawing.Size(354, 30);
            this.uc_UpVFOMode.TabIndex = 14;
            this.uc_UpVFOMode.Value = null;
            this.uc_UpVFOMode.ValueEnable = true;
            this.uc_UpVFOMode.ValueMember = "";
            this.uc_UpVFOMode.ValueText = "请选择当前信道的扫描列表";
            this.uc_UpVFOMode.ValueTextLangToken = null;
            this.uc_UpVFOMode.ValueTitle = "模式";
            this.uc_UpVFOMode.ValueTitleLangToken = "AnChannel.ScanList";
            this.uc_UpVFOMode.SelectIndexChanged += new System.EventHandler(this.uc_UpVFOMode_SelectIndexChanged);
            // 
            // gb_FreqA
            // 
            this.gb_FreqA.Controls.Add(this.btn_Right_HzA);
            this.gb_FreqA.Controls.Add(this.uc_TxA);
            this.gb_FreqA.Controls.Add(this.uc_RxA);
            this.gb_FreqA.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_FreqA.Location = new System.Drawing.Point(3, 59);
            this.gb_FreqA.Name = "gb_FreqA";
            this.gb_FreqA.Size = new System.Drawing.Size(690, 50);
            this.gb_FreqA.TabIndex = 54;
            this.gb_FreqA.TabStop = false;
            this.gb_FreqA.Text = "频率";
            // 
            // btn_Right_HzA
            // 
            this.btn_Right_HzA.AutoSize = true;
            this.btn_Right_HzA.Location = new System.Drawing.Point(324, 15);
            this.btn_Right_HzA.Name = "btn_Right_HzA";
            this.btn_Right_HzA.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_HzA.TabIndex = 5;
            this.btn_Right_HzA.Text = "->";
            this.btn_Right_HzA.UseVisualStyleBackColor = true;
            this.btn_Right_HzA.Visible = false;
            // 
            // uc_TxA
            // 
            this.uc_TxA.DecimalPlaces = 6;
            this.uc_TxA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_TxA.Location = new System.Drawing.Point(0, 15);
            this.uc_TxA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxA.Name = "uc_TxA";
            this.uc_TxA.Size = new System.Drawing.Size(324, 30);
            this.uc_TxA.TabIndex = 4;
            this.uc_TxA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_TxA.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_TxA.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_TxA.ValueReadOnly = false;
            this.uc_TxA.ValueText = "请设置发送频率";
            this.uc_TxA.ValueTextLangToken = null;
            this.uc_TxA.ValueTitle = "发送频率";
            this.uc_TxA.ValueTitleLangToken = "AnChannel.TxFreq";
            this.uc_TxA.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_RxA
            // 
            this.uc_RxA.DecimalPlaces = 6;
            this.uc_RxA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RxA.Location = new System.Drawing.Point(360, 15);
            this.uc_RxA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxA.Name = "uc_RxA";
            this.uc_RxA.Size = new System.Drawing.Size(324, 30);
            this.uc_RxA.TabIndex = 4;
            this.uc_RxA.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_RxA.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_RxA.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_RxA.ValueReadOnly = false;
            this.uc_RxA.ValueText = "请设置接收频率";
            this.uc_RxA.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_RxA.ValueTitle = "接收频率";
            this.uc_RxA.ValueTitleLangToken = "AnChannel.RxFreq";
            this.uc_RxA.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // gb_OffsetSettingA
            // 
            this.gb_OffsetSettingA.Controls.Add(this.uc_OffsetFreqA);
            this.gb_OffsetSettingA.Controls.Add(this.uc_cbbOffsetDirA);
            this.gb_OffsetSettingA.Controls.Add(this.uc_cbbStepA);
            this.gb_OffsetSettingA.Dock = System.Windows.Forms.DockStyle.Top;
            this.gb_OffsetSettingA.Location = new System.Drawing.Point(3, 115);
            this.gb_OffsetSettingA.Name = "gb_OffsetSettingA";
            this.gb_OffsetSettingA.Size = new System.Drawing.Size(690, 95);
            this.gb_OffsetSettingA.TabIndex = 65;
            this.gb_OffsetSettingA.TabStop = false;
            this.gb_OffsetSettingA.Text = "差频设置";
            // 
            // uc_OffsetFreqA
            // 
            this.uc_OffsetFreqA.DecimalPlaces = 2;
            this.uc_OffsetFreqA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_OffsetFreqA.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_OffsetFreqA.Location = new System.Drawing.Point(0, 60);
            this.uc_OffsetFreqA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_OffsetFreqA.Name = "uc_OffsetFreqA";
            this.uc_OffsetFreqA.Size = new System.Drawing.Size(333, 30);
            this.uc_OffsetFreqA.TabIndex = 50;
            this.uc_OffsetFreqA.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.uc_OffsetFreqA.ValueMax = new decimal(new int[] {
            384,
            0,
            0,
            0});
            this.uc_OffsetFreqA.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.uc_OffsetFreqA.ValueReadOnly = false;
            this.uc_OffsetFreqA.ValueText = "请设置接收频率";
            this.uc_OffsetFreqA.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_OffsetFreqA.ValueTitle = "偏差频率";
            this.uc_OffsetFreqA.ValueTitleLangToken = "VFOModule.DeviationFrequency";
            // 
            // uc_cbbOffsetDirA
            // 
            this.uc_cbbOffsetDirA.CanEdit = false;
            this.uc_cbbOffsetDirA.DisplayMember = "";
            this.uc_cbbOffsetDirA.DropDownHeight = 106;
            this.uc_cbbOffsetDirA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbOffsetDirA.Location = new System.Drawing.Point(0, 20);
            this.uc_cbbOffsetDirA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbOffsetDirA.Name = "uc_cbbOffsetDirA";
            this.uc_cbbOffsetDirA.Size = new System.Drawing.Size(333, 30);
            this.uc_cbbOffsetDirA.TabIndex = 49;
            this.uc_cbbOffsetDirA.Value = null;
            this.uc_cbbOffsetDirA.ValueEnable = true;
            this.uc_cbbOffsetDirA.ValueMember = "";
            this.uc_cbbOffsetDirA.ValueText = "请选择当前信道的接收组";
            this.uc_cbbOffsetDirA.ValueTextLangToken = null;
            this.uc_cbbOffsetDirA.ValueTitle = "差频方向";
            this.uc_cbbOffsetDirA.ValueTitleLangToken = "VFOModule.OffsetFreq";
            // 
            // uc_cbbStepA
            // 
            this.uc_cbbStepA.CanEdit = false;
            this.uc_cbbStepA.DisplayMember = "";
            this.uc_cbbStepA.DropDownHeight = 106;
            this.uc_cbbStepA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbStepA.Location = new System.Drawing.Point(360, 20);
            this.uc_cbbStepA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbStepA.Name = "uc_cbbStepA";
            this.uc_cbbStepA.Size = new System.Drawing.Size(330, 30);
            this.uc_cbbStepA.TabIndex = 48;
            this.uc_cbbStepA.Value = null;
            this.uc_cbbStepA.ValueEnable = true;
            this.uc_cbbStepA.ValueMember = "";
            this.uc_cbbStepA.ValueText = "请选择当前信道的接收组";
            this.uc_cbbStepA.ValueTextLangToken = null;
            this.uc_cbbStepA.ValueTitle = "差频步进";
            this.uc_cbbStepA.ValueTitleLangToken = "VFOModule.OffsetFreq";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panel2);
            this.tabPage2.Controls.Add(this.flowLayoutPanel6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(998, 782);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "VFO下边机";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 216);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(992, 563);
            this.panel2.TabIndex = 79;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.AutoSize = true;
            this.flowLayoutPanel6.Controls.Add(this.topGroupBoxB);
            this.flowLayoutPanel6.Controls.Add(this.gb_FreqB);
            this.flowLayoutPanel6.Controls.Add(this.gb_OffsetSettingB);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(992, 213);
            this.flowLayoutPanel6.TabIndex = 78;
            // 
            // topGroupBoxB
            // 
            this.topGroupBoxB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.topGroupBoxB.Controls.Add(this.uc_DownVFOMode);
            this.topGroupBoxB.Controls.Add(this.uc_PowerB);
            this.topGroupBoxB.Location = new System.Drawing.Point(3, 3);
            this.topGroupBoxB.Name = "topGroupBoxB";
            this.topGroupBoxB.Size = new System.Drawing.Size(689, 50);
            this.topGroupBoxB.TabIndex = 66;
            this.topGroupBoxB.TabStop = false;
            // 
            // uc_DownVFOMode
            // 
            this.uc_DownVFOMode.CanEdit = false;
            this.uc_DownVFOMode.DisplayMember = "";
            this.uc_DownVFOMode.DropDownHeight = 106;
            this.uc_DownVFOMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DownVFOMode.Location = new System.Drawing.Point(6, 13);
            this.uc_DownVFOMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DownVFOMode.Name = "uc_DownVFOMode";
            this.uc_DownVFOMode.Size = new System.Drawing.Size(354, 30);
            this.uc_DownVFOMode.TabIndex = 14;
            this.uc_DownVFOMode.Value = null;
            this.uc_DownVFOMode.ValueEnable = true;
            this.uc_DownVFOMode.ValueMember = "";
            this.uc_DownVFOMode.ValueText = "请选择当前信道的扫描列表";
            this.uc_DownVFOMode.ValueTextLangToken = null;
            this.uc_DownVFOMode.ValueTitle = "模式";
            this.uc_DownVFOMode.ValueTitleLangToken = "AnChannel.ScanList";
            this.uc_DownVFOMode.SelectIndexChanged += new System.EventHandler(this.uc_DownVFOMode_SelectIndexChanged);
            // 
            // uc_PowerB
            // 
            this.uc_PowerB.CheckBoxText = "高功率";
            this.uc_PowerB.Location = new System.Drawing.Point(360, 13);
            this.uc_PowerB.Name = "uc_PowerB";
            this.uc_PowerB.Size = new System.Drawing.Size(313, 30);
            this.uc_PowerB.TabIndex = 64;
            this.uc_PowerB.ValueCheckboxLangToken = null;
            this.uc_PowerB.ValueEnabled = true;
            this.uc_PowerB.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_PowerB.ValueOn = false;
            this.uc_PowerB.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_PowerB.ValueTitle = "发射功率";
            this.uc_PowerB.ValueTitleLangToken = "AnChannel.Power";
            // 
            // gb_FreqB
            // 
            this.gb_FreqB.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_FreqB.Controls.Add(this.btn_Right_HzB);
            this.gb_FreqB.Controls.Add(this.uc_TxB);
            this.gb_FreqB.Controls.Add(this.uc_RxB);
            this.gb_FreqB.Location = new System.Drawing.Point(3, 59);
            this.gb_FreqB.Name = "gb_FreqB";
            this.gb_FreqB.Size = new System.Drawing.Size(689, 50);
            this.gb_FreqB.TabIndex = 54;
            this.gb_FreqB.TabStop = false;
            this.gb_FreqB.Text = "频率";
            // 
            // btn_Right_HzB
            // 
            this.btn_Right_HzB.AutoSize = true;
            this.btn_Right_HzB.Location = new System.Drawing.Point(324, 15);
            this.btn_Right_HzB.Name = "btn_Right_HzB";
            this.btn_Right_HzB.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_HzB.TabIndex = 5;
            this.btn_Right_HzB.Text = "->";
            this.btn_Right_HzB.UseVisualStyleBackColor = true;
            this.btn_Right_HzB.Visible = false;
            // 
            // uc_TxB
            // 
            this.uc_TxB.DecimalPlaces = 6;
            this.uc_TxB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_TxB.Location = new System.Drawing.Point(0, 15);
            this.uc_TxB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxB.Name = "uc_TxB";
            this.uc_TxB.Size = new System.Drawing.Size(329, 30);
            this.uc_TxB.TabIndex = 4;
            this.uc_TxB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_TxB.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_TxB.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_TxB.ValueReadOnly = false;
            this.uc_TxB.ValueText = "请设置发送频率";
            this.uc_TxB.ValueTextLangToken = null;
            this.uc_TxB.ValueTitle = "发送频率";
            this.uc_TxB.ValueTitleLangToken = "AnChannel.TxFreq";
            this.uc_TxB.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_RxB
            // 
            this.uc_RxB.DecimalPlaces = 6;
            this.uc_RxB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_RxB.Location = new System.Drawing.Point(360, 15);
            this.uc_RxB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxB.Name = "uc_RxB";
            this.uc_RxB.Size = new System.Drawing.Size(327, 30);
            this.uc_RxB.TabIndex = 4;
            this.uc_RxB.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_RxB.ValueMax = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
            this.uc_RxB.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_RxB.ValueReadOnly = false;
            this.uc_RxB.ValueText = "请设置接收频率";
            this.uc_RxB.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_RxB.ValueTitle = "接收频率";
            this.uc_RxB.ValueTitleLangToken = "AnChannel.RxFreq";
            this.uc_RxB.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // gb_OffsetSettingB
            // 
            this.gb_OffsetSettingB.Controls.Add(this.uc_OffsetFreqB);
            this.gb_OffsetSettingB.Controls.Add(this.uc_cbbOffsetDirB);
            this.gb_OffsetSettingB.Controls.Add(this.uc_cbbStepB);
            this.gb_OffsetSettingB.Location = new System.Drawing.Point(3, 115);
            this.gb_OffsetSettingB.Name = "gb_OffsetSettingB";
            this.gb_OffsetSettingB.Size = new System.Drawing.Size(689, 95);
            this.gb_OffsetSettingB.TabIndex = 65;
            this.gb_OffsetSettingB.TabStop = false;
            this.gb_OffsetSettingB.Text = "差频设置";
            // 
            // uc_OffsetFreqB
            // 
            this.uc_OffsetFreqB.DecimalPlaces = 2;
            this.uc_OffsetFreqB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_OffsetFreqB.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_OffsetFreqB.Location = new System.Drawing.Point(0, 60);
            this.uc_OffsetFreqB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_OffsetFreqB.Name = "uc_OffsetFreqB";
            this.uc_OffsetFreqB.Size = new System.Drawing.Size(329, 30);
            this.uc_OffsetFreqB.TabIndex = 51;
            this.uc_OffsetFreqB.Value = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.uc_OffsetFreqB.ValueMax = new decimal(new int[] {
            384,
            0,
            0,
            0});
            this.uc_OffsetFreqB.ValueMin = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.uc_OffsetFreqB.ValueReadOnly = false;
            this.uc_OffsetFreqB.ValueText = "请设置接收频率";
            this.uc_OffsetFreqB.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_OffsetFreqB.ValueTitle = "偏差频率";
            this.uc_OffsetFreqB.ValueTitleLangToken = "VFOModule.DeviationFrequency";
            // 
            // uc_cbbOffsetDirB
            // 
            this.uc_cbbOffsetDirB.CanEdit = false;
            this.uc_cbbOffsetDirB.DisplayMember = "";
            this.uc_cbbOffsetDirB.DropDownHeight = 106;
            this.uc_cbbOffsetDirB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbOffsetDirB.Location = new System.Drawing.Point(0, 20);
            this.uc_cbbOffsetDirB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbOffsetDirB.Name = "uc_cbbOffsetDirB";
            this.uc_cbbOffsetDirB.Size = new System.Drawing.Size(329, 30);
            this.uc_cbbOffsetDirB.TabIndex = 49;
            this.uc_cbbOffsetDirB.Value = null;
            this.uc_cbbOffsetDirB.ValueEnable = true;
            this.uc_cbbOffsetDirB.ValueMember = "";
            this.uc_cbbOffsetDirB.ValueText = "请选择当前信道的接收组";
            this.uc_cbbOffsetDirB.ValueTextLangToken = null;
            this.uc_cbbOffsetDirB.ValueTitle = "差频方向";
            this.uc_cbbOffsetDirB.ValueTitleLangToken = "VFOModule.OffsetFreq";
            // 
            // uc_cbbStepB
            // 
            this.uc_cbbStepB.CanEdit = false;
            this.uc_cbbStepB.DisplayMember = "";
            this.uc_cbbStepB.DropDownHeight = 106;
            this.uc_cbbStepB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbStepB.Location = new System.Drawing.Point(360, 20);
            this.uc_cbbStepB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_cbbStepB.Name = "uc_cbbStepB";
            this.uc_cbbStepB.Size = new System.Drawing.Size(322, 30);
            this.uc_cbbStepB.TabIndex = 48;
            this.uc_cbbStepB.Value = null;
            this.uc_cbbStepB.ValueEnable = true;
            this.uc_cbbStepB.ValueMember = "";
            this.uc_cbbStepB.ValueText = "请选择当前信道的接收组";
            this.uc_cbbStepB.ValueTextLangToken = null;
            this.uc_cbbStepB.ValueTitle = "差频步进";
            this.uc_cbbStepB.ValueTitleLangToken = "VFOModule.OffsetFreq";
            // 
            // FrmVFOModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1026, 828);
            this.Controls.Add(this.tabControl1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "FrmVFOModule";
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.topGroupBox.ResumeLayout(false);
            this.gb_FreqA.ResumeLayout(false);
            this.gb_FreqA.PerformLayout();
            this.gb_OffsetSettingA.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.flowLayoutPanel6.ResumeLayout(false);
            this.topGroupBoxB.ResumeLayout(false);
            this.gb_FreqB.ResumeLayout(false);
            this.gb_FreqB.PerformLayout();
            this.gb_OffsetSettingB.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Cps.UI.Ucs.ucComboBoxPresentation uc_UpVFOMode;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.GroupBox gb_FreqA;
        private System.Windows.Forms.Button btn_Right_HzA;
        private Cps.UI.Ucs.ucNumberPresentation uc_TxA;
        private Cps.UI.Ucs.ucNumberPresentation uc_RxA;
        private System.Windows.Forms.GroupBox gb_OffsetSettingA;
        private Cps.UI.Ucs.ucComboBoxPresentation uc_cbbOffsetDirA;
        private Cps.UI.Ucs.ucComboBoxPresentation uc_cbbStepA;
        private Cps.UI.Ucs.ucCheck uc_PowerA;
        /// <summary>
        /// Host panels whose only content is the sub-control chosen by the mode handlers.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Cps.UI.Ucs.ucComboBoxPresentation uc_DownVFOMode;
        private System.Windows.Forms.GroupBox gb_FreqB;
        private System.Windows.Forms.Button btn_Right_HzB;
        private Cps.UI.Ucs.ucNumberPresentation uc_TxB;
        private Cps.UI.Ucs.ucNumberPresentation uc_RxB;
        private System.Windows.Forms.GroupBox gb_OffsetSettingB;
        private Cps.UI.Ucs.ucComboBoxPresentation uc_cbbOffsetDirB;
        private Cps.UI.Ucs.ucComboBoxPresentation uc_cbbStepB;
        private Cps.UI.Ucs.ucCheck uc_PowerB;
        private Cps.UI.Ucs.ucNumberPresentation uc_OffsetFreqA;
        private Cps.UI.Ucs.ucNumberPresentation uc_OffsetFreqB;
        private System.Windows.Forms.GroupBox topGroupBox;
        private System.Windows.Forms.GroupBox topGroupBoxB;
    }
}
