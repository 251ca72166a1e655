/*
 * Edits the digital settings of one VFOInfo record. BindVFOs fills each drop-down from the open
 * file's data (scan lists, contacts, receive groups, encryption entries, emergency systems) and
 * from fixed PTT-strategy and roaming lists. It then selects the items and sets the check boxes
 * that match the record. BindValues reads the controls back into the same record held in _vi, so
 * BindVFOs must run first. The Load handler applies visibility from Settings, and ChangeLanguage
 * re-translates titles and rebuilds the PTT and roaming lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcVFODi : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Record set by BindVFOs and written by BindValues; no other target is used, so nothing is
        /// saved until BindVFOs has supplied one.
        /// </summary>
        VFOInfo _vi;
        /// <summary>
        /// Set by BindScanlist; it keeps its previous value when no file is open, and becomes null
        /// when the file lacks the scan-list module.
        /// </summary>
        ModuleDataScanList _scanlistData;
        /// <summary>
        /// Set by BindContacts from the file's Ct data, under the same rules as _scanlistData.
        /// </summary>
        ModuleDataContact _contactData;

        public event EventHandler OnOk;
        public VFOInfo VFOs { get; private set; }
        public List<VFOInfo> vfos { get; private set; }

        public UcVFODi()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Value 0 of the encryption type clears and disables the message, multi-key and random-key
        /// checks. Any other value only re-enables them and leaves their checked state as it was.
        /// </summary>
        private void Uc_EncrptyType_SelectIndexChanged(object sender, EventArgs e)
        {
            if ((uc_EncrptyType.Value as LangchangeAbleText<byte>).Value == 0)
            {
                uc_RandomEncryption.ValueOn = false;
                uc_MultiKeyDecryption.ValueOn = false;
                uc_MsgEncrypt.ValueOn = false;
                uc_RandomEncryption.Enabled = false;
                uc_MultiKeyDecryption.Enabled = false;
                uc_MsgEncrypt.Enabled = false;
            }
            else
            {
                uc_RandomEncryption.Enabled = true;
                uc_MultiKeyDecryption.Enabled = true;
                uc_MsgEncrypt.Enabled = true;
            }
        }

        /// <summary>
        /// The Bind* calls must come before any SetDDLValue, because selection searches the items
        /// those calls load. Each SetDDLValue below takes a predicate that is tested against the
        /// combo's items.
        /// </summary>
        public void BindVFOs(VFOInfo vi)
        {
            App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);

            this._vi = vi;
            App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7);

            BindScanlist();
            BindContacts();
            BindRcvGroups();
            BindEncGrp();
            BindEmergencySys();
            BindPttStrategy();
            BindRoaming();

            uc_PrivateConfirm.ValueOn = _vi.BValues1.PrivateConfirmed;
            uc_DirectTDMA.ValueOn = vi.BValues1.DirectTDMA;

            // Index 0 means no contact and gives a null selection, not the blank placeholder row
            // that BindContacts puts first.
            if (_vi.TxContactsIndex == 0)
            {
                uc_DefCall.Value = null;
            }
            else
            {
                // Matches by PCallInfo.Idx. The placeholder row is a LangchangeAbleText and fails
                // the type test, so it is never chosen here.
                uc_DefCall.SetDDLValue((o) =>
                {
                    if (!(o is PCallInfo p)) return false;

                    return p.Idx == _vi.TxContactsIndex;
                });
            }

            // The box is checked only for exactly 1. Any non-zero value still runs the list lookup
            // in the else branch; for example, ScanEnable 2 leaves the box unchecked but may still
            // select a list.
            uc_ScanEnable.ValueOn = vi.ScanEnable == 1;
            if (_vi.ScanEnable == 0)
            {
                uc_ScanList.Value = null;
            }
            else
            {
                uc_ScanList.SetDDLValue((o) =>
                {
                    if (!(o is ScanListInfo s)) return false;

                    return s.Index == _vi.ScanSelectList;
                });
            }

            if (_vi.RxGroupListIndex == 0)
            {
                uc_RcvGroupIndex.Value = null;
            }
            else
            {
                uc_RcvGroupIndex.SetDDLValue((o) =>
                {
                    if (!(o is RgInfo g)) return false;

                    return g.Index == _vi.RxGroupListIndex;
                });
            }

            // Stored value is inverted: 0 shows as checked. BindValues writes 0 for checked and 1
            // for unchecked.
            uc_Polite.ValueOn = vi.Polite == 0;
            // Clamped to the track bar's 0–15 range. For example, a stored 20 shows as 15, and
            // BindValues then writes 15 back.
            uc_CC.Value = _vi.CC > 15 ? 15 : _vi.CC;

            // Anything other than 1 or 2 shows as slot 1. For example, a stored 0 appears as 1 and
            // is saved as 1.
            uc_Slot.Value = _vi.Slot != 1 && _vi.Slot != 2 ? 1 : _vi.Slot;
            // The blank placeholder from BindEmergencySys is itself a DigitEmergencySystemInfo
            // with Index 0, so EmergencySys 0 selects that blank row.
            uc_EmergencySys.SetDDLValue((o) =>
            {
                if (!(o is DigitEmergencySystemInfo s)) return false;

                return s.Index == _vi.EmergencySys;
            });
            // Matched by PttStrategyInfo.Value against the stored strategy byte.
            uc_PttStrategy.SetDDLValue((o) =>
            {
                if (!(o is PttStrategyInfo s)) return false;

                return s.Value == vi.PttStrategy;
            });
            // Matched by RoamingInfo.Value against the stored roaming value, from the fixed list
            // loaded by BindRoaming.
            ucRoaming.SetDDLValue((o) =>
            {
                if (!(o is RoamingInfo s)) return false;

                return s.Value == vi.Roaming;
            });
            uc_AESAuthenticateEnable.ValueOn = vi.BValues1.AESAuth;
            uc_MicConfirmed.ValueOn = _vi.BValues1.MicConfirmed;
            uc_AutoRoaming.ValueOn = vi.BValues1.AutoRoaming;
            uc_AESMode.ValueOn = _vi.BValues1.AESMode;
            // The rule of uc_AESMode_CheckStateChanged: AES authentication, mic confirmation and
            // auto roaming are usable only with AES mode on, and are forced off otherwise, so
            // BindValues then writes false for them.
            uc_AESMode_CheckStateChanged(this, EventArgs.Empty);
            // SecretIndex 0 selects the blank row BindEncGrp adds first. An index whose entry has
            // empty Content is not in the list, so nothing matches it.
            uc_EncGrp.SetDDLValue((o) =>
            {
                if (!(o is LangchangeAbleText<byte> l)) return false;

                return l.Value == vi.SecretIndex;
            });
            // The EnhancedEncrypt bit maps to type value 1 when set, else 0; BindValues maps it
            // back the same way.
            uc_EncrptyType.SetDDLValue((o) =>
            {
                if (!(o is EncrptyTypeInfo i)) return false;

                return i.Value == (vi.BitEncrypt.EnhancedEncrypt ? 1 : 0);
            });
            // These four bits are copied straight from BitEncrypt, after the encryption type has
            // been selected.
            uc_RandomEncryption.ValueOn = vi.BitEncrypt.RandomEncryption;
            uc_MultiKeyDecryption.ValueOn = vi.BitEncrypt.MultiKeyDecryption;
            uc_EnhanceEncrypt.ValueOn = vi.BitEncrypt.EncryptEnable;
            uc_MsgEncrypt.ValueOn = vi.BitEncrypt.DataEncrypt;
        }
        /// <summary>
        /// Adds nothing when no file is open or the scan-list module is missing. Otherwise it puts
        /// a blank row with value 0 ahead of the real lists; that row is not a ScanListInfo, so
        /// picking it makes BindValues turn scanning off.
        /// </summary>
        private void BindScanlist()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            _scanlistData = file.Data.Get<ModuleDataScanList>((byte)ModuleType.ScanList);
            if (_scanlistData == null)
            {
                return;
            }

            // Items are boxed to object so the blank placeholder, which is of another type, can
            // share the list.
            List<object> items = _scanlistData.List.Select((ScanListInfo a) => a).ToList<object>();

            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = " ",
                TextToken = "DiChannel.ScanList.ValueEmpty"
            });
            uc_ScanList.SetItems<object>(items);
        }

        /// <summary>
        /// Roaming choices are the fixed RoamingInfo.DiAllItem list; it is loaded only when a file
        /// is open.
        /// </summary>
        private void BindRoaming()
        {
            if (App.Instance.CurrentFile == null)
            {
                return;
            }

            ucRoaming.SetItems(RoamingInfo.DiAllItem);
        }


        /// <summary>
        /// Lists the file's contacts after a blank row with value 0; a missing file or missing
        /// contact data leaves the combo as it was.
        /// </summary>
        private void BindContacts()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            _contactData = file.Data.Ct;
            if (_contactData == null)
            {
                return;
            }

            List<object> items = _contactData.L.Select((PCallInfo a) => a).ToList<object>();
            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = " ",
                TextToken = "DiChannel.Contact.ValueEmpty"
            });

            uc_DefCall.SetItems<object>(items);
        }


        /// <summary>
        /// Lists the file's receive groups after a blank row with value 0; BindValues turns that
        /// row, or no selection, into index 0.
        /// </summary>
        private void BindRcvGroups()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            ModuleDataRg rg = file.Data.Rg;
            if (rg == null)
            {
                return;
            }

            List<object> items = rg.List.Select((RgInfo a) => a).ToList<object>();

            items.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = " ",
                TextToken = "DiChannel.RcvGroup.ValueEmpty"
            });

            uc_RcvGroupIndex.SetItems<object>(items);
        }
        /// <summary>
        /// The encryption group list starts with a blank value-0 row and then holds only entries
        /// with non-empty Content, each shown by its index number. The encryption type list is
        /// loaded here too, so it stays empty when the file or its encryption data is missing.
        /// </summary>
        private void BindEncGrp()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            ModuleDataEncrypt enpt = file.Data.Enpt;
            if (enpt == null)
            {
                return;
            }

            List<LangchangeAbleText<Byte>> items = new List<LangchangeAbleText<byte>>();
            items.Add(new LangchangeAbleText<byte>
            {
                Value = 0,
                Text = " ",
                TextToken = ""
            });

            // Value is the entry's Index cast to byte; this is what BindVFOs compares with
            // SecretIndex and what BindValues stores.
            items.AddRange(enpt.EncryptInfo.EncList
                .Where(a => !String.IsNullOrEmpty(a.Content))
                .Select(t => new LangchangeAbleText<byte> { Value = (byte)t.Index, Text = t.Index.ToString(), TextToken = ""}));

            uc_EncGrp.SetItems<LangchangeAbleText<Byte>>(items);
            uc_EncrptyType.SetItems<EncrptyTypeInfo>(EncrptyTypeInfo.EncrptyTypeList);
        }
        /// <summary>
        /// Lists, after a blank Index-0 entry, only the emergency systems whose AnaOrDig equals 3.
        /// </summary>
        private void BindEmergencySys()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }

            ModuleDataDigitEmergencySystem emergencyData = file.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySystem);
            if (emergencyData == null)
            {
                return;
            }
            var sysinfo = emergencyData.SystemInfoList.Where(sys => sys.AnaOrDig == 3);
            List<DigitEmergencySystemInfo> items = new List<DigitEmergencySystemInfo>();
            items.Add(new DigitEmergencySystemInfo
            {
                Index = 0,
                Name = " "
            });

            items.AddRange(sysinfo);

            uc_EmergencySys.SetItems<DigitEmergencySystemInfo>(items);
        }
        /// <summary>
        /// Fixed list; ChangeLanguage calls this again after translating PttStrategyInfo so the new
        /// text is shown.
        /// </summary>
        private void BindPttStrategy()
        {
            uc_PttStrategy.SetItems(PttStrategyInfo.DiAllItem);
        }

        /// <summary>
        /// Saves the controls into the record before raising OnOk, so handlers see the updated
        /// values.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            BindValues();

            OnOk?.Invoke(this, EventArgs.Empty);
        }
        
        /// <summary>
        /// Each unselected combo, or a placeholder row, writes 0. The exception is SecretIndex,
        /// which is left unchanged when the encryption group combo has no selection.
        /// </summary>
        public void BindValues()
        {
            if (uc_DefCall.Value != null && uc_DefCall.Value is PCallInfo c)
            {
                _vi.TxContactsIndex = c.Idx;
            }
            else
            {
                _vi.TxContactsIndex = 0;
            }

            // Byte casts rely on the track bar limits: 0–15 for colour code and 1–2 for slot.
            _vi.CC = (byte)uc_CC.Value;
            _vi.Slot = (byte)uc_Slot.Value;
            _vi.BValues1.PrivateConfirmed = uc_PrivateConfirm.ValueOn;
            _vi.BValues1.DirectTDMA = uc_DirectTDMA.ValueOn;

            if (uc_EncGrp.Value != null)
            {
                if (uc_EncGrp.Value is LangchangeAbleText<byte> ltext)
                {
                    _vi.SecretIndex = ltext.Value;
                }
            }

            // Scanning is saved as on only when the box is checked and a real scan list is chosen;
            // every other case writes 0 to both fields.
            if (uc_ScanEnable.ValueOn)
            {
                if (uc_ScanList.Value is ScanListInfo s)
                {
                    _vi.ScanEnable = 1;
                    _vi.ScanSelectList = s.Index;
                }
                else
                {
                    _vi.ScanEnable = 0;
                    _vi.ScanSelectList = 0;
                }
            }
            else
            {
                _vi.ScanEnable = 0;
                _vi.ScanSelectList = 0;
            }

            if (uc_RcvGroupIndex.Value != null)
            {
                // Choosing the blank placeholder row, which is not an RgInfo, gives 0.
                _vi.RxGroupListIndex = (ushort)(uc_RcvGroupIndex.Value is RgInfo i ? i.Index : 0);
            }
            else
            {
                _vi.RxGroupListIndex = 0;
            }

            // Inverse of BindVFOs: checked saves 0, unchecked saves 1.
            _vi.Polite = (byte)(uc_Polite.ValueOn ? 0 : 1);

            if (uc_EmergencySys.Value != null)
            {
                _vi.EmergencySys = (byte)(uc_EmergencySys.Value is DigitEmergencySystemInfo i ? i.Index : 0);
            }
            else
            {
                _vi.EmergencySys = 0;
            }

            // A null or non-PttStrategyInfo selection saves 0.
            var obj =uc_PttStrategy.Value;
            if (obj == null)
            {
                _vi.PttStrategy = 0;
            }
            else
            {
                var strategy = obj as PttStrategyInfo;
                if (strategy == null)
                {
                    _vi.PttStrategy = 0;
                }
                else
                {
                    _vi.PttStrategy = strategy.Value;
                }
            }

            // Same rule as PTT strategy: anything that is not a RoamingInfo saves 0.
            var objRomaing = ucRoaming.Value;
            if (objRomaing == null)
            {
                _vi.Roaming = 0;
            }
            else
            {
                var rm = objRomaing as RoamingInfo;
                if (rm == null)
                {
                    _vi.Roaming = 0;
                }
                else
                {
                    _vi.Roaming = rm.Value;
                }
            }

            // When AES mode is off, the AES mode handler has already cleared these three boxes, so
            // they save as false.
            _vi.BValues1.MicConfirmed = uc_MicConfirmed.ValueOn;
            _vi.BValues1.AESAuth = uc_AESAuthenticateEnable.ValueOn;
            _vi.BValues1.AutoRoaming = uc_AutoRoaming.ValueOn;
            _vi.BValues1.AESMode = uc_AESMode.ValueOn;
            _vi.BitEncrypt.RandomEncryption = uc_RandomEncryption.ValueOn;
            _vi.BitEncrypt.MultiKeyDecryption = uc_MultiKeyDecryption.ValueOn;
            _vi.BitEncrypt.EncryptEnable = uc_EnhanceEncrypt.ValueOn;
            _vi.BitEncrypt.DataEncrypt = uc_MsgEncrypt.ValueOn;
            // Enhanced encryption is set only when the selected type's value is 1; with no
            // selection it counts as 0 and is saved as false.
            _vi.BitEncrypt.EnhancedEncrypt = ((uc_EncrptyType.Value as EncrptyTypeInfo)?.Value ?? 0) == 1;
        }


        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {

        }

        #region Multiple Language
        /// <summary>
        /// Titles are looked up by each control's token or by a fixed key. Translation does not
        /// touch the selected values, except for the PTT and roaming lists, which are rebuilt at
        /// the end.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            uc_RcvGroupIndex.ValueTitle= lang.GetString(uc_RcvGroupIndex.ValueTitleLangToken);
            uc_DefCall.ValueTitle= lang.GetString(uc_DefCall.ValueTitleLangToken);

            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");
            uc_ScanList.ValueTitle= lang.GetString(uc_ScanList.ValueTitleLangToken);
            uc_EncGrp.ValueTitle = lang.GetString(uc_EncGrp.ValueTitleLangToken);
            uc_Polite.ValueTitle = lang.GetString(uc_Polite.ValueTitleLangToken);

            uc_Polite.CheckBoxText = lang.GetString("DiChannel.Polite.CheckText");

            uc_PrivateConfirm.ValueTitle = lang.GetString(uc_PrivateConfirm.ValueTitleLangToken);
            uc_PrivateConfirm.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");

            uc_DirectTDMA.ValueTitle = lang.GetString(uc_DirectTDMA.ValueTitleLangToken);
            uc_DirectTDMA.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");

            uc_EmergencySys.ValueTitle = lang.GetString(uc_EmergencySys.ValueTitleLangToken);

            uc_Slot.ValueTitle = lang.GetString(uc_Slot.ValueTitleLangToken);

            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
            uc_MicConfirmed.ValueTitle = lang.GetString("BaseConfigsModule.MicConfirmed");
            uc_MicConfirmed.CheckBoxText = lang.GetString("BaseConfigsModule.MicConfirmed.CheckText");

            uc_AESAuthenticateEnable.ValueTitle = lang.GetString("BaseConfigsModule.AESAuthenticateEnable");
            uc_AESAuthenticateEnable.CheckBoxText = lang.GetString("BaseConfigsModule.AESAuthenticateEnable.CheckText");

            uc_AutoRoaming.ValueTitle = lang.GetString("DiChannel.AutoRoaming");
            uc_AutoRoaming.CheckBoxText = lang.GetString("DiChannel.AutoRoaming.CheckText");

            uc_AESMode.ValueTitle = lang.GetString("DiChannel.AESMode");
            uc_AESMode.CheckBoxText = lang.GetString("DiChannel.AESMode.CheckText");

            uc_MultiKeyDecryption.ValueTitle = lang.GetString("DiChannel.MultiKeyDecryption");
            uc_MultiKeyDecryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");

            uc_RandomEncryption.ValueTitle = lang.GetString("DiChannel.RandomEncryption");
            uc_RandomEncryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");

            uc_EnhanceEncrypt.ValueTitle = lang.GetString("DiChannel.EnhanceEncrypt");
            uc_EnhanceEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");

            uc_MsgEncrypt.ValueTitle = lang.GetString("DiChannel.MsgEncrypt");
            uc_MsgEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");

            uc_EncrptyType.ValueTitle = lang.GetString("DiChannel.EncryptType");

            // Translates the shared PttStrategyInfo texts before the list is reloaded, so the
            // rebuilt combo shows them.
            PttStrategyInfo.ChangeLanguages(lang);
            BindPttStrategy();
            BindRoaming();
            uc_CC.ValueTitle = lang.GetString(uc_CC.ValueTitleLangToken);
        }
        #endregion
        /// <summary>
        /// Sets visibility from Settings for thirteen controls; the scan controls keep the hidden
        /// state from the designer.
        /// </summary>
        private void UcChannelDi_Load(object sender, EventArgs e)
        {
            uc_EmergencySys.Visible = Settings.ChannelModule_DiEmergencySysVisable;
            uc_PttStrategy.Visible = Settings.ChannelModule_DiPttStrategyVisable;
            uc_EncGrp.Visible = Settings.ChannelModule_DiEncGrpVisable;
            uc_PrivateConfirm.Visible = Settings.ChannelModule_DiPrivateConfirmVisable;
            uc_DirectTDMA.Visible=Settings.ChannelModule_DiDirectTDMAVisable;
            uc_Slot.Visible = Settings.ChannelModule_DiSlotVisable;
            uc_RcvGroupIndex.Visible = Settings.ChannelModule_DiRcvGroupIndexVisable;
            uc_Polite.Visible = Settings.ChannelModule_DiPoliteVisable;
            uc_DefCall.Visible = Settings.ChannelModule_DiDefCallVisable;
            uc_AutoRoaming.Visible = Settings.ChannelModule_DiAutoRomaningVisable;
            uc_AESMode.Visible = Settings.ChannelModule_DiAESModeVisable;
            uc_MicConfirmed.Visible = Settings.ChannelModule_DiMicConfirmedVisable;
            uc_AESAuthenticateEnable.Visible = Settings.ChannelModule_DiAESAuthVisable;
        }

        /// <summary>
        /// Runs on check changes and once from BindVFOs. With AES mode off, the three dependent
        /// boxes are disabled and cleared. Turning it back on only re-enables them and does not
        /// restore their earlier values.
        /// </summary>
        private void uc_AESMode_CheckStateChanged(object sender, EventArgs e)
        {
            bool enable=uc_AESMode.ValueOn;
            uc_AESAuthenticateEnable.Enabled = enable;
            uc_MicConfirmed.Enabled = enable;
            uc_AutoRoaming.Enabled = enable;
            if (!enable)
            {
                uc_AESAuthenticateEnable.ValueOn = enable;
                uc_MicConfirmed.ValueOn = enable;
                uc_AutoRoaming.ValueOn = enable;
            }
        }
    }
}
