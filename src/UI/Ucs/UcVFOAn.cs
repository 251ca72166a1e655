/*
 * Edits the analog settings of a single VFOInfo through a set of dropdowns, a scan checkbox and
 * two tone (CTCSS/DCS) controls. BindVFOs first fills every list from the open file's modules
 * (InitDDLs), then keeps the VFOInfo in _vi and selects the entries that match its fields.
 * BindValues does the reverse and writes the current selections back into that same object, so it
 * must only run after BindVFOs. Inverted DCS is stored as DCS plus an invert flag but is shown in
 * the tone controls as a separate type code 3, and both methods convert between the two forms.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    internal partial class UcVFOAn : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Set only when the Tx tone type is CTCSS, DCS or 3. When BindVFOs finds the None type,
        /// this keeps the value from an earlier call.
        /// </summary>
        public string uc_TxCtcssCdcss_First { get; private set; }
        public string uc_RxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// Assigned in BindVFOs and written field by field in BindValues. The object is changed in
        /// place, so the caller sees the edits without any return value.
        /// </summary>
        private VFOInfo _vi;
        private ModuleDataScanList _scanlistData;
        public List<ChannelData> Channels { get; private set; }
        public List<ChannelData> chs { get; private set; }
        public int CurrentIndex { get; private set; }

        public UcVFOAn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Because InitDDLs rebuilds every list on each call, the control can be rebound to a
        /// different VFO. Each selection step then picks the list item that equals the stored
        /// field.
        /// </summary>
        public void BindVFOs(VFOInfo vi)
        {
            App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>(
                (byte)ModuleType.BasicInfo);

            // The PTT ID list is shown only when the Macros module is enabled in the file header.
            // BindValues still reads it while hidden, and its null or placeholder value gives 0.
            ucCoPttId.Visible = App.Instance.CurrentFile.Data.Header.ModulesInfo[(int)ModuleType.Macros].Enable;
            // Must come before the selection steps below; otherwise the predicates would have no
            // items to match.
            InitDDLs();
            _vi = vi;

            uc_ScanEnable.ValueOn = _vi.ScanEnable == 1;
            if (_vi.ScanEnable == 0)
            {
                uc_ScanList.Value = null;
            }
            else
            {
                // Only ScanListInfo items can match, so the blank placeholder that BindScanlist
                // inserts at the top is never chosen here.
                uc_ScanList.SetDDLValue(o => 
                {

                    var si = o as ScanListInfo;
                    if (si == null) 
                        return false;

                    return si.Index == _vi.ScanSelectList;
                });
            }

            // Clears the value first, then selects the entry whose byte equals AnalogBandWidth.
            // For example, 1 selects "25K" and 0 selects "12.5K".
            uc_BandWidth.Value = null;
            uc_BandWidth.SetDDLValue(a => 
            {

                var bw = a as BandWidthInfo;
                return bw != null && bw.Value == _vi.AnalogBandWidth;
            });

            uc_anaEmergencySys.Value = null;
            // An EmergencySys of 0 matches the blank entry with Index 0 that BindEmergencySys puts
            // first.
            uc_anaEmergencySys.SetDDLValue(a => 
            {
                var emergsys = a as DigitEmergencySystemInfo;
                return emergsys != null && emergsys.Index == _vi.EmergencySys;
            });

            // List position n holds the number n (see BindPttId). For example, PttIdIdx 5 selects
            // position 5, which shows 5, and 0 means no ID.
            if (_vi.PttIdIdx == 0)
            {
                ucCoPttId.Value = null;
            }
            else
            {
                ucCoPttId.SetDDLIndex(_vi.PttIdIdx);
            }

            uc_PttStrategy.SetDDLValue(a => 
            {
                
                var ps = a as PttStrategyInfo;
                return ps != null && ps.Value == _vi.PttStrategy;
            });



            // Any type code above DCS is treated as None. DCS with AnalogTxDcsInvert set to 1
            // becomes code 3, so the tone control shows inverted DCS as its own choice.
            var txct = _vi.AnalogTxCtdcsType;
            if (txct > (byte)CtDcsType.DCS)
                txct = (byte)CtDcsType.None;
            if (txct == (byte)CtDcsType.DCS && _vi.AnalogTxDcsInvert == 1)
                txct = 3;

            switch (txct)
            {
                // With None, the stored tone is passed as an Index with type 0. All other types
                // pass it as an OValue and record the control's first sub value.
                case (byte)CtDcsType.None: this.uc_TxCtcssCdcss.SetValue(0, _vi.AnalogTxCtdcs, ValueType.Index); break;
                case (byte)CtDcsType.CTCSS: this.uc_TxCtcssCdcss.SetValue(txct, _vi.AnalogTxCtdcs, ValueType.OValue); uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first; break;
                case (byte)CtDcsType.DCS: this.uc_TxCtcssCdcss.SetValue(txct, _vi.AnalogTxCtdcs, ValueType.OValue); uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first; break;
                case (byte)3: this.uc_TxCtcssCdcss.SetValue(txct, _vi.AnalogTxCtdcs, ValueType.OValue); uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first; break;
            }



            // Same normalization as the Tx side, but it uses the Rx type, value and invert fields.
            var rxct = _vi.AnalogRxCtdcsType;
            if (rxct > (byte)CtDcsType.DCS)
                rxct = (byte)CtDcsType.None;
            if (rxct == (byte)CtDcsType.DCS && _vi.AnalogRxDcsInvert == 1)
                rxct = 3;
            switch (rxct)
            {
                case (byte)CtDcsType.None: uc_RxCtcssCdcss.SetValue(rxct, _vi.AnalogRxCtdcs, ValueType.Index); break;
                case (byte)CtDcsType.CTCSS: uc_RxCtcssCdcss.SetValue(rxct, _vi.AnalogRxCtdcs, ValueType.OValue); uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first; break;
                case (byte)CtDcsType.DCS: uc_RxCtcssCdcss.SetValue(rxct, _vi.AnalogRxCtdcs, ValueType.OValue); uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first; break;
                case (byte)3: uc_RxCtcssCdcss.SetValue(rxct, _vi.AnalogRxCtdcs, ValueType.OValue); uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first; break;
            }


            // Compares by byte Value. A null or non-LangchangeAbleText item gives null, which
            // never equals the int.
            uc_SignalType.SetDDLValue(a =>
            {
                int? v1 = (a as LangchangeAbleText<byte>)?.Value;
                int v2 = vi.SignalType;
                return v1 == v2;
            });
        }

        public void ucTxCtcssShow(string str1)
        {
            this.uc_TxCtcssCdcss.SetValue_uc_Sub(str1);
        }

        public void ucRxCtcssShow(string str1)
        {
            this.uc_RxCtcssCdcss.SetValue_uc_Sub(str1);
        }

        /// <summary>
        /// Runs on every bind. The two ResetValue calls clear any tone shown for the previous VFO
        /// before BindVFOs sets the new one.
        /// </summary>
        void InitDDLs()
        {
            BindScanlist();
            BindEmergencySys();
            BindBandWidthInfo();
            BindPttId();
            BindPttStrategy();

            uc_SignalType.SetItems(SignalTypeList);
            this.uc_TxCtcssCdcss.ResetValue();
            this.uc_RxCtcssCdcss.ResetValue();
        }

        /// <summary>
        /// Returns without calling SetItems when there is no open file or no scan list module, so
        /// the dropdown keeps whatever items it had before.
        /// </summary>
        private void BindScanlist()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
                return;
            _scanlistData = file.Data.Get<ModuleDataScanList>(
                (byte)ModuleType.ScanList);
            if (_scanlistData == null)
                return;
            var l = _scanlistData.List.Select(a => (object)a).ToList();

            // Position 0 is a blank entry. Choosing it makes BindValues store scanning as off,
            // because the entry is not a ScanListInfo.
            l.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = " ",
                TextToken = "AnChannel.ScanList.ValueEmpty"
            });

            uc_ScanList.SetItems(l);
        }

        void BindBandWidthInfo()
        {
            uc_BandWidth.SetItems(BandWidthInfo.Values.Select(a => (object)a).ToList());
        }

        /// <summary>
        /// Builds 33 items: a blank placeholder at position 0, then the boxed ints 1 to 32. Each
        /// position therefore equals the number it shows.
        /// </summary>
        void BindPttId()
        {
            List<object> pttIdList = new List<object>();
            pttIdList.Insert(0, new LangchangeAbleText<byte>()
            {
                Value = 0,
                Text = " ",
                TextToken = "AnChannel.PttId.ValueEmpty"
            });
            for (int i = 1; i <= 32; i++)
            {
                pttIdList.Add((object)i);
            }
            ucCoPttId.SetItems(pttIdList);
        }

        private void BindPttStrategy() 
        {
            uc_PttStrategy.SetItems(PttStrategyInfo.AnaAllItem);
        }

        /// <summary>
        /// Fields whose control has no usable selection are handled two ways: bandwidth and
        /// emergency system are left as they were, while the others are set to 0.
        /// </summary>
        public void BindValues()
        {
            // Scanning is stored as on only when the box is checked and a real scan list is
            // chosen. The placeholder or no selection gives ScanEnable 0 and ScanSelectList 0.
            if (uc_ScanEnable.ValueOn)
            {
                ScanListInfo si;
                var sc = uc_ScanList.Value;
                if (sc != null && (si = sc as ScanListInfo) != null)
                {
                    _vi.ScanEnable = 1;
                    _vi.ScanSelectList = si.Index;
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
            

            BandWidthInfo bw;
            if (uc_BandWidth.Value != null && (bw 
                = uc_BandWidth.Value as BandWidthInfo) != null)
                _vi.AnalogBandWidth = bw.Value;
            var pttId = ucCoPttId.Value;
            // Null or the language-aware placeholder gives 0. Otherwise the selected int 1–32 is
            // converted to a byte, and any conversion failure also gives 0.
            if (pttId == null || pttId is ILanguageChangeAble)
                _vi.PttIdIdx = 0;
            else
            {
                try
                {
                    _vi.PttIdIdx = Convert.ToByte(ucCoPttId.Value);
                }
                catch
                {
                    _vi.PttIdIdx = 0;
                }
            }

            DigitEmergencySystemInfo emergsys;
            if (uc_anaEmergencySys.Value != null && (emergsys 
                = uc_anaEmergencySys.Value as DigitEmergencySystemInfo) != null)
                _vi.EmergencySys = emergsys.Index;
            // No selection, or an item that is not a PttStrategyInfo, stores 0.
            var strategy = uc_PttStrategy.Value;
            if (strategy == null)
                _vi.PttStrategy = 0;
            else
            {
                PttStrategyInfo ps = strategy as PttStrategyInfo;
                if (ps != null)
                    _vi.PttStrategy = ps.Value;
                else
                    _vi.PttStrategy = 0;
            }

            // An exception in the tone or signal-type steps shows an error box and stops the rest
            // of the block. Fields already assigned before the exception keep their new values.
            try
            {
                #region 动态CTCSS,DCS类型

                var v = uc_TxCtcssCdcss.GetValue();
                var txctcss = v.Item2;
                // Type 3 is written back as DCS with AnalogTxDcsInvert 1, reversing the mapping in
                // BindVFOs. Only CTCSS keeps the P1/P2 parameters; every other type sets them to
                // 0.
                switch (v.Item1)
                {
                    case (byte)CtDcsType.None:
                        {
                            _vi.AnalogTxCtdcsType = (byte)CtDcsType.None;
                            _vi.AnalogTxCtdcs = 0;
                            _vi.AnalogTxDcsInvert = 0;
                            _vi.AnalogTxCtcPara1 = 0;
                            _vi.AnalogTxCtcPara2 = 0;
                        }
                        break;
                    case (byte)CtDcsType.CTCSS:
                        {
                            _vi.AnalogTxCtdcsType = (byte)CtDcsType.CTCSS;
                            _vi.AnalogTxDcsInvert = 0;
                            _vi.AnalogTxCtdcs = txctcss.GetFinalValueToWrite(ValueType.OValue);
                            _vi.AnalogTxCtcPara1 = txctcss.P1;
                            _vi.AnalogTxCtcPara2 = txctcss.P2;
                        }
                        break;
                    case (byte)CtDcsType.DCS:
                        {
                            _vi.AnalogTxCtdcsType = (byte)CtDcsType.DCS;
                            _vi.AnalogTxDcsInvert = 0;
                            _vi.AnalogTxCtdcs = txctcss.GetFinalValueToWrite(ValueType.OValue);
                            _vi.AnalogTxCtcPara1 = 0;
                            _vi.AnalogTxCtcPara2 = 0;
                        }
                        break;
                    case (byte)3:
                        {
                            _vi.AnalogTxCtdcsType = (byte)CtDcsType.DCS;
                            _vi.AnalogTxDcsInvert = 1;
                            _vi.AnalogTxCtdcs = txctcss.GetFinalValueToWrite(ValueType.OValue);
                            _vi.AnalogTxCtcPara1 = 0;
                            _vi.AnalogTxCtcPara2 = 0;
                        }
                        break;
                }


                v = uc_RxCtcssCdcss.GetValue();
                var rxctcss = v.Item2;
                // The Rx side has no CTC parameter fields, so only type, invert flag and tone
                // value are written. None sets the value to 0.
                switch (v.Item1)
                {
                    case (byte)CtDcsType.None: 
                        {
                            _vi.AnalogRxCtdcsType = (byte)CtDcsType.None;
                            _vi.AnalogRxDcsInvert = 0;
                            _vi.AnalogRxCtdcs = 0;
                        }
                        break;
                    case (byte)CtDcsType.CTCSS: 
                        {
                            _vi.AnalogRxCtdcsType = (byte)CtDcsType.CTCSS;
                            _vi.AnalogRxDcsInvert = 0;
                            _vi.AnalogRxCtdcs = rxctcss.GetFinalValueToWrite(ValueType.OValue);
                        }
                        break;
                    case (byte)CtDcsType.DCS: 
                        {
                            _vi.AnalogRxCtdcsType = (byte)CtDcsType.DCS;
                            _vi.AnalogRxDcsInvert = 0;
                            _vi.AnalogRxCtdcs = rxctcss.GetFinalValueToWrite(ValueType.OValue);
                        }
                        break;
                    case (byte)3: 
                        {
                            _vi.AnalogRxCtdcsType = (byte)CtDcsType.DCS;
                            _vi.AnalogRxDcsInvert = 1;
                            _vi.AnalogRxCtdcs = rxctcss.GetFinalValueToWrite(ValueType.OValue);
                        }
                        break;
                }
                #endregion

                // No selection stores signal type 0, which is the first entry of SignalTypeList.
                var signalType = uc_SignalType.Value as LangchangeAbleText<byte>;
                _vi.SignalType = (signalType == null ? (byte)0 : signalType.Value);
            }
            catch (Exception ex)
            {
                MessageBoxEx.Error("G.Error", ex.Message);
            }
            
        }

        /// <summary>
        /// Lists only the systems whose AnaOrDig is 1, after a blank Index 0 entry. Like
        /// BindScanlist, it returns early when there is no file or module.
        /// </summary>
        private void BindEmergencySys()
        {
            CpsFile file = App.Instance.CurrentFile;
            if (file == null)
                return;
            ModuleDataDigitEmergencySystem data = file.Data.Get<ModuleDataDigitEmergencySystem>(
                (byte)ModuleType.DigitEmergencySystem);
            if (data == null)
                return;

            IEnumerable<DigitEmergencySystemInfo> sysinfos = from sys in data.SystemInfoList
                                                             where sys.AnaOrDig == 1
                                                             select sys;

            List<DigitEmergencySystemInfo> sysinfoAll = new List<DigitEmergencySystemInfo>();
            sysinfoAll.Add(new DigitEmergencySystemInfo
            {
                Index = 0,
                Name = " "
            });
            sysinfoAll.AddRange(sysinfos);
            uc_anaEmergencySys.SetItems(sysinfoAll);
        }

        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Titles are looked up again through each control's title token. The PTT strategy list is
        /// rebound after PttStrategyInfo.ChangeLanguages so that the dropdown shows the new texts.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            uc_BandWidth.ValueTitle = lang.GetString(uc_BandWidth.ValueTitleLangToken);
            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");
            uc_anaEmergencySys.ValueTitle = lang.GetString(uc_anaEmergencySys.ValueTitleLangToken);
            uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
            ucCoPttId.ValueTitle = lang.GetString(ucCoPttId.ValueTitleLangToken);
            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
            uc_SignalType.ValueTitle = lang.GetString(uc_SignalType.ValueTitleLangToken);
            PttStrategyInfo.ChangeLanguages(lang);
            BindPttStrategy();
            gb_Yayin.Text = lang.GetString("AnChannel.CTCSS");
            // SignalTypeList is static, so this changes the texts for every instance of the
            // control.
            SignalTypeList.ForEach(a => a.ChangeLanguage(lang));
        }

        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Passes both tone controls to the Tx control's method, which carries out the copy
            // between them. The designer hides this button.
            uc_TxCtcssCdcss.btn_Right_SetValue(this.uc_TxCtcssCdcss, this.uc_RxCtcssCdcss);
        }

        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
            uc_TxCtcssCdcss.btn_Left_SetValue(this.uc_TxCtcssCdcss, this.uc_RxCtcssCdcss);
        }

        /// <summary>
        /// The dropdown displays Desc through ToString, and BindValues stores Value. Values is
        /// created once and shared by all instances.
        /// </summary>
        class BandWidthInfo
        {
            public static List<BandWidthInfo> Values { get; }

            static BandWidthInfo()
            {
                Values = new List<BandWidthInfo>()
                {
                    new BandWidthInfo(){Value = 0, Desc = "12.5K"},
                    new BandWidthInfo(){Value = 1, Desc = "25K"}
                };
            }

            public byte Value { get; set; }
            public string Desc { get; set; }

            public override string ToString()
            {
                return this.Desc;
            }
        }

        /// <summary>
        /// The byte Value is what BindVFOs matches against and BindValues stores in SignalType.
        /// Text is the default label until ChangeLanguage replaces it.
        /// </summary>
        private static readonly List<LangchangeAbleText<byte>> SignalTypeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>
            {
                    Text="无",
                    TextToken="AnChannel.SignalTypeList.0",
                    Value=0
            },
            new LangchangeAbleText<byte>
            {
                    Text="DTMF",
                    TextToken="AnChannel.SignalTypeList.1",
                    Value=1
            }
        };
    }
}
