/*
 * Shows one DMR settings record from the module in spin boxes, checkboxes and a drop-down, and
 * writes the user's edits back into that record. Data goes from the model to the controls in
 * BindUi, where each stored byte is clamped to the control's range and the active wait is
 * multiplied by 5. It comes back in CollectValues, which divides that wait by 5 again. While
 * BindUi writes the controls, the _isBinding flag makes Uc_HoldTime_OnValueChanged return early.
 * ChangeLanguage and OnClosing both collect the current edits first, so edits made in the controls
 * are not lost.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class frm_DMRSetting : frm_PageBase
    {
        #region Field
        bool _isFrist = true;
        private readonly DmrSettingModule _m;
        /// <summary>
        /// True only while BindUi is writing values into the controls, so change handlers can tell
        /// binding from user edits.
        /// </summary>
        private bool _isBinding;

        private IContainer components;
        private ucCheck cb_KillEnc;
        private ucCheck cb_ActiveEnc;
        private ucCheck cb_CheckEnc;
        private ucCheck cb_KillDec;
        private ucCheck cb_ActiveDec;
        private ucCheck cb_CheckDec;
        private ucNumberPresentationInc uc_ActiveResend;
        private ucNumberPresentationInc uc_PreSendCount;
        private ucComboBoxPresentation uc_MsgTransfFormat;
        private ucNumberPresentationInc uc_VioceHeadNum;
        private ucNumberPresentationInc uc_ActiveWait;
        private ucNumberPresentationInc uc_HoldTime;
        private ucNumberPresentationInc uc_RemoteLisen;
        private ucCheck cb_CallAlertEnc;
        private ucCheck cb_CallAlertDec;
        private ucCheck cb_RemoMonitorEnc;
        private ucCheck cb_RemoMonitorDec;
        #endregion

        #region Property
        #endregion

        #region Event
        #endregion

        #region Constructor
        public frm_DMRSetting(DmrSettingModule m) : base(m)
        {
            _m = m;
            InitializeComponent();

            // Module entry 3's Enable flag is read only here, so a later change to it does not
            // reach these two controls until the page is created again.
            uc_MsgTransfFormat.Enabled= _m.CpsFile.Data.Header.ModulesInfo[3].Enable;
            uc_PreSendCount.Enabled = _m.CpsFile.Data.Header.ModulesInfo[3].Enable;
            // The items must be loaded before BindUi, because BindUi picks the selected item by
            // matching its Msg among the loaded items.
            this.uc_MsgTransfFormat.SetItems(MsgTransfFormatInfo.Values);

            BindUi();
        }
        #endregion

        #region Method
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Edits are pushed to the model first, because the BindUi call at the end reloads
            // every control from the model and SetItems replaces the drop-down list.
            CollectValues();

            this.uc_HoldTime.ValueTitle = lang.GetString(this.uc_HoldTime.ValueTitleLangToken);
            this.uc_ActiveWait.ValueTitle = lang.GetString(this.uc_ActiveWait.ValueTitleLangToken);
            this.uc_RemoteLisen.ValueTitle = lang.GetString(this.uc_RemoteLisen.ValueTitleLangToken);
            this.uc_ActiveResend.ValueTitle = lang.GetString(this.uc_ActiveResend.ValueTitleLangToken);
            this.uc_PreSendCount.ValueTitle = lang.GetString(this.uc_PreSendCount.ValueTitleLangToken);
            this.uc_VioceHeadNum.ValueTitle = lang.GetString(this.uc_VioceHeadNum.ValueTitleLangToken);
            // This control has no title token set in InitializeComponent, so its key is given here
            // directly.
            this.uc_MsgTransfFormat.ValueTitle = lang.GetString("DmrSettingModule.MsgTransfFormat.Title");

            this.cb_KillEnc.ValueTitle = lang.GetString(this.cb_KillEnc.ValueTitleLangToken);
            this.cb_ActiveEnc.ValueTitle = lang.GetString(this.cb_ActiveEnc.ValueTitleLangToken);
            this.cb_CheckEnc.ValueTitle = lang.GetString(this.cb_CheckEnc.ValueTitleLangToken);
            this.cb_KillDec.ValueTitle = lang.GetString(this.cb_KillDec.ValueTitleLangToken);
            this.cb_ActiveDec.ValueTitle = lang.GetString(this.cb_ActiveDec.ValueTitleLangToken);
            this.cb_CheckDec.ValueTitle = lang.GetString(this.cb_CheckDec.ValueTitleLangToken);
            this.cb_CallAlertEnc.ValueTitle = lang.GetString(this.cb_CallAlertEnc.ValueTitleLangToken);
            this.cb_CallAlertDec.ValueTitle = lang.GetString(this.cb_CallAlertDec.ValueTitleLangToken);
            this.cb_RemoMonitorEnc.ValueTitle = lang.GetString(this.cb_RemoMonitorEnc.ValueTitleLangToken);
            this.cb_RemoMonitorDec.ValueTitle = lang.GetString(this.cb_RemoMonitorDec.ValueTitleLangToken);


            this.cb_KillEnc.CheckBoxText = lang.GetString("DmrSettingModule.KillEnc.CheckText");
            this.cb_ActiveEnc.CheckBoxText = lang.GetString("DmrSettingModule.ActiveEnc.CheckText");
            this.cb_CheckEnc.CheckBoxText = lang.GetString("DmrSettingModule.CheckEnc.CheckText");
            this.cb_KillDec.CheckBoxText = lang.GetString("DmrSettingModule.KillDec.CheckText");
            this.cb_ActiveDec.CheckBoxText = lang.GetString("DmrSettingModule.ActiveDec.CheckText");
            this.cb_CheckDec.CheckBoxText = lang.GetString("DmrSettingModule.CheckDec.CheckText");
            this.cb_CallAlertEnc.CheckBoxText = lang.GetString("DmrSettingModule.CallAlertEnc.CheckText");
            this.cb_CallAlertDec.CheckBoxText = lang.GetString("DmrSettingModule.CallAlertDec.CheckText");
            this.cb_RemoMonitorEnc.CheckBoxText = lang.GetString("DmrSettingModule.RemoMonitorEnc.CheckText");
            this.cb_RemoMonitorDec.CheckBoxText = lang.GetString("DmrSettingModule.RemoMonitorDec.CheckText");

            // Replaces Desc on the shared static items in place, so the items set next show text
            // in the new language.
            MsgTransfFormatInfo.Change(lang);
            this.uc_MsgTransfFormat.SetItems(MsgTransfFormatInfo.Values);


            BindUi();
        }
        /// <summary>
        /// Any value change outside binding writes back every control, not only the hold time.
        /// </summary>
        private void Uc_HoldTime_OnValueChanged(object sender, EventArgs e)
        {
            if (_isBinding)
            {
                return;
            }

            CollectValues();
        }

        private void BindUi()
        {
            // With no record there is nothing to show, and the controls keep their values from
            // InitializeComponent.
            if (_m.MData == null)
            {
                return;
            }

            // Moves the call to the UI thread when BindUi is called from another thread, because
            // controls may only be changed on the thread that created them.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }

            _isBinding = true;

            ModuleDataDMRSetting mData = _m.MData;

            // Clamps the stored value to the spin box range of 1 to 90. For example, 0 shows as 1
            // and 200 shows as 90. The model itself keeps its value until CollectValues writes the
            // shown value back.
            byte value = mData.HoldTime;
            if (value == 0)
            {
                value = 1;
            }
            else if (value > 90)
            {
                value = 90;
            }
            this.uc_HoldTime.Value = value;

            // Clamped to 1 to 10, the same as this spin box's minimum and maximum.
            value = mData.ActiveResend;
            if (value < 1)
            {
                value = 1;
            }
            else if (value > 10)
            {
                value = 10;
            }
            this.uc_ActiveResend.Value = value;

            // The byte counts steps of 5, so clamping it to 24 to 120 and multiplying by 5 gives
            // 120 to 600, the spin box range. For example, a stored 30 shows as 150.
            value = mData.ActiveWait;
            if (value < 24)
            {
                value = 24;
            }
            else if (value > 120)
            {
                value = 120;
            }
            this.uc_ActiveWait.Value = value * 5;

            // Clamped to 4 to 15. Both checks run in turn, which gives the same result as an
            // else-if.
            value = mData.PreSendCount;
            if (value > 15)
            {
                value = 15;
            }

            if (value < 4)
            {
                value = 4;
            }
            this.uc_PreSendCount.Value = value;

            // Only an upper bound is needed, because the spin box minimum is 0 and a byte cannot
            // be below 0.
            value = mData.VioceHeadNum;
            if (value > 20)
            {
                value = 20;
            }
            this.uc_VioceHeadNum.Value = value;

            // Clamped to 10 to 120, the spin box range.
            value = mData.RemoteDuration;
            if (value < 10)
            {
                value = 10;
            }
            else if (value > 120)
            {
                value = 120;
            }
            this.uc_RemoteLisen.Value = value;

            // Only exactly 1 counts as on. Any other byte shows as off, and CollectValues will
            // then store it as 0.
            this.cb_ActiveEnc.ValueOn = mData.RadioActiveEnc == 1;
            this.cb_ActiveDec.ValueOn = mData.RadioActiveDec == 1;
            this.cb_CheckEnc.ValueOn = mData.RadioCheckEnc == 1;
            this.cb_CheckDec.ValueOn = mData.RadioCheckDec == 1;
            this.cb_KillEnc.ValueOn = mData.RadioKillEnc == 1;
            this.cb_KillDec.ValueOn = mData.RadioKillDec == 1;

            this.cb_CallAlertEnc.ValueOn = mData.EncDec.CallAlertEnc;
            this.cb_CallAlertDec.ValueOn = mData.EncDec.CallAlertDec;
            this.cb_RemoMonitorEnc.ValueOn = mData.EncDec.RemoMonitorEnc;
            this.cb_RemoMonitorDec.ValueOn = mData.EncDec.RemoMonitorDec;

            // Selects the item whose Msg equals the stored format. An item that is not a
            // MsgTransfFormatInfo gives null, and null never matches.
            this.uc_MsgTransfFormat.SetDDLValue(a =>
            {
                byte? v = (a as MsgTransfFormatInfo)?.Msg;

                return v == mData.MsgTransfFormat;
            });

            _isBinding = false;
        }

        public override void CollectValues()
        {
            // The base class collects its own values first, and it runs even when there is no
            // record.
            base.CollectValues();

            if (_m.MData == null)
            {
                return;
            }

            ModuleDataDMRSetting mData = _m.MData;

            // The decimal-to-byte casts cut off any fraction. The spin box ranges keep each value
            // within a byte.
            mData.HoldTime = (byte)this.uc_HoldTime.Value;
            mData.ActiveResend = (byte)this.uc_ActiveResend.Value;
            // Undoes the multiply by 5 from BindUi. For example, 150 is stored as 30, and a typed
            // 152 becomes 30.4, which the cast cuts to 30.
            mData.ActiveWait = (byte)(this.uc_ActiveWait.Value / 5);
            mData.PreSendCount = (byte)this.uc_PreSendCount.Value;
            mData.VioceHeadNum = (byte)this.uc_VioceHeadNum.Value;

            // Capped at 120 again, matching the upper bound that BindUi applies.
            byte v= (byte)this.uc_RemoteLisen.Value;
            if (v > 120)
            {
                v = 120;
            }
            mData.RemoteDuration = v;

            // Each checkbox is stored as the byte 1 when checked and 0 when not, the encoding that
            // BindUi reads.
            mData.RadioActiveEnc = (byte)(this.cb_ActiveEnc.ValueOn ? 1 : 0);
            mData.RadioActiveDec = (byte)(this.cb_ActiveDec.ValueOn ? 1 : 0);
            mData.RadioCheckEnc = (byte)(this.cb_CheckEnc.ValueOn ? 1 : 0);
            mData.RadioCheckDec = (byte)(this.cb_CheckDec.ValueOn ? 1 : 0);
            mData.RadioKillEnc = (byte)(this.cb_KillEnc.ValueOn ? 1 : 0);
            mData.RadioKillDec = (byte)(this.cb_KillDec.ValueOn ? 1 : 0);


            mData.EncDec.CallAlertEnc = this.cb_CallAlertEnc.ValueOn;
            mData.EncDec.CallAlertDec = this.cb_CallAlertDec.ValueOn;
            mData.EncDec.RemoMonitorEnc = this.cb_RemoMonitorEnc.ValueOn;
            mData.EncDec.RemoMonitorDec = this.cb_RemoMonitorDec.ValueOn;


            var format = this.uc_MsgTransfFormat.Value as MsgTransfFormatInfo;
            // If nothing is selected, the previously stored format is kept.
            mData.MsgTransfFormat = format?.Msg ?? mData.MsgTransfFormat;
        }

        

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            // Writes the control values into the model as the page closes, so edits made since the
            // last value change are not lost.
            CollectValues();
        }
        #endregion

        

        private void uc_MsgTransfFormat_SelectIndexChanged(object sender, EventArgs e)
        {

        }

        private void frm_DMRSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            _isFrist = true;
        }

        /// <summary>
        /// Disposes the components container if it exists, then the base form.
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
        /// Creates and places the controls. Each spin box's ValueMin and ValueMax match the clamp
        /// ranges in BindUi, and uc_ActiveWait steps by 5 to match the divide by 5 in
        /// CollectValues.
        /// </summary>
        private void InitializeComponent()
        {
            this.cb_KillEnc = new ucCheck();
            this.cb_ActiveEnc = new ucCheck();
            this.cb_CheckEnc = new ucCheck();
            this.cb_KillDec = new ucCheck();
            this.cb_ActiveDec = new ucCheck();
            this.cb_CheckDec = new ucCheck();
            this.uc_ActiveResend = new ucNumberPresentationInc();
            this.uc_PreSendCount = new ucNumberPresentationInc();
            this.uc_MsgTransfFormat = new ucComboBoxPresentation();
            this.uc_VioceHeadNum = new ucNumberPresentationInc();
            this.uc_ActiveWait = new ucNumberPresentationInc();
            this.uc_HoldTime = new ucNumberPresentationInc();
            this.uc_RemoteLisen = new ucNumberPresentationInc();
            this.cb_CallAlertEnc = new ucCheck();
            this.cb_CallAlertDec = new ucCheck();
            this.cb_RemoMonitorEnc = new ucCheck();
            this.cb_RemoMonitorDec = new ucCheck();
            this.SuspendLayout();
            // 
            // cb_KillEnc
            // 
            this.cb_KillEnc.CheckBoxText = "启用";
            this.cb_KillEnc.Location = new System.Drawing.Point(10, 273);
            this.cb_KillEnc.Name = "cb_KillEnc";
            this.cb_KillEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_KillEnc.TabIndex = 5;
            this.cb_KillEnc.ValueCheckboxLangToken = null;
            this.cb_KillEnc.ValueEnabled = true;
            this.cb_KillEnc.ValueHelpeText = "";
            this.cb_KillEnc.ValueOn = false;
            this.cb_KillEnc.ValueTextLangToken = null;
            this.cb_KillEnc.ValueTitle = "对讲机遥毙编码";
            this.cb_KillEnc.ValueTitleLangToken = "DmrSettingModule.KillEnc";
            // 
            // cb_ActiveEnc
            // 
            this.cb_ActiveEnc.CheckBoxText = "启用";
            this.cb_ActiveEnc.Location = new System.Drawing.Point(10, 309);
            this.cb_ActiveEnc.Name = "cb_ActiveEnc";
            this.cb_ActiveEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_ActiveEnc.TabIndex = 6;
            this.cb_ActiveEnc.ValueCheckboxLangToken = null;
            this.cb_ActiveEnc.ValueEnabled = true;
            this.cb_ActiveEnc.ValueHelpeText = "";
            this.cb_ActiveEnc.ValueOn = false;
            this.cb_ActiveEnc.ValueTextLangToken = null;
            this.cb_ActiveEnc.ValueTitle = "对讲机激活编码";
            this.cb_ActiveEnc.ValueTitleLangToken = "DmrSettingModule.ActiveEnc";
            // 
            // cb_CheckEnc
            // 
            this.cb_CheckEnc.CheckBoxText = "启用";
            this.cb_CheckEnc.Location = new System.Drawing.Point(10, 345);
            this.cb_CheckEnc.Name = "cb_CheckEnc";
            this.cb_CheckEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_CheckEnc.TabIndex = 7;
            this.cb_CheckEnc.ValueCheckboxLangToken = null;
            this.cb_CheckEnc.ValueEnabled = true;
            this.cb_CheckEnc.ValueHelpeText = "";
            this.cb_CheckEnc.ValueOn = false;
            this.cb_CheckEnc.ValueTextLangToken = null;
            this.cb_CheckEnc.ValueTitle = "对讲机检测编码";
            this.cb_CheckEnc.ValueTitleLangToken = "DmrSettingModule.CheckEnc";
            // 
            // cb_KillDec
            // 
            this.cb_KillDec.CheckBoxText = "启用";
            this.cb_KillDec.Location = new System.Drawing.Point(331, 273);
            this.cb_KillDec.Name = "cb_KillDec";
            this.cb_KillDec.Size = new System.Drawing.Size(305, 30);
            this.cb_KillDec.TabIndex = 8;
            this.cb_KillDec.ValueCheckboxLangToken = null;
            this.cb_KillDec.ValueEnabled = true;
            this.cb_KillDec.ValueHelpeText = "";
            this.cb_KillDec.ValueOn = false;
            this.cb_KillDec.ValueTextLangToken = null;
            this.cb_KillDec.ValueTitle = "对讲机遥毙解码";
            this.cb_KillDec.ValueTitleLangToken = "DmrSettingModule.KillDec";
            // 
            // cb_ActiveDec
            // 
            this.cb_ActiveDec.CheckBoxText = "启用";
            this.cb_ActiveDec.Location = new System.Drawing.Point(331, 309);
            this.cb_ActiveDec.Name = "cb_ActiveDec";
            this.cb_ActiveDec.Size = new System.Drawing.Size(305, 30);
            this.cb_ActiveDec.TabIndex = 9;
            this.cb_ActiveDec.ValueCheckboxLangToken = null;
            this.cb_ActiveDec.ValueEnabled = true;
            this.cb_ActiveDec.ValueHelpeText = "";
            this.cb_ActiveDec.ValueOn = false;
            this.cb_ActiveDec.ValueTextLangToken = null;
            this.cb_ActiveDec.ValueTitle = "对讲机激活解码";
            this.cb_ActiveDec.ValueTitleLangToken = "DmrSettingModule.ActiveDec";
            // 
            // cb_CheckDec
            // 
            this.cb_CheckDec.CheckBoxText = "启用";
            this.cb_CheckDec.Location = new System.Drawing.Point(331, 345);
            this.cb_CheckDec.Name = "cb_CheckDec";
            this.cb_CheckDec.Size = new System.Drawing.Size(305, 30);
            this.cb_CheckDec.TabIndex = 10;
            this.cb_CheckDec.ValueCheckboxLangToken = null;
            this.cb_CheckDec.ValueEnabled = true;
            this.cb_CheckDec.ValueHelpeText = "";
            this.cb_CheckDec.ValueOn = false;
            this.cb_CheckDec.ValueTextLangToken = null;
            this.cb_CheckDec.ValueTitle = "对讲机检测解码";
            this.cb_CheckDec.ValueTitleLangToken = "DmrSettingModule.CheckDec";
            // 
            // uc_ActiveResend
            // 
            this.uc_ActiveResend.DecimalPlaces = 0;
            this.uc_ActiveResend.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ActiveResend.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.Location = new System.Drawing.Point(10, 124);
            this.uc_ActiveResend.Margin = new Padding(3, 4, 3, 4);
            this.uc_ActiveResend.Name = "uc_ActiveResend";
            this.uc_ActiveResend.Size = new System.Drawing.Size(345, 30);
            this.uc_ActiveResend.TabIndex = 3;
            this.uc_ActiveResend.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.ValueMax = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_ActiveResend.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ActiveResend.ValueReadOnly = false;
            this.uc_ActiveResend.ValueText = "";
            this.uc_ActiveResend.ValueTextLangToken = null;
            this.uc_ActiveResend.ValueTitle = "激活重传次数";
            this.uc_ActiveResend.ValueTitleLangToken = "DmrSettingModule.ActiveResend";
            // 
            // uc_PreSendCount
            // 
            this.uc_PreSendCount.DecimalPlaces = 0;
            this.uc_PreSendCount.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PreSendCount.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_PreSendCount.Location = new System.Drawing.Point(10, 162);
            this.uc_PreSendCount.Margin = new Padding(3, 4, 3, 4);
            this.uc_PreSendCount.Name = "uc_PreSendCount";
            this.uc_PreSendCount.Size = new System.Drawing.Size(345, 30);
            this.uc_PreSendCount.TabIndex = 4;
            this.uc_PreSendCount.Value = new decimal(new int[] { 4, 0, 0, 0 });
            this.uc_PreSendCount.ValueMax = new decimal(new int[] { 15, 0, 0, 0 });
            this.uc_PreSendCount.ValueMin = new decimal(new int[] { 4, 0, 0, 0 });
            this.uc_PreSendCount.ValueReadOnly = false;
            this.uc_PreSendCount.ValueText = "";
            this.uc_PreSendCount.ValueTextLangToken = null;
            this.uc_PreSendCount.ValueTitle = "前导码发送个数";
            this.uc_PreSendCount.ValueTitleLangToken = "DmrSettingModule.PreSendCount";
            // 
            // uc_MsgTransfFormat
            // 
            this.uc_MsgTransfFormat.CanEdit = false;
            this.uc_MsgTransfFormat.DisplayMember = "";
            this.uc_MsgTransfFormat.DropDownHeight = 106;
            this.uc_MsgTransfFormat.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_MsgTransfFormat.Location = new System.Drawing.Point(10, 238);
            this.uc_MsgTransfFormat.Margin = new Padding(3, 4, 3, 4);
            this.uc_MsgTransfFormat.Name = "uc_MsgTransfFormat";
            this.uc_MsgTransfFormat.Size = new System.Drawing.Size(419, 28);
            this.uc_MsgTransfFormat.TabIndex = 11;
            this.uc_MsgTransfFormat.Value = null;
            this.uc_MsgTransfFormat.ValueEnable = true;
            this.uc_MsgTransfFormat.ValueMember = "";
            this.uc_MsgTransfFormat.ValueText = "";
            this.uc_MsgTransfFormat.ValueTextLangToken = null;
            this.uc_MsgTransfFormat.ValueTitle = "短信传输格式";
            this.uc_MsgTransfFormat.ValueTitleLangToken = null;
            // 
            // uc_VioceHeadNum
            // 
            this.uc_VioceHeadNum.DecimalPlaces = 0;
            this.uc_VioceHeadNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VioceHeadNum.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_VioceHeadNum.Location = new System.Drawing.Point(10, 200);
            this.uc_VioceHeadNum.Margin = new Padding(3, 4, 3, 4);
            this.uc_VioceHeadNum.Name = "uc_VioceHeadNum";
            this.uc_VioceHeadNum.Size = new System.Drawing.Size(345, 30);
            this.uc_VioceHeadNum.TabIndex = 12;
            this.uc_VioceHeadNum.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueMax = new decimal(new int[] { 20, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_VioceHeadNum.ValueReadOnly = false;
            this.uc_VioceHeadNum.ValueText = "";
            this.uc_VioceHeadNum.ValueTextLangToken = null;
            this.uc_VioceHeadNum.ValueTitle = "语音头帧数";
            this.uc_VioceHeadNum.ValueTitleLangToken = "DmrSettingModule.VioceHeadNum";
            // 
            // uc_ActiveWait
            // 
            this.uc_ActiveWait.DecimalPlaces = 0;
            this.uc_ActiveWait.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ActiveWait.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            this.uc_ActiveWait.Location = new System.Drawing.Point(10, 48);
            this.uc_ActiveWait.Margin = new Padding(3, 4, 3, 4);
            this.uc_ActiveWait.Name = "uc_ActiveWait";
            this.uc_ActiveWait.Size = new System.Drawing.Size(345, 30);
            this.uc_ActiveWait.TabIndex = 13;
            this.uc_ActiveWait.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_ActiveWait.ValueMax = new decimal(new int[] { 600, 0, 0, 0 });
            this.uc_ActiveWait.ValueMin = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_ActiveWait.ValueReadOnly = false;
            this.uc_ActiveWait.ValueText = "";
            this.uc_ActiveWait.ValueTextLangToken = null;
            this.uc_ActiveWait.ValueTitle = "激活等待时间(ms)";
            this.uc_ActiveWait.ValueTitleLangToken = "DmrSettingModule.ActiveWait";
            // 
            // uc_HoldTime
            // 
            this.uc_HoldTime.DecimalPlaces = 0;
            this.uc_HoldTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_HoldTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.Location = new System.Drawing.Point(10, 10);
            this.uc_HoldTime.Margin = new Padding(3, 4, 3, 4);
            this.uc_HoldTime.Name = "uc_HoldTime";
            this.uc_HoldTime.Size = new System.Drawing.Size(345, 30);
            this.uc_HoldTime.TabIndex = 14;
            this.uc_HoldTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.ValueMax = new decimal(new int[] { 90, 0, 0, 0 });
            this.uc_HoldTime.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_HoldTime.ValueReadOnly = false;
            this.uc_HoldTime.ValueText = "";
            this.uc_HoldTime.ValueTextLangToken = null;
            this.uc_HoldTime.ValueTitle = "呼叫保持时间(S)";
            this.uc_HoldTime.ValueTitleLangToken = "DmrSettingModule.HoldTime";
            // 
            // uc_RemoteLisen
            // 
            this.uc_RemoteLisen.DecimalPlaces = 0;
            this.uc_RemoteLisen.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RemoteLisen.Increment = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.Location = new System.Drawing.Point(10, 86);
            this.uc_RemoteLisen.Margin = new Padding(3, 4, 3, 4);
            this.uc_RemoteLisen.Name = "uc_RemoteLisen";
            this.uc_RemoteLisen.Size = new System.Drawing.Size(345, 30);
            this.uc_RemoteLisen.TabIndex = 15;
            this.uc_RemoteLisen.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.ValueMax = new decimal(new int[] { 120, 0, 0, 0 });
            this.uc_RemoteLisen.ValueMin = new decimal(new int[] { 10, 0, 0, 0 });
            this.uc_RemoteLisen.ValueReadOnly = false;
            this.uc_RemoteLisen.ValueText = "";
            this.uc_RemoteLisen.ValueTextLangToken = null;
            this.uc_RemoteLisen.ValueTitle = "远程监听持续时长(S)";
            this.uc_RemoteLisen.ValueTitleLangToken = "DmrSettingModule.RemoteLisen";
            // 
            // cb_CallAlertEnc
            // 
            this.cb_CallAlertEnc.CheckBoxText = "启用";
            this.cb_CallAlertEnc.Location = new System.Drawing.Point(10, 381);
            this.cb_CallAlertEnc.Name = "cb_CallAlertEnc";
            this.cb_CallAlertEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_CallAlertEnc.TabIndex = 11;
            this.cb_CallAlertEnc.ValueCheckboxLangToken = null;
            this.cb_CallAlertEnc.ValueEnabled = true;
            this.cb_CallAlertEnc.ValueHelpeText = "";
            this.cb_CallAlertEnc.ValueOn = false;
            this.cb_CallAlertEnc.ValueTextLangToken = null;
            this.cb_CallAlertEnc.ValueTitle = "对讲机呼叫提示编码";
            this.cb_CallAlertEnc.ValueTitleLangToken = "DmrSettingModule.CallAlertEnc";
            // 
            // cb_CallAlertDec
            // 
            this.cb_CallAlertDec.CheckBoxText = "启用";
            this.cb_CallAlertDec.Location = new System.Drawing.Point(331, 381);
            this.cb_CallAlertDec.Name = "cb_CallAlertDec";
            this.cb_CallAlertDec.Size = new System.Drawing.Size(305, 30);
            this.cb_CallAlertDec.TabIndex = 14;
            this.cb_CallAlertDec.ValueCheckboxLangToken = null;
            this.cb_CallAlertDec.ValueEnabled = true;
            this.cb_CallAlertDec.ValueHelpeText = "";
            this.cb_CallAlertDec.ValueOn = false;
            this.cb_CallAlertDec.ValueTextLangToken = null;
            this.cb_CallAlertDec.ValueTitle = "对讲机呼叫提示解码";
            this.cb_CallAlertDec.ValueTitleLangToken = "DmrSettingModule.CallAlertDec";
            // 
            // cb_RemoMonitorEnc
            // 
            this.cb_RemoMonitorEnc.CheckBoxText = "启用";
            this.cb_RemoMonitorEnc.Location = new System.Drawing.Point(10, 417);
            this.cb_RemoMonitorEnc.Name = "cb_RemoMonitorEnc";
            this.cb_RemoMonitorEnc.Size = new System.Drawing.Size(305, 30);
            this.cb_RemoMonitorEnc.TabIndex = 13;
            this.cb_RemoMonitorEnc.ValueCheckboxLangToken = null;
            this.cb_RemoMonitorEnc.ValueEnabled = true;
            this.cb_RemoMonitorEnc.ValueHelpeText = "";
            this.cb_RemoMonitorEnc.ValueOn = false;
            this.cb_RemoMonitorEnc.ValueTextLangToken = null;
            this.cb_RemoMonitorEnc.ValueTitle = "对讲机远程监听编码";
            this.cb_RemoMonitorEnc.ValueTitleLangToken = "DmrSettingModule.RemoMonitorEnc";
            // 
            // cb_RemoMonitorDec
            // 
            this.cb_RemoMonitorDec.CheckBoxText = "启用";
            this.cb_RemoMonitorDec.Location = new System.Drawing.Point(331, 417);
            this.cb_RemoMonitorDec.Name = "cb_RemoMonitorDec";
            this.cb_RemoMonitorDec.Size = new System.Drawing.Size(305, 30);
            this.cb_RemoMonitorDec.TabIndex = 16;
            this.cb_RemoMonitorDec.ValueCheckboxLangToken = null;
            this.cb_RemoMonitorDec.ValueEnabled = true;
            this.cb_RemoMonitorDec.ValueHelpeText = "";
            this.cb_RemoMonitorDec.ValueOn = false;
            this.cb_RemoMonitorDec.ValueTextLangToken = null;
            this.cb_RemoMonitorDec.ValueTitle = "对讲机远程监听解码";
            this.cb_RemoMonitorDec.ValueTitleLangToken = "DmrSettingModule.RemoMonitorDec";
            // 
            // frm_DMRSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(666, 550);
            this.Controls.Add(this.cb_KillEnc);
            this.Controls.Add(this.cb_KillDec);
            this.Controls.Add(this.uc_HoldTime);
            this.Controls.Add(this.cb_ActiveEnc);
            this.Controls.Add(this.uc_RemoteLisen);
            this.Controls.Add(this.cb_ActiveDec);
            this.Controls.Add(this.cb_CheckEnc);
            this.Controls.Add(this.uc_ActiveResend);
            this.Controls.Add(this.cb_CheckDec);
            this.Controls.Add(this.cb_CallAlertEnc);
            this.Controls.Add(this.uc_PreSendCount);
            this.Controls.Add(this.cb_CallAlertDec);
            this.Controls.Add(this.uc_VioceHeadNum);
            this.Controls.Add(this.cb_RemoMonitorEnc);
            this.Controls.Add(this.uc_ActiveWait);
            this.Controls.Add(this.cb_RemoMonitorDec);
            this.Controls.Add(this.uc_MsgTransfFormat);
            this.DockAreas = DockAreas.Document;
            this.Name = "frm_DMRSetting";
            this.Text = "DMR设置";
            this.ResumeLayout(false);
        }



        #region 数据格式
        /// <summary>
        /// An item of the message format drop-down, pairing the byte stored in the model (Msg) with
        /// its display text.
        /// </summary>
        private class MsgTransfFormatInfo
        {
            /// <summary>
            /// A static list, so all pages share these item objects and the text set by Change.
            /// </summary>
            public static List<MsgTransfFormatInfo> Values { get; } = new List<MsgTransfFormatInfo>
            {
                new MsgTransfFormatInfo
                {
                    Msg=0,
                    Desc="Compressed IP",
                    TextToken="Compressed IP"
                },
                new MsgTransfFormatInfo
                {
                    Msg=1,
                    Desc="Defined Data",
                    TextToken="Defined Data"
                },
                new MsgTransfFormatInfo
                {
                    Msg=2,
                    Desc="IP Data",
                    TextToken="IP Data"
                }
            };
            /// <summary>
            /// 保存协议中的值
            /// </summary>
            public byte Msg { get; set; }
            /// <summary>
            /// 显示的文本
            /// </summary>
            public string Desc { get; private set; }

            /// <summary>
            /// The key passed to lang.GetString, whose result replaces Desc.
            /// </summary>
            public string TextToken { get; private set; }

            /// <summary>
            /// 更改语言
            /// </summary>
            /// <param name="lang"></param>
            public static void Change(I18n lang)
            {
                // Changes the existing items and does not replace them, so the list stays the same
                // object for everyone holding it.
                Values.ForEach(a =>
                {
                    a.Desc = lang.GetString(a.TextToken);
                });
            }

            /// <summary>
            /// Returns the text in the current language, so any control that shows items through
            /// ToString follows Change.
            /// </summary>
            public override string ToString() => this.Desc;
        }

        #endregion
    }
}
