/*
 * Edits the radio's basic configuration record (ModuleData.BC) in a three-tab document form. The
 * constructor first fills every drop-down from static option lists (Init), then assigns
 * translation keys (InitToken), then copies the record into the controls (BindUi). CollectValues
 * goes the other way, turning control state back into the record's bytes, flags and strings. It
 * runs when the form closes and before every language switch. The nested option classes hold
 * static lists that all instances of the form share, so relabelling them in ChangeLanguage affects
 * every open copy. Checkbox handlers keep each dependent control enabled only while its switch is
 * on, and Load hides controls according to Settings flags.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.Pages;

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.UI.Ucs;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmBaseConfigs
        : frm_PageBase
    {
        /// <summary>
        /// The module that owns the data. BindUi and CollectValues read and write its
        /// ModuleData.BC, and BindUi also reads its CpsFile header.
        /// </summary>
        private readonly BaseConfigsModule _m;
        public FrmBaseConfigs(BaseConfigsModule m) : base(m)
        {
            _m = m;
            InitializeComponent();
            // Double buffering is turned on only for the two columns of the first tab.
            TableLayoutControlEx.UseDoubleBuffer(flowLayoutPanel2);
            TableLayoutControlEx.UseDoubleBuffer(flowLayoutPanel3);
            // Init must run before BindUi, because the SetDDLValue calls in BindUi pick an item
            // out of each drop-down's list, and that list stays empty until Init fills it.
            Init();
            InitToken();
            // With no module data the controls keep their designer defaults. BindUi would also
            // stop early when BC is null, but here it is not called at all.
            if (_m.ModuleData != null)
            {
                BindUi();
            }
            // Help requests from the description control are passed to the application-wide help
            // handler with the event's argument as it arrived.
            toolDescribe1.ShowHelpDec += (s, e) => App.Instance.ThrowChmHelped(e);
        }

        /// <summary>
        /// Visibility is decided on Load, after BindUi has already filled the controls, so a hidden
        /// control still holds its bound value. CollectValues reads hidden controls too, so their
        /// values are still written back to the record.
        /// </summary>
        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {
            // One flag drives both the power-save switch and its level list, so they are shown or
            // hidden together. The key-lock switch, time and lock items below share one flag the
            // same way.
            uc_PowerSaveEnable.Visible = Settings.BasicSettingModule_PowerSaveEnableVisable;
            uc_PowerSaveLevel.Visible = Settings.BasicSettingModule_PowerSaveEnableVisable;
            uc_Vibrate.Visible = Settings.BasicSettingModule_VibrateVisable;
            uc_KeyLock.Visible = Settings.BasicSettingModule_KeyLockVisable;
            uc_KeyLockTime.Visible = Settings.BasicSettingModule_KeyLockVisable;
            uc_KeyLockTypes.Visible = Settings.BasicSettingModule_KeyLockVisable;
            uc_VoiceRecord.Visible = Settings.BasicSettingModule_VoiceRecordVisable;
            uc_Brightness.Visible = Settings.BasicSettingModule_BrightnessVisable;

            uc_Tot.Visible = Settings.BasicSettingModule_TotVisable;
            uc_Sq.Visible = Settings.BasicSettingModule_SqVisable;
            uc_VoxFlag.Visible = Settings.BasicSettingModule_VoxFlagVisable;
            uc_VoxLv.Visible
                = Settings.BasicSettingModule_VoxLvVisable;
            uc_VoxUnderDetectTime.Visible = Settings.BasicSettingModule_VoxUnderDetectTimeVisable;

            // The key-tone switch and the tone item control share one flag.
            uc_KeyTone.Visible = Settings.BasicSettingModule_KeyToneVisable;
            ucTone.Visible = Settings.BasicSettingModule_KeyToneVisable;

            uc_VoiceAnn.Visible = Settings.BasicSettingModule_VoiceAnnVisable;
            uc_TailTone.Visible = Settings.BasicSettingModule_TailToneVisable;
            uc_BackLightTime.Visible = Settings.BasicSettingModule_BackLightTimeVisable;
            uc_Langs.Visible = Settings.BasicSettingModule_LangsVisable;

            uc_RemoteTone.Visible = Settings.BasicSettingModule_RemoteToneVisable;
            uc_CampanderEnable.Visible = Settings.BasicSettingModule_CampanderEnableVisable;
            uc_DebugModeEnable.Visible = Settings.BasicSettingModule_DebugModeVisable;
        }

        /// <summary>
        /// Opens the password dialog modally over this form, and the using block disposes the
        /// dialog after it closes. Nothing from the dialog is copied into uc_PwdSet here.
        /// </summary>
        private void Uc_PwdSet_OnButtonClicked(object sender, EventArgs e)
        {
            using (var fe = new frm_Password())
                fe.ShowDialog(this);
        }

        /// <summary>
        /// Loads each drop-down's choices. The element types chosen here decide what the
        /// SetDDLValue predicates in BindUi and the 'as' casts in CollectValues look for, so a list
        /// and its matching cast type must change together. ChangeLanguage calls this again after
        /// the shared lists are relabelled.
        /// </summary>
        private void Init()
        {
            uc_PowerSaveLevel.SetItems(PowerSaveLevelInfo.Values);
            uc_TailTone.SetItems(uc_TailToneInfo.Values);
            uc_Brightness.SetItems(uc_BrightnessInfo.Values);
            // Back-light time and squelch use the translatable LangchangeAbleText<byte> lists, so
            // BindUi and CollectValues match them by their Value.
            uc_BackLightTime.SetItems(uc_BackLightTimeLang);
            uc_Sq.SetItems(uc_SqLang);
            uc_RemoteTone.SetItems(uc_RemoteToneInfo.Values);
            uc_Langs.SetItems(Lang.Langs);
            uc_UpVFOMode.SetItems<VFOMode>(VFOMode.VFOModes);
            uc_DownVFOMode.SetItems<VFOMode>(VFOMode.VFOModes);
            uc_ScanResetType.SetItems<ScanTypeReset>(ScanTypeReset.ScanTypeResets);
            uc_ChannelDisplayMode.SetItems<ChannelDisplayMode>(ChannelDisplayMode.ChannelDisplayModes);
            uc_DualStandby.SetItems<DualStandby>(DualStandby.DualStandbys);
            uc_BootSplash.SetItems<BootSplash>(BootSplash.BootSplashes);
        }
        /// <summary>
        /// The base handler runs first, then the controls are copied into the record. CollectValues
        /// runs whether or not e.Cancel ended up set, so the record matches the screen even if the
        /// form stays open.
        /// </summary>
        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);
            CollectValues();
        }

        /// <summary>
        /// Copies the BC record into the controls. When called from another thread it re-invokes
        /// itself on the UI thread and returns. It clears the controls with ResetUi and stops there
        /// if there is no record, which leaves the cleared values showing.
        /// </summary>
        private void BindUi()
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }
            ResetUi();
            var bc = _m.ModuleData?.BC;
            if (bc == null)
            {
                return;
            }
            txt_RadioName.Value = bc.Name;
            uc_RadioId.Value = bc.RadioId;
            // Checked and Value are set separately, so an unchecked password still shows the
            // stored text.
            uc_PwdSet.Checked = bc.PasswordEnable;
            uc_PwdSet.Value = bc.Password;
            uc_BootPwdSet.Checked = bc.BootPasswordEnable;
            uc_BootPwdSet.Value = bc.BootPassword;
            uc_ChannelHoldTime.Value = bc.ChannelHoldTime;
            uc_Sq.Value = bc.SqLevel;
            // Any non-zero TOT counts as enabled, and the number field is enabled only in that
            // case. This matches what uc_TotEnable_CheckStateChanged does on later clicks.
            uc_TotEnable.ValueOn =
            bc.TOT != 0;
            if (uc_TotEnable.ValueOn)
            {
                uc_Tot.Enabled = true;
            }
            else
            {
                uc_Tot.Enabled = false;
            }
            // The record stores TOT in steps of 15, matching the field's increment of 15. Example:
            // TOT 20 shows 300. TOT 40 would give 600, which is capped to the field's maximum of
            // 495, so CollectValues writes it back as 33.
            var t = bc.TOT * 15;
            if (t > 495)
            {
                t = 495;
            }
            uc_Tot.Value = t;
            uc_ChannelAccessRole.ValueOn =
                bc.ChannelAccessRule == 1;
            uc_KeyLock.ValueOn =
                bc.KeyLock == 1;
            // Key-lock time and the side-key lock items can only be edited while key lock is on.
            uc_KeyLockTime.Enabled = uc_KeyLock.ValueOn;
            uc_KeyLockTypes.Enabled = uc_KeyLock.ValueOn;
            ucTone.Enabled = uc_KeyTone.ValueOn;
            // VoxEnable 0 turns the switch off and disables the level and delay controls, and any
            // other value turns them on. The level is loaded in both branches, so switching VOX
            // back on shows the stored level.
            if (bc.VoxEnable == 0)
            {
                uc_VoxFlag.ValueOn = false;
                uc_VoxLv.Value = bc.VoxLevel;
                uc_VoxLv.Enabled = false;
                uc_VoxUnderDetectTime.Enabled = false;
            }
            else
            {
                uc_VoxFlag.ValueOn = true;
                uc_VoxLv.Value = bc.VoxLevel;
                uc_VoxLv.Enabled = true;
                uc_VoxUnderDetectTime.Enabled = true;
            }
            uc_EmergenceChannel.Value = bc.EmergenceChannel;
            uc_KeyTone.ValueOn =
                bc.KeyTone;
            uc_VoiceRecord.ValueOn =
                bc.VoiceRecordSwitch;
            uc_Vibrate.ValueOn =
                bc.VibrateSwitch;
            uc_CampanderEnable.ValueOn =
                bc.CampanderEnable == 1;
            uc_VoiceAnn.ValueOn =
                bc.VA;
            uc_DebugModeEnable.ValueOn = bc.DebugMode == 1;
            // A power-save level of 0 means off: the switch is cleared and the level list is left
            // empty and disabled. For any other value the list item whose Lv equals it is
            // selected, so a stored 2 selects the '1:2' entry.
            if (bc.PowerSaveLevel==0)
            {
                uc_PowerSaveEnable.ValueOn = false;
                uc_PowerSaveLevel.Value = null;
                uc_PowerSaveLevel.Enabled = false;
            }
            else
            {
                uc_PowerSaveEnable.ValueOn = true;
                uc_PowerSaveLevel.Enabled = true;
                uc_PowerSaveLevel.SetDDLValue(a => ((a as PowerSaveLevelInfo)?.Lv) == bc.PowerSaveLevel);
            }

            // Each SetDDLValue call selects the item its predicate accepts. The 'as' cast gives
            // null for an item of another type, and a null never equals a stored value, so such
            // items are never chosen.
            uc_TailTone.SetDDLValue(a => ((a as uc_TailToneInfo)?.Lv) == bc.TailToneSwitch);
            uc_Brightness.SetDDLValue(a=>((a as uc_BrightnessInfo)?.Lv) == bc.Brightness);
            // Back-light time is matched on the entry's Value, so a stored 2 selects the third
            // entry of uc_BackLightTimeLang.
            uc_BackLightTime.SetDDLValue(a => ((a as LangchangeAbleText<byte>)?.Value) == bc.BackLightTime);
            // uc_Sq was already given the raw SqLevel above. This call selects the list entry
            // whose Value matches that byte.
            uc_Sq.SetDDLValue(a => ((a as LangchangeAbleText<byte>)?.Value) == bc.SqLevel);

            uc_RemoteTone.SetDDLValue(a => ((a as uc_RemoteToneInfo)?.Lv) == bc.RemoteTone);
            // Language is matched by Lang.Value, not by list position. A stored 0 selects the
            // second entry, because the list puts Value 1 first.
            uc_Langs.SetDDLValue(a => ((a as Lang)?.Value ) == bc.Language);

            // The VOX delay is bound as the raw stored byte; the designer's track bar for it runs
            // from 0 to 10.
            uc_VoxUnderDetectTime.Value = bc.VoxUndetectTime;
            uc_VoiceEncrpySwitch.ValueOn = bc.VoiceEncrpySwitch== 1;
            // When the Settings flag hides voice encryption, the switch is forced on after the
            // stored value is loaded. CollectValues then writes 1 whatever the record held.
            if (!Settings.BasicSettingModule_VoiceEncrpySwitchVisable)
            {
                uc_VoiceEncrpySwitch.ValueOn = true;
                uc_VoiceEncrpySwitch.Visible = false;
            }
           

            uc_KeyLockTime.Value = bc.KeyLockTime;
            uc_KeyLockTypes.BindValue(bc.KeyLockTypes);
            // Whether tone items can be edited also depends on the Enable flag of the entry at
            // index 3 in the file header's module list. That flag is passed along with the stored
            // tone value.
            var tonestatus = _m.CpsFile.Data.Header.ModulesInfo[3].Enable;
            ucTone.BindValue(bc.Tone, tonestatus);

            // VFO mode, scan reset, dual standby, display mode and boot splash each store a byte.
            // That byte is matched against the Value of their LangchangeAbleText entries.
            uc_UpVFOMode.SetDDLValue(a => ((a as VFOMode)?.Value) == bc.UpChannelMode);
            uc_DownVFOMode.SetDDLValue(a => ((a as VFOMode)?.Value) == bc.DownChannelMode);
            uc_ScanResetType.SetDDLValue(a => ((a as ScanTypeReset)?.Value)== bc.ScanResetType);
            uc_DualStandby.SetDDLValue(a => ((a as DualStandby)?.Value) == bc.DualStandby);

            uc_ChannelDisplayMode.SetDDLValue(a => ((a as ChannelDisplayMode)?.Value) == bc.ChannelDisplayMode);
            uc_BootSplash.SetDDLValue(a => ((a as BootSplash)?.Value) == bc.BootSplash);
            // Only a stored 1 shows the LED switch as on. CollectValues writes it back as 1 or 0.
            ucCkLEDControl.ValueOn = bc.LedControl == 1;
            uc_BootFirstDisplay.Value = bc.BootSplashFirstLineDisplay;
            uc_BootSecondDisplay.Value = bc.BootSplashSecondLineDisplay;
            // The lone-work fields accept 0 to 255, which fits the byte casts in CollectValues.
            uc_LoneWorkResponseTime.Value = bc.LoneWorkResponseTime;
            uc_LoneWorkRemindTime.Value = bc.LoneWorkRemindTime;
            // DMR encryption is shown only. The designer disables this control, and CollectValues
            // does not write DMREncrpty back.
            uc_DmrAuth.ValueOn = bc.DMREncrpty == 1;
        }

        /// <summary>
        /// Puts the controls into a neutral state before binding: empty text, zero numbers,
        /// switches off and drop-downs with no selection. Controls not listed here, such as the VFO
        /// and display-mode lists, keep their earlier selection until BindUi sets them.
        /// </summary>
        private void ResetUi()
        {
            txt_RadioName.Value = "";
            uc_RadioId.Value = 0;
            uc_PwdSet.Value = "";
            uc_PwdSet.Checked = false;
            uc_BootPwdSet.Value = "";
            uc_BootPwdSet.Checked = false;
            uc_ChannelHoldTime.Value = 0;
            uc_Sq.Value = 0;
            uc_Tot.Value = 0;
            uc_ChannelAccessRole.ValueOn = false;
            uc_CampanderEnable.ValueOn = false;
            uc_KeyTone.ValueOn = false;
            uc_VoxFlag.ValueOn = false;
            // The VOX level resets to 1, the bottom of the designer's 1 to 3 range. The level
            // control is disabled to match the switch being off.
            uc_VoxLv.Value = 1;
            uc_VoxLv.Enabled = false;
            uc_EmergenceChannel.Value = 0;
            uc_KeyTone.ValueOn
                = false;
            uc_VoiceRecord.ValueOn
                = false;
            uc_Vibrate.ValueOn
                = false;
            uc_VoiceAnn.ValueOn
                = false;
            uc_Langs.Value = null;
            uc_PowerSaveEnable.ValueOn = false;
            uc_PowerSaveLevel.Value = null;
            uc_TailTone.Value = null;
            uc_Brightness.Value = null;
            uc_BackLightTime.Value = null;
            uc_RemoteTone.Value = null;
            uc_VoxUnderDetectTime.Value = 0;
            uc_KeyLockTime.Value = 0;
            uc_KeyLockTypes.BindValue(0);
            uc_DebugModeEnable.ValueOn = false;
        }
        /// <summary>
        /// Writes the control state back into the BC record, the reverse of BindUi, and does
        /// nothing when there is no record. Drop-down selections are read with 'as' casts and fall
        /// back to 0 when nothing of the expected type is selected, so an empty selection always
        /// stores 0.
        /// </summary>
        public override void CollectValues()
        {
            var bc = _m.ModuleData?.BC;
            if (bc == null)
            {
                return;
            }
            bc.Name = txt_RadioName.Value;
            bc.RadioId = (int)uc_RadioId.Value;
            // An unchecked password stores an empty string. A checked one stores the typed text
            // with surrounding spaces removed, so ' 1234 ' becomes '1234'.
            if (uc_PwdSet.Checked)
            {
                bc.PasswordEnable = true;
                bc.Password = uc_PwdSet.Value.Trim();
            }
            else
            {
                bc.PasswordEnable = false;
                bc.Password = "";
            }
            // When unchecked, the boot password is set to null rather than to an empty string.
            if (uc_BootPwdSet.Checked)
            {
                bc.BootPasswordEnable = true;
                bc.BootPassword = uc_BootPwdSet.Value.Trim();
            }
            else
            {
                bc.BootPasswordEnable = false;
                bc.BootPassword = null;
            }
            bc.ChannelHoldTime = (ushort)uc_ChannelHoldTime.Value;
            // TOT is stored in units of 15, so 300 in the field becomes 20. A value between steps
            // is truncated by the cast: 307 / 15 = 20.46 stores 20. With the switch off 0 is
            // stored, and BindUi reads 0 back as disabled.
            if (uc_TotEnable.ValueOn)
            {
                bc.TOT =
                (ushort)(uc_Tot.Value / 15);
            }
            else
            {
                bc.TOT = 0;
            }
            // Channel access, key lock, compander and VOX become 1 or 0. BindUi reads only 1 as on
            // for the first three, while for VOX it treats any non-zero value as on.
            bc.ChannelAccessRule = (byte)(uc_ChannelAccessRole.ValueOn ? 1 : 0);
            bc.KeyLock = (byte)(uc_KeyLock.ValueOn ? 1 : 0);
            bc.CampanderEnable = (byte)(uc_CampanderEnable.ValueOn ? 1 : 0);
            bc.VoxEnable = (byte)(uc_VoxFlag.ValueOn ? 1 : 0);
            bc.VoxLevel = (byte)uc_VoxLv.Value;
            // Power save stores 0 when the switch is off, when no level is selected, or when the
            // selection is not a PowerSaveLevelInfo. Otherwise it stores the selected Lv (1, 2 or
            // 3). Because 0 reloads as off, turning power save on without picking a level reads
            // back as off on the next BindUi.
            if (!uc_PowerSaveEnable.ValueOn)
            {
                bc.PowerSaveLevel = 0;
            }
            else
            {
                var level = uc_PowerSaveLevel.Value;
                if (level == null)
                {
                    bc.PowerSaveLevel = 0;
                }
                else if(level is PowerSaveLevelInfo pl)
                {
                    bc.PowerSaveLevel = pl.Lv;
                }
                else
                {
                    bc.PowerSaveLevel = 0;
                }
            }
            // Tail tone stores the selected entry's Lv (0 or 550) as a ushort, and an empty
            // selection also stores 0.
            var tailtone = uc_TailTone.Value as uc_TailToneInfo;
            bc.TailToneSwitch = tailtone == null ? (ushort)0 : tailtone.Lv;
            var br = uc_Brightness.Value as uc_BrightnessInfo;
            // Brightness has no entry with Lv 0, so a stored 0 here only ever comes from an empty
            // selection.
            bc.Brightness = br == null ? (byte)0 : br.Lv;
            var bktime = uc_BackLightTime.Value as LangchangeAbleText<byte>;
            bc.BackLightTime = bktime == null ? (byte)0 : bktime.Value;
            var rt = uc_RemoteTone.Value as uc_RemoteToneInfo;
            bc.RemoteTone = rt == null ? (byte)0 : rt.Lv;
            var sq = uc_Sq.Value as LangchangeAbleText<byte>;
            bc.SqLevel = sq == null ? (byte)0 : sq.Value;

            bc.EmergenceChannel = (byte)uc_EmergenceChannel.Value;
            // KeyTone, VoiceRecordSwitch, VibrateSwitch and VA are boolean fields and take ValueOn
            // directly. Voice encryption and LED are bytes set to 1 or 0.
            bc.KeyTone = uc_KeyTone.ValueOn;
            bc.VoiceRecordSwitch = uc_VoiceRecord.ValueOn;
            bc.VibrateSwitch = uc_Vibrate.ValueOn;
            bc.VoiceEncrpySwitch = (byte)(uc_VoiceEncrpySwitch.ValueOn ? 1 : 0);
            bc.LedControl = (byte)(ucCkLEDControl.ValueOn ? 1 : 0);
            bc.VA = uc_VoiceAnn.ValueOn;
            // Language falls back to 0 when nothing is selected, which is the same value as the
            // second Lang entry.
            var lang = uc_Langs.Value;
            if (lang == null)
            {
                bc.Language = 0;
            }
            else
            {
                if(lang is Lang l)
                {
                    bc.Language = l.Value;
                }
                else
                {
                    bc.Language = 0;
                }
            }
            // These byte casts rely on the controls' own ranges: the designer caps key-lock time
            // at 255 and the VOX delay track bar at 10.
            bc.VoxUndetectTime = (byte)uc_VoxUnderDetectTime.Value;
            bc.KeyLockTime = (byte)uc_KeyLockTime.Value;
            // Side-key lock items and tone items come back from their controls' GetValue methods,
            // the counterparts of the BindValue calls in BindUi.
            bc.KeyLockTypes = uc_KeyLockTypes.GetValue();
            bc.Tone = ucTone.GetValue();
            bc.DebugMode = (byte)(uc_DebugModeEnable.ValueOn ? 1 : 0);
            // Each of these lists stores the selected entry's Value, or 0 with no selection. In
            // every one of these lists, 0 is also the first entry's Value.
            var upvfo = uc_UpVFOMode.Value as VFOMode;
            bc.UpChannelMode = upvfo == null ? (byte)0 : upvfo.Value;
            var dnvfo = uc_DownVFOMode.Value as VFOMode;
            bc.DownChannelMode = dnvfo == null ? (byte)0 : dnvfo.Value;
            var st = uc_ScanResetType.Value as ScanTypeReset;
            bc.ScanResetType = st == null ? (byte)0 : st.Value;
            var dual = uc_DualStandby.Value as DualStandby;
            bc.DualStandby = dual == null ? (byte)0 : dual.Value;
            var cdm = uc_ChannelDisplayMode.Value as ChannelDisplayMode;
            bc.ChannelDisplayMode = cdm == null ? (byte)0 : cdm.Value;
            var bs = uc_BootSplash.Value as BootSplash;
            bc.BootSplash = bs == null ? (byte)0 : bs.Value;
            // The boot splash lines are copied as typed, and the designer limits each to 8
            // characters.
            bc.BootSplashFirstLineDisplay = uc_BootFirstDisplay.Value;
            bc.BootSplashSecondLineDisplay = uc_BootSecondDisplay.Value;
            bc.LoneWorkResponseTime = (byte)uc_LoneWorkResponseTime.Value;
            bc.LoneWorkRemindTime = (byte)uc_LoneWorkRemindTime.Value;
        }
        /// <summary>
        /// Power-save choices. Lv is the byte stored in BC.PowerSaveLevel, and Desc is the label
        /// that ToString returns so the drop-down shows it. No entry has Lv 0, since BindUi treats
        /// 0 as the switch being off.
        /// </summary>
        private class PowerSaveLevelInfo
        {
            public static List<PowerSaveLevelInfo> Values { get; }
            /// <summary>
            /// The static constructor builds the list once, and every form instance shares these
            /// same objects, so SetDDLValue and the casts in CollectValues see the very items Init
            /// loaded.
            /// </summary>
            static PowerSaveLevelInfo()
            {
                Values = new List<PowerSaveLevelInfo>{
                new PowerSaveLevelInfo{Lv=1,Desc="1:1"},
                new PowerSaveLevelInfo{Lv=2,Desc="1:2"},
                new PowerSaveLevelInfo{Lv=3,Desc="1:4"}
            };
            }
            #region public
            public byte Lv { get; set; }
            #endregion
            #region private
            /// <summary>
            /// Desc has a private setter, so only the initializers inside this class can set it.
            /// </summary>
            public string Desc { get; private set; }
            #endregion
            #region override
            public override string ToString()
            {
                return Desc;
            }
            #endregion
        }
        /// <summary>
        /// Tail-tone choices. Lv is a ushort so it can hold 550, and the first entry stores 0.
        /// </summary>
        private class uc_TailToneInfo
        {
            public static List<uc_TailToneInfo> Values { get; }
            static uc_TailToneInfo()
            {
                Values = new List<uc_TailToneInfo>{
                new uc_TailToneInfo{Lv=0,Desc="OFF"},
                new uc_TailToneInfo{Lv=550,Desc="55Hz"},
            };
            }
            #region public
            public ushort Lv { get; set; }
            #endregion
            #region private
            public string Desc { get; private set; }
            #endregion
            #region override
            public override string ToString()
            {
                return Desc;
            }
            #endregion
        }
        /// <summary>
        /// Brightness levels 1 through 6, each shown as its own number.
        /// </summary>
        private class uc_BrightnessInfo
        {
            public static List<uc_BrightnessInfo> Values { get; }
            static uc_BrightnessInfo()
            {
                Values = new List<uc_BrightnessInfo>{
                new uc_BrightnessInfo{Lv=1,Desc="1"},
                new uc_BrightnessInfo{Lv=2,Desc="2"},
                new uc_BrightnessInfo{Lv=3,Desc="3"},
                new uc_BrightnessInfo{Lv=4,Desc="4"},
                new uc_BrightnessInfo{Lv=5,Desc="5"},
                new uc_BrightnessInfo{Lv=6,Desc="6"},
            };
            }
            #region public
            public byte Lv { get; set; }
            #endregion
            #region private
            public string Desc { get; private set; }
            #endregion
            #region override
            public override string ToString()
            {
                return Desc;
            }
            #endregion
        }
        /// <summary>
        /// Remote-tone choices: 0 plus 20 numbered tones, stored as the entry's Lv in
        /// BC.RemoteTone.
        /// </summary>
        private class uc_RemoteToneInfo
        {
            public static List<uc_RemoteToneInfo> Values { get; }
            static uc_RemoteToneInfo()
            {
                Values = new List<uc_RemoteToneInfo>{
                    new uc_RemoteToneInfo{Lv=0,Desc="off"},
                    new uc_RemoteToneInfo{Lv=1,Desc="tone1"},
                    new uc_RemoteToneInfo{Lv=2,Desc="tone2"},
                    new uc_RemoteToneInfo{Lv=3,Desc="tone3"},
                    new uc_RemoteToneInfo{Lv=4,Desc="tone4"},
                    new uc_RemoteToneInfo{Lv=5,Desc="tone5"},
                    new uc_RemoteToneInfo{Lv=6,Desc="tone6"},
                    new uc_RemoteToneInfo{Lv=7,Desc="tone7"},
                    new uc_RemoteToneInfo{Lv=8,Desc="tone8"},
                    new uc_RemoteToneInfo{Lv=9,Desc="tone9"},
                    new uc_RemoteToneInfo{Lv=10,Desc="tone10"},
                    new uc_RemoteToneInfo{Lv=11,Desc="tone11"},
                    new uc_RemoteToneInfo{Lv=12,Desc="tone12"},
                    new uc_RemoteToneInfo{Lv=13,Desc="tone13"},
                    new uc_RemoteToneInfo{Lv=14,Desc="tone14"},
                    new uc_RemoteToneInfo{Lv=15,Desc="tone15"},
                    new uc_RemoteToneInfo{Lv=16,Desc="tone16"},
                    new uc_RemoteToneInfo{Lv=17,Desc="tone17"},
                    new uc_RemoteToneInfo{Lv=18,Desc="tone18"},
                    new uc_RemoteToneInfo{Lv=19,Desc="tone19"},
                    new uc_RemoteToneInfo{Lv=20,Desc="tone20"},
            };
            }
            #region public
            public byte Lv { get; set; }
            #endregion
            #region private
            public string Desc { get; private set; }
            #endregion
            #region override
            public override string ToString()
            {
                return Desc;
            }
            #endregion
        }
        private class uc_BackLightTimeInfo
        {
            public static List<uc_BackLightTimeInfo> Values { get; }
            static uc_BackLightTimeInfo()
            {
                Values = new List<uc_BackLightTimeInfo>{
                new uc_BackLightTimeInfo{Lv=0,Desc="常亮"},
                new uc_BackLightTimeInfo{Lv=5,Desc="5"},
                new uc_BackLightTimeInfo{Lv=10,Desc="10"},
                new uc_BackLightTimeInfo{Lv=15,Desc="15"},
            };
            }
            #region public
            public byte Lv { get; set; }
            #endregion
            #region private
            public string Desc { get; private set; }
            #endregion
            #region override
            public override string ToString()
            {
                return Desc;
            }
            #endregion
        }

        /// <summary>
        /// Back-light time choices as translatable entries. Value (0 to 3) is the stored byte, Text
        /// is the default label, and TextToken is the key used when the language changes. The list
        /// is static and readonly, so every form instance shares it and ChangeLanguage relabels it
        /// in place.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_BackLightTimeLang = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text="常亮",TextToken="BaseConfigModule.BackLightTime.0",Value=0},
            new LangchangeAbleText<byte>{ Text="常关",TextToken="BaseConfigModule.BackLightTime.1",Value=1},
            new LangchangeAbleText<byte>{ Text="5s",TextToken="BaseConfigModule.BackLightTime.2",Value=2},
            new LangchangeAbleText<byte>{ Text="10s",TextToken="BaseConfigModule.BackLightTime.3",Value=3},
        };
        /// <summary>
        /// Squelch choices with stored values 0 and 1, relabelled the same way as the back-light
        /// list.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> uc_SqLang = new List<LangchangeAbleText<byte>>
        {
            new LangchangeAbleText<byte>{ Text="静噪严格",TextToken="BaseConfigModule.Sq.0",Value=0},
            new LangchangeAbleText<byte>{ Text="静噪正常",TextToken="BaseConfigModule.Sq.1",Value=1},
        };
        /// <summary>
        /// Device language choices. List order and stored Value differ: the first entry stores 1
        /// and the second stores 0.
        /// </summary>
        private class Lang:LangchangeAbleText<byte>
        { 
            public static readonly List<Lang> Langs = new List<Lang>{
                new Lang{Value=1, Text = "中文",TextToken="BaseConfigModule.Langs.0"},
                new Lang{Value=0,Text="英文",TextToken="BaseConfigModule.Langs.1"},
            };
            /// <summary>
            /// Relabels the shared Lang entries in place. The drop-down must be refilled afterwards
            /// to show the new text, which ChangeLanguage does.
            /// </summary>
            public static void Change(I18n lang)
            {
                Langs.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Channel-or-VFO choices used by both the upper and lower mode lists, which share these
        /// same objects.
        /// </summary>
        private class VFOMode : LangchangeAbleText<byte>
        {
            public static readonly List<VFOMode> VFOModes = new List<VFOMode>{
                new VFOMode{Value=0, Text = "信道",TextToken="BaseConfigModule.VFOModes.0"},
                new VFOMode{Value=1,Text="VFO",TextToken="BaseConfigModule.VFOModes.1"},
            };
            public static void Change(I18n lang)
            {
                VFOModes.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        /// <summary>
        /// Scan reset choices, stored as 0 to 2. Change relabels the shared entries in place.
        /// </summary>
        private class ScanTypeReset : LangchangeAbleText<byte>
        {
            public static readonly List<ScanTypeReset> ScanTypeResets = new List<ScanTypeReset>{
                new ScanTypeReset{Value=0, Text = "时间",TextToken="BaseConfigModule.ScanTypeResets.0"},
                new ScanTypeReset{Value=1,Text="载波",TextToken="BaseConfigModule.ScanTypeResets.1"},
                new ScanTypeReset{Value=2,Text="搜索",TextToken="BaseConfigModule.ScanTypeResets.2"},
            };
            public static void Change(I18n lang)
            {
                ScanTypeResets.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        /// <summary>
        /// Dual standby choices, stored as 0 to 2 and relabelled in place by Change.
        /// </summary>
        private class DualStandby : LangchangeAbleText<byte>
        {
            public static readonly List<DualStandby> DualStandbys = new List<DualStandby>{
                new DualStandby{Value=0, Text = "关",TextToken="BaseConfigModule.DualStandbys.0"},
                new DualStandby{Value=1,Text="双守",TextToken="BaseConfigModule.DualStandbys.1"},
                new DualStandby{Value=2,Text="单守",TextToken="BaseConfigModule.DualStandbys.2"},
            };
            public static void Change(I18n lang)
            {
                DualStandbys.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        /// <summary>
        /// Channel display choices, stored as 0 to 2 and relabelled in place by Change.
        /// </summary>
        private class ChannelDisplayMode : LangchangeAbleText<byte>
        {
            public static readonly List<ChannelDisplayMode> ChannelDisplayModes = new List<ChannelDisplayMode>{
                new ChannelDisplayMode{Value=0, Text = "号码",TextToken="BaseConfigModule.ChannelDisplayModes.0"},
                new ChannelDisplayMode{Value=1,Text="名称",TextToken="BaseConfigModule.ChannelDisplayModes.1"},
                new ChannelDisplayMode{Value=2,Text="频率",TextToken="BaseConfigModule.ChannelDisplayModes.2"},
            };
            public static void Change(I18n lang)
            {
                ChannelDisplayModes.ForEach(a => a.ChangeLanguage(lang));
            }
        }
        /// <summary>
        /// Boot splash choices, stored as 0 or 1 and relabelled in place by Change.
        /// </summary>
        private class BootSplash : LangchangeAbleText<byte>
        {
            public static readonly List<BootSplash> BootSplashes = new List<BootSplash>{
                new BootSplash{Value=0, Text = "图片",TextToken="BaseConfigModule.BootSplashes.1"},
                new BootSplash{Value=1,Text="字符",TextToken="BaseConfigModule.BootSplashes.2"},
            };
            public static void Change(I18n lang)
            {
                BootSplashes.ForEach(a => a.ChangeLanguage(lang));
            }
        }

        /// <summary>
        /// Every repaint of the form puts the first tab's scroll position back at the top left.
        /// </summary>
        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }

        /// <summary>
        /// VOX level and delay can be edited only while VOX is on. Their values are kept either
        /// way, and CollectValues still writes them.
        /// </summary>
        private void uc_VoxFlag_CheckStateChanged(object sender, EventArgs e)
        {
            uc_VoxLv.Enabled = uc_VoxFlag.ValueOn;
            uc_VoxUnderDetectTime.Enabled = uc_VoxFlag.ValueOn;
        }

        /// <summary>
        /// Key-lock time and lock items follow the key-lock switch, as BindUi sets them on load.
        /// </summary>
        private void uc_KeyLock_CheckStateChanged(object sender, EventArgs e)
        {
            uc_KeyLockTime.Enabled = uc_KeyLock.ValueOn;
            uc_KeyLockTypes.Enabled = uc_KeyLock.ValueOn;
        }

        /// <summary>
        /// Disabling the level list does not clear its selection, but CollectValues ignores the
        /// selection while the switch is off.
        /// </summary>
        private void uc_PowerSaveEnable_CheckStateChanged(object sender, EventArgs e)
        {
            uc_PowerSaveLevel.Enabled = uc_PowerSaveEnable.ValueOn;
        }

        /// <summary>
        /// The tone items are editable only while the key-tone switch is on.
        /// </summary>
        private void uc_KeyTone_CheckStateChanged(object sender, EventArgs e)
        {
            ucTone.Enabled = uc_KeyTone.ValueOn;
        }
        /// <summary>
        /// Turning TOT off keeps the number in the field, but CollectValues stores 0 while the
        /// switch is off.
        /// </summary>
        private void uc_TotEnable_CheckStateChanged(object sender, EventArgs e)
        {
            uc_Tot.Enabled = uc_TotEnable.ValueOn;
        }


        /// <summary>
        /// Assigns translation keys of the form '&lt;module name&gt;.&lt;key&gt;' to titles and
        /// checkbox captions. ChangeLanguage uses the same Module.Name prefix for the tab captions.
        /// </summary>
        private void InitToken()
        {
            txt_RadioName.ValueTitleLangToken = $"{Module.Name}.RadioName";
            uc_RadioId.ValueTitleLangToken = $"{Module.Name}.RadioId";
            uc_Tot.ValueTitleLangToken = $"{Module.Name}.TxTimeout";
            uc_TotEnable.ValueTitleLangToken = $"{Module.Name}.TxTimeoutEnable";
            uc_TotEnable.ValueCheckboxLangToken = $"{Module.Name}.TxTimeoutEnable.CheckText";
            uc_ChannelHoldTime.ValueTitleLangToken = $"{Module.Name}.ChannelHold";
            uc_Sq.ValueTitleLangToken = $"{Module.Name}.Sq";
            uc_VoxFlag.ValueTitleLangToken = $"{Module.Name}.VoxFlag";
            uc_VoxFlag.ValueCheckboxLangToken = $"{Module.Name}.VoxFlag.CheckText";
            uc_VoxLv.ValueTitleLangToken = $"{Module.Name}.Vox";
            uc_EmergenceChannel.ValueTitleLangToken = $"{Module.Name}.EmergenceChannel";
            uc_KeyTone.ValueTitleLangToken = $"{Module.Name}.KeyTone";
            uc_KeyTone.ValueCheckboxLangToken = $"{Module.Name}.KeyTone.CheckText";
            uc_PowerSaveEnable.ValueTitleLangToken = $"{Module.Name}.PowSave";
            uc_PowerSaveEnable.ValueCheckboxLangToken = $"{Module.Name}.PowSave.CheckText";
            uc_PowerSaveLevel.ValueTitleLangToken = $"{Module.Name}.PowSaveLv";
            uc_VoiceRecord.ValueTitleLangToken = $"{Module.Name}.VoiceRecord";
            uc_VoiceRecord.ValueCheckboxLangToken = $"{Module.Name}.VoiceRecord.CheckText";
            uc_Vibrate.ValueTitleLangToken = $"{Module.Name}.Vibrate";
            uc_Vibrate.ValueCheckboxLangToken = $"{Module.Name}.Vibrate.CheckText";
            uc_CampanderEnable.ValueTitleLangToken = $"{Module.Name}.CampanderEnable";
            uc_CampanderEnable.ValueCheckboxLangToken = $"{Module.Name}.CampanderEnable.CheckText";
            uc_DebugModeEnable.ValueTitleLangToken = $"{Module.Name}.DebugModeEnable";
            uc_DebugModeEnable.ValueCheckboxLangToken = $"{Module.Name}.DebugModeEnable.CheckText";
            uc_ChannelAccessRole.ValueTitleLangToken = $"{Module.Name}.ChannelBusy";
            uc_ChannelAccessRole.ValueCheckboxLangToken = $"{Module.Name}.ChannelBusy.CheckText";
            uc_TailTone.ValueTitleLangToken = $"{Module.Name}.TailTone";
            uc_PwdSet.ValueTitleLangToken = $"{Module.Name}.Password";
            uc_PwdSet.ValueCheckLangToken = $"{Module.Name}.Password.CheckText";
            uc_BootPwdSet.ValueTitleLangToken = $"{Module.Name}.BootPassword";
            uc_BootPwdSet.ValueCheckLangToken = $"{Module.Name}.BootPassword.CheckText";
            uc_KeyLock.ValueTitleLangToken = $"{Module.Name}.KeyLock";
            uc_KeyLock.ValueCheckboxLangToken = $"{Module.Name}.KeyLock.CheckText";
            uc_KeyLockTime.ValueTitleLangToken = $"{Module.Name}.KeyLockTime";
            uc_Langs.ValueTitleLangToken = $"{Module.Name}.Langs";
            uc_VoiceAnn.ValueTitleLangToken = $"{Module.Name}.VoiceAnnouncement";
            uc_VoiceAnn.ValueCheckboxLangToken = $"{Module.Name}.VoiceAnnouncement.CheckText";
            uc_VoxUnderDetectTime.ValueTitleLangToken = $"{Module.Name}.VoxUnderDetectTime";
            uc_VoiceEncrpySwitch.ValueTitleLangToken = $"{Module.Name}.VoiceEncrpySwitch";
            uc_VoiceEncrpySwitch.ValueCheckboxLangToken = $"{Module.Name}.VoiceEncrpySwitch.CheckText";
            uc_VoiceEncrpySwitch.ValueTitleLangToken = $"{Module.Name}.VoiceEncrpySwitch";
            uc_Brightness.ValueTitleLangToken = $"{Module.Name}.Brightness";
            uc_BackLightTime.ValueTitleLangToken = $"{Module.Name}.BackLightTime";
            uc_RemoteTone.ValueTitleLangToken = $"{Module.Name}.RemoteTone";
            uc_UpVFOMode.ValueTitleLangToken = $"{Module.Name}.UpChannelMode";
            uc_DownVFOMode.ValueTitleLangToken = $"{Module.Name}.DownChannelMode";
            uc_ScanResetType.ValueTitleLangToken = $"{Module.Name}.ScanResetType";
            uc_DualStandby.ValueTitleLangToken = $"{Module.Name}.DualStandby";
            uc_ChannelDisplayMode.ValueTitleLangToken = $"{Module.Name}.ChannelDisplayMode";
            uc_BootSplash.ValueTitleLangToken = $"{Module.Name}.BootSplash";
            uc_BootFirstDisplay.ValueTitleLangToken = $"{Module.Name}.BootFirstDisplay";
            uc_BootSecondDisplay.ValueTitleLangToken = $"{Module.Name}.BootSecondDisplay";
            ucCkLEDControl.ValueCheckboxLangToken = $"{Module.Name}.VoiceEncrpySwitch.CheckText";
            uc_LoneWorkRemindTime.ValueTitleLangToken = $"{Module.Name}.LoneWorkRemindTime";
            uc_LoneWorkResponseTime.ValueTitleLangToken = $"{Module.Name}.LoneWorkResponseTime";
            uc_DmrAuth.ValueTitleLangToken = $"{Module.Name}.DMRAuth";
        }

        /// <summary>
        /// Switches the UI language. Edits are saved into BC first, because the method ends by
        /// rebinding from BC; without that save, anything changed since the last collect would be
        /// overwritten. Then the tab captions, the controls in all six panels, the shared option
        /// lists and the tone control are relabelled. Init refills the drop-downs, and BindUi
        /// reselects the stored values among the relabelled items.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            CollectValues();
            tabControl1.TabPages[0].Text = lang.GetString($"{Module.Name}.TabText1");
            tabControl1.TabPages[1].Text = lang.GetString($"{Module.Name}.TabText2");
            tabControl1.TabPages[2].Text = lang.GetString($"{Module.Name}.TabText3");
            ControlHelp.ControlI18n(flowLayoutPanel1, lang);
            ControlHelp.ControlI18n(flowLayoutPanel2, lang);
            ControlHelp.ControlI18n(flowLayoutPanel3, lang);
            ControlHelp.ControlI18n(flowLayoutPanel4, lang);
            ControlHelp.ControlI18n(flowLayoutPanel5, lang);
            ControlHelp.ControlI18n(flowLayoutPanel6, lang);
            Lang.Change(lang);
            // The language list is cleared and refilled here so the drop-down shows the new
            // labels; Init below sets the same items again.
            uc_Langs.ClearItemsAndText();
            uc_Langs.SetItems<Lang>(Lang.Langs);
            
            uc_BackLightTimeLang.ForEach(a=>a.ChangeLanguage(lang));
            uc_SqLang.ForEach(a => a.ChangeLanguage(lang));
            ucTone.ChangeLanguage(lang);
            VFOMode.Change(lang);
            ScanTypeReset.Change(lang);
            DualStandby.Change(lang);
            ChannelDisplayMode.Change(lang);
            BootSplash.Change(lang);
            // Init runs before BindUi for the same reason as in the constructor: SetDDLValue needs
            // the items present.
            Init();
            BindUi();
        }
    }
}
