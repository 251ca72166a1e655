/*
 * Edits the analog channels of the open file one at a time, paging through a list of ChannelData.
 * BindChannels fills the dropdowns from the file's scan-list, emergency-system and PTT data, and
 * BindChannel then copies one channel's fields into the controls. BindValues writes the controls
 * back into that same ChannelData object, so edits land in the list the caller passed in. OK, Next
 * and Prev each call BindValues first and stop if it rejects the name; only then do they rebind,
 * with OK raising OnOk and Next or Prev raising OnRefresh. Within this control, the
 * offset-direction, step and signal-type lists are filled only in ChangeLanguage, so it must run
 * before BindChannel can select any of those items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// Implements ILanguageChangeAble, so its titles, help texts and translated dropdown lists are
    /// refreshed through ChangeLanguage.
    /// </summary>
    internal class UcChannelAn : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Set from the tone control's uc_Sub_first after a CTCSS, DCS or inverted-DCS transmit
        /// tone is loaded; a channel with no tone leaves the value it already had.
        /// </summary>
        public string uc_TxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// The receive counterpart of uc_TxCtcssCdcss_First, following the same rule.
        /// </summary>
        public string uc_RxCtcssCdcss_First { get; private set; }
        /// <summary>
        /// The list that Prev and Next page through; CurrentIndex points into it.
        /// </summary>
        public List<ChannelData> Channels { get; private set; }
        /// <summary>
        /// The list searched for duplicate names when the name text changes.
        /// </summary>
        public List<ChannelData> chs { get; private set; }
        /// <summary>
        /// The channel being edited. BindValues writes into this object, and the SetDDLValue
        /// lambdas in BindChannel compare against it.
        /// </summary>
        private ChannelData _ci;
        /// <summary>
        /// Zero-based position of _ci in Channels, set at the end of BindChannel.
        /// </summary>
        public int CurrentIndex { get; private set; }
        /// <summary>
        /// Cached by BindScanlist; stays null when no file or no scan-list module exists.
        /// </summary>
        private ModuleDataScanList _scanlistData;

        /// <summary>
        /// Raised after OK has stored the values and rebound the channel, and also by the close
        /// button without storing anything.
        /// </summary>
        public event EventHandler OnOk;
        //信道类型
        private static readonly List<LangchangeAbleText<byte>> SignalTypeList = new List<LangchangeAbleText<byte>>()
        {
            new LangchangeAbleText<byte>{Text="无",TextToken="AnChannel.SignalTypeList.0",Value=0},
            new LangchangeAbleText<byte>{Text="DTMF",TextToken="AnChannel.SignalTypeList.1",Value=1}
        };

        public UcChannelAn()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised after Next or Prev has stored the current channel and bound the neighbouring one.
        /// </summary>
        public event EventHandler OnRefresh;
        /// <summary>
        /// Entry point. cs is the page list and index the channel to show, which must be a valid
        /// index into cs or Channels[index] throws; Chs is used only for the duplicate-name check.
        /// </summary>
        public void BindChannels(List<ChannelData> cs, int index, List<ChannelData> Chs)
        {
            Channels = cs;
            chs = Chs;
            // The PTT ID dropdown is shown only when the file's Macros module is enabled.
            ucCoPttId.Visible = App.Instance.CurrentFile.Data.Header.ModulesInfo[(int)ModuleType.Macros].Enable;
            var edition = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            // The lists are rebuilt before binding so that BindChannel selects among current
            // items, and the tone controls are reset so nothing is left over from the previous
            // channel.
            InitDDLs();
            Channels = cs;
            chs = Chs;

            BindChannel(Channels[index], index);
        }
        /// <summary>
        /// 设置TxCtcss显示值
        /// </summary>
        public void ucTxCtcssShow(string str1)
        {
            // Pushes the given text into the transmit tone control's sub-value display.
            this.uc_TxCtcssCdcss.SetValue_uc_Sub(str1);
        }
        /// <summary>
        /// 设置RxCtcss显示值
        /// </summary>
        public void ucRxCtcssShow(string str1)
        {
            // Pushes the given text into the receive tone control's sub-value display.
            this.uc_RxCtcssCdcss.SetValue_uc_Sub(str1);
        }
        /// <summary>
        /// 初始化联动列表
        /// </summary>
        private void InitDDLs()
        {
            // Rebuilds every list that depends on the file's data; the offset, step and
            // signal-type lists are not built here.
            BindScanlist();
            BindBandWidthInfo();
            BindPttId();
            BindEmergencySys();
            BindPttStrategy();
            // Clears both tone editors before BindChannel loads the new channel's tones.
            uc_TxCtcssCdcss.ResetValue();
            uc_RxCtcssCdcss.ResetValue();
        }

        /// <summary>
        /// 幅值
        /// </summary>
        /// <param name="ci"></param>
        /// <param name="index"></param>
        private void BindChannel(ChannelData ci, int index)
        {
            // Assigned first because the matching lambdas below read _ci.
            _ci = ci;

            // Read here only for CHAN_NAME_LEN, which limits the name field.
            ModuleDataChannel ChannelCapacity = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7);
            ModuleDataBasicInfo bi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            
            // The limit is set before the name is loaded. BindValues also uses it as the GBK byte
            // limit, and the help text uses it at the end of this method.
            txt_Name.ValueMaxLen = ChannelCapacity.CHAN_NAME_LEN;
            txt_Name.Value = _ci.Name;
            // Stored as integers and shown divided by 1,000,000; a stored 438500000 appears as
            // 438.5. BindValues multiplies back.
            this.uc_Tx.Value = _ci.TxFreq / (decimal)1000000;
            this.uc_Rx.Value = _ci.RxFreq / (decimal)1000000;
            // Types 1, 2 and 3 choose the header icon; any other value keeps whatever image is
            // already shown.
            switch (_ci.Type)
            {
                case 1://ChanType.ANALOG:
                    this.pictureBox1.Image = Properties.Resources.ANA;
                    break;
                case 2://ChanType.PDT:
                    this.pictureBox1.Image = Properties.Resources.PDT;
                    break;
                case 3://ChanType.DMR:
                    this.pictureBox1.Image = Properties.Resources.dmr;
                    break;
            }
            this.uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
            if (_ci.ScanEnable == 0)
            {
                // When scanning is off, no list is selected. When it is on, only a ScanListInfo
                // whose Index equals ScanSelectList matches, because the blank first entry is not
                // a ScanListInfo.
                uc_ScanList.Value = null;
            }
            else
            {
                this.uc_ScanList.SetDDLValue(o =>
                {
                    var q = o as ScanListInfo;
                    if (q == null)
                    {
                        return false;

                    }
                    else
                    {
                        return q.Index == _ci.ScanSelectList;
                    }
                });

            }

            // Flags are stored as bytes where 1 means on; any other value shows as off.
            this.uc_Power.ValueOn = ci.Power == 1;
            this.uc_LoneWork.ValueOn = ci.LoneWork == 1;
            // Cleared before matching. Only AnalogBandWidth values 0 (12.5K) and 1 (25K) match a
            // BandWidthInfo item.
            uc_BandWidth.Value = null;
            //设置带宽
        
            this.uc_BandWidth.SetDDLValue(a =>
            {
                var q = a as BandWidthInfo;
                return q != null && q.Value == ci.AnalogBandWidth;
            });
  
            // The blank first entry added by BindEmergencySys has Index 0, so EmergencySys 0
            // selects it.
            this.uc_anaEmergencySys.SetDDLValue(a =>
            {
                var q = a as DigitEmergencySystemInfo;
                if (q == null)
                {
                    return false;

                }
                return q.Index == _ci.EmergencySys;
            });
            // 0 means no PTT ID. Otherwise the value is used as a list position, which matches the
            // number because the blank sits at position 0; for example, PttIdIdx 5 selects
            // position 5, which holds the item 5.
            if (_ci.PttIdIdx == 0)
            {
                ucCoPttId.Value = null;
            }
            else
            {
                ucCoPttId.SetDDLIndex(_ci.PttIdIdx);
            }
            this.uc_PttStrategy.SetDDLValue(a =>
            {
                var q = a as PttStrategyInfo;
                return q != null && q.Value == ci.PttStrategy;
            });
            
            //亚音CTCSS/CDCSS
            byte TempTxCTDCSType = ci.AnalogTxCtdcsType;
            // Normalises the stored type for the tone editor: types above DCS are treated as None,
            // and DCS with the invert flag becomes pseudo-type 3. For example, type DCS with
            // AnalogTxDcsInvert 1 is shown as 3, and BindValues maps 3 back to DCS plus invert.
            if (TempTxCTDCSType > (byte)CtDcsType.DCS)
            {
                TempTxCTDCSType = (byte)CtDcsType.None;
            }
            if (TempTxCTDCSType == (byte)CtDcsType.DCS && ci.AnalogTxDcsInvert == 1)
            {
                TempTxCTDCSType = 3;
            }
            switch (TempTxCTDCSType)
            {
                case (byte)CtDcsType.None:
                    // With no tone, the stored code is passed as an index with type 0.
                    this.uc_TxCtcssCdcss.SetValue(0, ci.AnalogTxCtdcs, ValueType.Index);
                    break;
                case (byte)CtDcsType.CTCSS:
                    this.uc_TxCtcssCdcss.SetValue(ci.AnalogTxCtdcsType, ci.AnalogTxCtdcs, ValueType.OValue);
                    this.uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case (byte)CtDcsType.DCS:
                    this.uc_TxCtcssCdcss.SetValue(ci.AnalogTxCtdcsType, ci.AnalogTxCtdcs, ValueType.OValue);
                    this.uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    // The inverted case passes the pseudo-type 3 itself, so the editor shows the
                    // inverted-DCS choice.
                    this.uc_TxCtcssCdcss.SetValue(TempTxCTDCSType, ci.AnalogTxCtdcs, ValueType.OValue);
                    this.uc_TxCtcssCdcss_First = this.uc_TxCtcssCdcss.uc_Sub_first;
                    break;
            }

            // Same normalisation as for transmit, using the receive type and invert flag.
            byte TempRxCTDCSType = ci.AnalogRxCtdcsType;

            if (TempRxCTDCSType > (byte)CtDcsType.DCS)
            {
                TempRxCTDCSType = (byte)CtDcsType.None;
            }
            if (TempRxCTDCSType == (byte)CtDcsType.DCS && ci.AnalogRxDcsInvert == 1)
            {
                TempRxCTDCSType = 3;
            }

            switch (TempRxCTDCSType)
            {
                case (byte)CtDcsType.None:
                    this.uc_RxCtcssCdcss.SetValue(TempRxCTDCSType, ci.AnalogRxCtdcs, ValueType.Index);
                    break;
                case (byte)CtDcsType.CTCSS:
                    this.uc_RxCtcssCdcss.SetValue(TempRxCTDCSType, ci.AnalogRxCtdcs, ValueType.OValue);
                    this.uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case (byte)CtDcsType.DCS:
                    this.uc_RxCtcssCdcss.SetValue(TempRxCTDCSType, ci.AnalogRxCtdcs, ValueType.OValue);
                    this.uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
                case 3:
                    this.uc_RxCtcssCdcss.SetValue(TempRxCTDCSType, ci.AnalogRxCtdcs, ValueType.OValue);
                    this.uc_RxCtcssCdcss_First = uc_RxCtcssCdcss.uc_Sub_first;
                    break;
            }



            // Offset frequency uses the same 1,000,000 scaling as the Tx and Rx frequencies.
            this.uc_OffsetFreqA.Value = _ci.OffsetFrequenry / (decimal)1000000;
            this.uc_cbbOffsetDirA.SetDDLValue(a =>
            {
                var q = a as VFOOffsetDir;
                return q != null && q.Value == _ci.OffsetDir;
            });
            this.uc_cbbStepA.SetDDLValue(a =>
            {
                var q = a as VFOStep;
                return q != null && q.Value == _ci.Step;
            });
            CurrentIndex = index;
            // The counter is one-based; index 0 of 10 channels shows "1 / 10", with Prev disabled
            // and Next enabled. With a single channel both buttons are disabled.
            this.lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, Channels.Count);
            this.btn_Next.Enabled = index < Channels.Count - 1;
            this.btn_Prev.Enabled = index > 0;
            // Matches against SignalTypeList items, which ChangeLanguage places in this dropdown.
            uc_SignalType.SetDDLValue(a =>
            {
                var q = a as LangchangeAbleText<byte>;
                return q != null && q.Value == ci.SignalType;
            });

            // Fills the {0} and {1} placeholders with half and all of ValueMaxLen; 32 gives 16 and
            // 32. Once replaced, later calls find no placeholders until ChangeLanguage reloads the
            // text from its token.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));
        }

        /// <summary>
        /// 扫描列表
        /// </summary>
        private void BindScanlist()
        {
            // With no open file or no scan-list module, the dropdown's existing items are left as
            // they are.
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }
            _scanlistData = file.Data.Get<ModuleDataScanList>((byte)ModuleType.ScanList);
            if (_scanlistData == null)
            {
                return;
            }
            // A blank item is put first so that no list can be chosen. It is not a ScanListInfo,
            // so choosing it makes BindValues switch scanning off.
            var ar = _scanlistData.List.Select(a => (object)a).ToList();
            ar.Insert(0, new LangchangeAbleText<ushort>
            {
                Value = 0,
                Text = " ",
                TextToken = "AnChannel.ScanList.ValueEmpty"

            });
            uc_ScanList.SetItems(ar);
        }

        /// <summary>
        /// Bandwidth choices for the dropdown. Value is the byte stored in AnalogBandWidth, and
        /// ToString supplies the text shown.
        /// </summary>
        private class BandWidthInfo
        {
            public static List<BandWidthInfo> Values { get; }
            static BandWidthInfo()
            {
                Values = new List<BandWidthInfo>
                {
                    new BandWidthInfo{Value = 0,Desc = "12.5K"},
                    new BandWidthInfo{Value = 1,Desc = "25K"},
                };
            }
            public byte Value { get; set; }
            public string Desc { get; set; }

            public override string ToString()
            {
                return Desc;
            }
        }
        /// <summary>
        /// 带宽列表
        /// </summary>
        private void BindBandWidthInfo()
        {
            // The dropdown takes a list of objects, so each item is cast.
            uc_BandWidth.SetItems(BandWidthInfo.Values.Select(a => (object)a).ToList());
        }
        /// <summary>
        /// PTT ID
        /// </summary>
        private void BindPttId()
        {
            // Builds a blank first entry followed by the boxed integers 1 to 32, so a list
            // position equals the PTT ID number that BindChannel selects.
            var ar = new List<object>();
            ar.Insert(0, new LangchangeAbleText<byte>
            {
                Value = 0,
                Text = " ",
                TextToken = "AnChannel.PttId.ValueEmpty"
            });
            for (var idx = 1; idx <= 32; idx++)
            {
                ar.Add(idx);
            }

            ucCoPttId.SetItems(ar);
        }

        /// <summary>
        /// 接入策略
        /// </summary>
        private void BindPttStrategy()
        {
            // Uses the analog set of strategies. ChangeLanguage calls this again after translating
            // them.
            uc_PttStrategy.SetItems(PttStrategyInfo.AnaAllItem);
        }
        /// <summary>
        /// 将界面上的值绑定到当前通道实体
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            uc_RxCtcssCdcss.GetValue();
            // If BindValues rejects the name, nothing is rebound and OnOk is not raised.
            if (!BindValues()) return;
            // Rebinding the same channel shows the values as stored, for example the trimmed name,
            // or scanning turned off when no list was chosen.
            BindChannel(Channels[CurrentIndex], CurrentIndex);
            OnOk?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Copies the controls into _ci. It returns false only for an empty or over-long name;
        /// errors in the tone, offset and signal-type section are shown in a message box, yet it
        /// still returns true, keeping the fields already written.
        /// </summary>
        private bool BindValues()
        {
            var name = txt_Name.Value.Trim();
            // An empty or all-space name is rejected before anything is written to _ci.
            if (name.Length == 0)
            {
                MessageBoxEx.Warn("ChannelModule.Editor.NameLenError", "ChannelModule.Editor.Warn");
                return false;
            }

            //note:要判断汉字或非汉字情况
            // The limit is the file's name field (ValueMaxLen, CHAN_NAME_LEN) in GBK bytes.
            if (Encoding.GetEncoding("GBK").GetBytes(name).Length > txt_Name.ValueMaxLen)
            {
                // Also reached when the byte count exceeds the limit; with a limit of 32, 16
                // Chinese characters (32 bytes) pass, but 17 characters (34 bytes) fail.
                MessageBoxEx.Warn("ChannelModule.Editor.NameLenError", "ChannelModule.Editor.Warn");
                return false;
            }
            _ci.Name = name;

            // The explicit decimal-to-uint conversion drops any fraction (438.5 becomes 438500000)
            // and throws OverflowException above uint.MaxValue. This statement sits outside the
            // try block below.
            _ci.TxFreq = (uint)(uc_Tx.Value * (decimal)1000000);

            _ci.RxFreq = (uint)(uc_Rx.Value * (decimal)1000000);

            // Scanning is stored as on only when the box is ticked and a real scan list is chosen;
            // otherwise both the flag and the list index are set to 0.
            if (uc_ScanEnable.ValueOn)
            {
                var si = uc_ScanList.Value as ScanListInfo;
                if (si != null)
                {
                    _ci.ScanEnable = 1;
                    _ci.ScanSelectList = si.Index;
                }
                else
                {
                    _ci.ScanEnable = 0;
                    _ci.ScanSelectList = 0;
                }
            }
            else
            {
                _ci.ScanEnable = 0;
                _ci.ScanSelectList = 0;
            }

            _ci.Power = uc_Power.ValueOn ? (byte)1 : (byte)0;
            _ci.LoneWork = uc_LoneWork.ValueOn ? (byte)1 : (byte)0;

            // When no bandwidth item is selected, the channel keeps its previous AnalogBandWidth.
            if (uc_BandWidth.Value != null)
            {
                var bi = uc_BandWidth.Value as BandWidthInfo;
                if (bi != null)
                {
                    _ci.AnalogBandWidth = bi.Value;
                }

            }
            // The blank placeholder ends up as 0, either through the ILanguageChangeAble test or
            // through the catch when Convert.ToByte cannot convert it; an integer item from 1 to
            // 32 is stored as is.
            var pttId = ucCoPttId.Value;
            if (pttId == null || pttId is ILanguageChangeAble)
            {
                _ci.PttIdIdx = 0;
            }
            else
            {
                try
                {
                    _ci.PttIdIdx = Convert.ToByte(ucCoPttId.Value);
                }
                catch
                {
                    _ci.PttIdIdx = 0;
                }
            }

            // The blank entry has Index 0, so choosing it stores the same value as having no
            // selection.
            if (uc_anaEmergencySys.Value == null)
            {
                _ci.EmergencySys = 0;
            }
            else
            {
                _ci.EmergencySys = (byte)(uc_anaEmergencySys.Value is DigitEmergencySystemInfo cs1 ? cs1.Index : 0);
            }


            // No selection, or an item that is not a PttStrategyInfo, stores 0.
            var po = uc_PttStrategy.Value;
            if (po == null)
            {
                _ci.PttStrategy = 0;
            }
            else
            {
                var pi = po as PttStrategyInfo;
                if (pi != null)
                {
                    _ci.PttStrategy = pi.Value;
                }
                else
                {
                    _ci.PttStrategy = 0;
                }
            }
            try
            {
                //亚音CTCSS/CDCSS
                var txctdcsVal = uc_TxCtcssCdcss.GetValue();

                // Item1 is the editor's type, where 3 stands for inverted DCS. CTCSS parameters P1
                // and P2 are kept only for CTCSS; the other types zero them, and None also zeroes
                // the tone code.
                switch (txctdcsVal.Item1)
                {
                    case (byte)CtDcsType.None://NONE
                        _ci.AnalogTxCtdcsType = (byte)CtDcsType.None;
                        _ci.AnalogTxCtdcs = 0;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtcPara1 = 0;
                        _ci.AnalogTxCtcPara2 = 0;
                        break;
                    case (byte)CtDcsType.CTCSS://CTC
                        _ci.AnalogTxCtdcsType = (byte)CtDcsType.CTCSS;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtdcs = txctdcsVal.Item2.GetFinalValueToWrite(ValueType.OValue);
                        _ci.AnalogTxCtcPara1 = txctdcsVal.Item2.P1;
                        _ci.AnalogTxCtcPara2 = txctdcsVal.Item2.P2;
                        break;
                    case (byte)CtDcsType.DCS://CDC
                        _ci.AnalogTxCtdcsType = (byte)CtDcsType.DCS;
                        _ci.AnalogTxDcsInvert = 0;
                        _ci.AnalogTxCtdcs = txctdcsVal.Item2.GetFinalValueToWrite(ValueType.OValue);
                        _ci.AnalogTxCtcPara1 = 0;
                        _ci.AnalogTxCtcPara2 = 0;
                        break;
                    case 3://DCS
                        _ci.AnalogTxCtdcsType = (byte)CtDcsType.DCS;
                        _ci.AnalogTxDcsInvert = 1;
                        _ci.AnalogTxCtdcs = txctdcsVal.Item2.GetFinalValueToWrite(ValueType.OValue);
                        _ci.AnalogTxCtcPara1 = 0;
                        _ci.AnalogTxCtcPara2 = 0;
                        break;
                }

                // Receive follows the same mapping as transmit, but has no CTCSS parameter fields.
                var rxctdcsVal = uc_RxCtcssCdcss.GetValue();
                var rxTone = rxctdcsVal.Item2;
                switch (rxctdcsVal.Item1)
                {
                    case (byte)CtDcsType.None://NONE
                        _ci.AnalogRxCtdcsType = (byte)CtDcsType.None;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = 0;
                        break;
                    case (byte)CtDcsType.CTCSS://CTC
                        _ci.AnalogRxCtdcsType = (byte)CtDcsType.CTCSS;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = rxTone.GetFinalValueToWrite(ValueType.OValue);

                        break;
                    case (byte)CtDcsType.DCS://CDC
                        _ci.AnalogRxCtdcsType = (byte)CtDcsType.DCS;
                        _ci.AnalogRxDcsInvert = 0;
                        _ci.AnalogRxCtdcs = rxTone.GetFinalValueToWrite(ValueType.OValue);
                        break;
                    case 3://DCS
                        _ci.AnalogRxCtdcsType = (byte)CtDcsType.DCS;
                        _ci.AnalogRxDcsInvert = 1;
                        _ci.AnalogRxCtdcs = rxTone.GetFinalValueToWrite(ValueType.OValue);
                        break;
                }

                //差频
                _ci.OffsetFrequenry = (uint)(uc_OffsetFreqA.Value * (decimal)1000000);
                // A missing direction or step selection stores 0.
                var vd = uc_cbbOffsetDirA.Value as VFOOffsetDir;
                _ci.OffsetDir = vd == null ? (byte)0 : vd.Value;
                var st = uc_cbbStepA.Value as VFOStep;
                _ci.Step = st == null ? (byte)0 : st.Value;
                //信道类型
                var li = uc_SignalType.Value as LangchangeAbleText<byte>;
                _ci.SignalType = li == null ? (byte)0 : li.Value;
            }
            catch (Exception ex)
            {
                // The message only reports the failure; the method still returns true.
                MessageBoxEx.Error("G.Error", ex.Message);
            }
            return true;
        }
        /// <summary>
        /// 紧急报警系统
        /// </summary>
        private void BindEmergencySys()
        {
            // Fills the emergency dropdown from the file. With no file or module, the existing
            // items are kept.
            var file = App.Instance.CurrentFile;
            if (file == null)
            {
                return;
            }
            var diges = file.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySystem);
            if (diges == null)
            {
                return;
            }
            // Only systems with AnaOrDig equal to 1 are offered on this analog editor.
            var analogSystems = diges.SystemInfoList.Where(sys =>
             {
                 if (sys.AnaOrDig == 1)
                 {
                     return true;
                 }
                 else
                 {
                     return false;
                 }
             });
            var items = new List<DigitEmergencySystemInfo>();
            // The blank first entry has Index 0, which is the value BindChannel and BindValues use
            // for "no system".
            items.Add(new DigitEmergencySystemInfo { Index = 0, Name = " " });
            items.AddRange(analogSystems);
            uc_anaEmergencySys.SetItems(items);
        }
        /// <summary>
        /// 扫描使能
        /// </summary>
        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {
            // The list can be edited only while scanning is ticked; the designer starts it
            // disabled.
            uc_ScanList.Enabled = uc_ScanEnable.ValueOn;
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The current panel is written back before moving, so edits carry over when stepping;
            // a refused name keeps the editor on the current channel.
            if (!BindValues()) return;
            int idx = CurrentIndex + 1;
            // A guard in addition to the button's Enabled state, which BindChannel sets.
            if (idx >= Channels.Count)
            {
                return;
            }
            BindChannel(Channels[idx], idx);
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        private void btn_Prev_Click(object sender, EventArgs e)
        {
            // Stores the current panel first, as Next does, and stays put if the name is rejected.
            if (!BindValues()) return;
            var idx = CurrentIndex - 1;
            if (idx < 0)
            {
                return;
            }
            BindChannel(Channels[idx], idx);
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Shared by the close icon and the Close button. It hides the parent without calling
        /// BindValues, so unsaved edits are not written, but it still raises OnOk.
        /// </summary>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            Parent?.Hide();
            OnOk?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Offset directions; Value is the byte stored in OffsetDir. Change retranslates the shared
        /// static items in place.
        /// </summary>
        private class VFOOffsetDir : LangchangeAbleText<byte>
        {
            public static readonly List<VFOOffsetDir> VFOOffsetDirs = new List<VFOOffsetDir>()
            {
                new VFOOffsetDir(){Value=0,Text="无",TextToken="VFOModule.VFOOFFsetDirs.0"},
                new VFOOffsetDir(){Value=1,Text="+",TextToken="+"},
                new VFOOffsetDir(){Value=2,Text="-",TextToken="-"}
            };

            public static void Change(I18n lang)
            {
                VFOOffsetDirs.ForEach(a =>
                {
                    a.ChangeLanguage(lang);
                });
            }
        }
        /// <summary>
        /// Step choices; Value (0 to 7) is the byte stored in Step, and each item's text is its
        /// step size.
        /// </summary>
        private class VFOStep : LangchangeAbleText<byte>
        {
            public static readonly List<VFOStep> VFOSteps = new List<VFOStep>()
            {
                new VFOStep(){Value=0,Text="2.5K",TextToken="2.5K"},
                new VFOStep(){Value=1,Text="5K",TextToken="5K"},
                new VFOStep(){Value=2,Text="6.25K",TextToken="6.25K"},
                new VFOStep(){Value=3,Text="10K",TextToken="10K"},
                new VFOStep(){Value=4,Text="12.5K",TextToken="12.5K"},
                new VFOStep(){Value=5,Text="20K",TextToken="20K"},
                new VFOStep(){Value=6,Text="30K",TextToken="30K"},
                new VFOStep(){Value=7,Text="50K",TextToken="50K"}
            };

            public static void Change(I18n lang)
            {
                VFOSteps.ForEach(a =>
                {
                    a.ChangeLanguage(lang);
                });
            }

        }
        /// <summary>
        /// Reloads all titles from their tokens. Because the help text is reset from its token, its
        /// {0}/{1} placeholders return for the next BindChannel to fill.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            txt_Name.ValueTitle = lang.GetString(txt_Name.ValueTitleLangToken);
            txt_Name.ValueHelpeText = lang.GetString(txt_Name.ValueTextLangToken);
            uc_Tx.ValueTitle = lang.GetString(uc_Tx.ValueTitleLangToken);
            uc_Rx.ValueTitle = lang.GetString(uc_Rx.ValueTitleLangToken);
            uc_BandWidth.ValueTitle = lang.GetString(uc_BandWidth.ValueTitleLangToken);
            uc_Power.ValueTitle = lang.GetString(uc_Power.ValueTitleLangToken);
            uc_Power.CheckBoxText = lang.GetString("AnChannel.Power.CheckText");
            uc_LoneWork.ValueTitle = lang.GetString(uc_LoneWork.ValueTitleLangToken);
            uc_LoneWork.CheckBoxText = lang.GetString("AnChannel.LoneWork.CheckText");
            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("AnChannel.ScanEnable.CheckText");
            uc_anaEmergencySys.ValueTitle = lang.GetString(uc_anaEmergencySys.ValueTitleLangToken);
            uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
            ucCoPttId.ValueTitle = lang.GetString(ucCoPttId.ValueTitleLangToken);
            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);
            uc_SignalType.ValueTitle = lang.GetString(uc_SignalType.ValueTitleLangToken);
            // The strategies are translated first and then rebound, so the dropdown shows the new
            // texts.
            PttStrategyInfo.ChangeLanguages(lang);
            BindPttStrategy();
            //信道类型
            SignalTypeList.ForEach(a => a.ChangeLanguage(lang));
            //分组Text
            tabPage1.Text = lang.GetString("Main.Config");
            gb_Freq.Text = lang.GetString("Main.Freq");
            gb_OffsetSetting.Text = lang.GetString("Main.OffsetSetting");//差频设置
            gb_Yayin.Text = lang.GetString("AnChannel.CTCSS");
            btn_OK.Text = lang.GetString("Main.OK");
            btn_Close.Text = lang.GetString("Main.Close");
            this.uc_OffsetFreqA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetFreq");
            this.uc_cbbStepA.ValueTitleLangToken = lang.GetString("VFOModule.Step");
            this.uc_cbbOffsetDirA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetDir");
            // These three dropdowns receive their items only here.
            this.uc_cbbOffsetDirA.SetItems(VFOOffsetDir.VFOOffsetDirs);
            this.uc_cbbStepA.SetItems(VFOStep.VFOSteps);
            //信道类型
            this.uc_SignalType.SetItems(SignalTypeList);

        }

        /// <summary>
        /// If another channel in chs has the same trimmed name but a different Index, the name is
        /// replaced with "Channel " followed by the one-based index; for an _ci.Index of 4 that is
        /// "Channel 5".
        /// </summary>
        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            var name = txt_Name.Value;
            var isexists = chs.Exists(a =>
            {
                return a.Name.Trim() == name.Trim();
            });
            ChannelData ch = chs.Find(a =>
            {
                return a.Name.Trim() == name.Trim();
            });
            if (ch != null && ch.Index != _ci.Index)
            {
                txt_Name.Value = "";
                txt_Name.Value = "Channel " + (_ci.Index + 1).ToString();
            }
        }

        /// <summary>
        /// 亚音Tx设置到Rx
        /// </summary>
        private void btn_Right_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Copies the transmit tone setting to the receive editor; the designer hides this
            // button.
            this.uc_TxCtcssCdcss.btn_Right_SetValue(this.uc_TxCtcssCdcss, this.uc_RxCtcssCdcss);
        }
        /// <summary>
        /// 亚音Rx设置到Tx
        /// </summary>
        private void btn_Left_CtcssCdcss_Click(object sender, EventArgs e)
        {
            // Copies the receive tone setting to the transmit editor.
            this.uc_TxCtcssCdcss.btn_Left_SetValue(this.uc_TxCtcssCdcss, this.uc_RxCtcssCdcss);
        }

        /// <summary>
        /// 发射频率赋给接收频率
        /// </summary>
        private void btn_Right_Hz_Click(object sender, EventArgs e)
        {

            // Copies the transmit frequency to receive; the designer also hides this button.
            this.uc_TxCtcssCdcss.btn_Right_SetHz(this.uc_Tx, this.uc_Rx);
        }

        /// <summary>
        /// Handles ValueChanged for both uc_Tx and uc_Rx. A value outside every inclusive [min,
        /// max] pair in FreqValueRange is reset to 400. With a range [400, 480], a value of 500
        /// becomes 400 while 450 is kept; if the range list is empty, every value is reset.
        /// </summary>
        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
            ModuleDataBasicInfo bi = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
            bool inRange = false;
            if (App.Instance.CurrentFile.Data.Bi.FreqValueRange.Count > 0)
            {
                foreach (var item in bi.FreqValueRange)
                {
                    if ((sender as ucNumberPresentation).Value >= item[0] && (sender as ucNumberPresentation).Value <= item[1])
                    {
                        inRange = true;
                    }
                }
            }
            if (inRange)
            {
                return;
            }
            (sender as ucNumberPresentation).Value = (decimal)400;
        }

        protected override void Dispose(bool disposing)
        {
            // components is disposed only when managed resources are being released and it was
            // created.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the child controls. The offset group, the Tx-to-Rx frequency button
        /// and the Tx-to-Rx tone button start hidden, uc_Rx shares the Tx range handler, and
        /// txt_Name's maximum length is replaced in BindChannel.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Prev = new System.Windows.Forms.Button();
            this.btn_Next = new System.Windows.Forms.Button();
            this.lbl_Cnt = new System.Windows.Forms.Label();
            this.gb_Freq = new System.Windows.Forms.GroupBox();
            this.btn_Right_Hz = new System.Windows.Forms.Button();
            this.uc_Tx = new ucNumberPresentation();
            this.uc_Rx = new ucNumberPresentation();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_OffsetSetting = new System.Windows.Forms.GroupBox();
            this.uc_OffsetFreqA = new ucNumberPresentation();
            this.uc_cbbOffsetDirA = new ucComboBoxPresentation();
            this.uc_cbbStepA = new ucComboBoxPresentation();
            this.uc_BandWidth = new ucComboBoxPresentation();
            this.uc_Power = new ucCheck();
            this.uc_ScanEnable = new ucCheck();
            this.uc_ScanList = new ucComboBoxPresentation();
            this.ucCoPttId = new ucComboBoxPresentation();
            this.uc_PttStrategy = new ucComboBoxPresentation();
            this.uc_anaEmergencySys = new ucComboBoxPresentation();
            this.uc_SignalType = new ucComboBoxPresentation();
            this.uc_LoneWork = new ucCheck();
            this.gb_Yayin = new System.Windows.Forms.GroupBox();
            this.btn_Left_CtcssCdcss = new System.Windows.Forms.Button();
            this.btn_Right_CtcssCdcss = new System.Windows.Forms.Button();
            this.uc_RxCtcssCdcss = new uc_TxCtcssCdcss();
            this.uc_TxCtcssCdcss = new uc_TxCtcssCdcss();
            this.btn_Close = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.txt_Name = new ucTextPresentation();
            this.toolDescribe1 = new ToolDescribe();
            this.gb_Freq.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_OffsetSetting.SuspendLayout();
            this.gb_Yayin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_OK.Location = new System.Drawing.Point(269, 541);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new System.Drawing.Size(313, 34);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "确定(&O)";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Prev
            // 
            this.btn_Prev.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Prev.Location = new System.Drawing.Point(9, 541);
            this.btn_Prev.Name = "btn_Prev";
            this.btn_Prev.Size = new System.Drawing.Size(78, 34);
            this.btn_Prev.TabIndex = 1;
            this.btn_Prev.Text = "<-(&P)";
            this.btn_Prev.UseVisualStyleBackColor = true;
            this.btn_Prev.Click += new System.EventHandler(this.btn_Prev_Click);
            // 
            // btn_Next
            // 
            this.btn_Next.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Next.Location = new System.Drawing.Point(179, 541);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Size = new System.Drawing.Size(78, 34);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.Text = "->(&N)";
            this.btn_Next.UseVisualStyleBackColor = true;
            this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
            // 
            // lbl_Cnt
            // 
            this.lbl_Cnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_Cnt.Location = new System.Drawing.Point(93, 548);
            this.lbl_Cnt.Name = "lbl_Cnt";
            this.lbl_Cnt.Size = new System.Drawing.Size(80, 20);
            this.lbl_Cnt.TabIndex = 2;
            this.lbl_Cnt.Text = "- / -";
            this.lbl_Cnt.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gb_Freq
            // 
            this.gb_Freq.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Freq.Controls.Add(this.btn_Right_Hz);
            this.gb_Freq.Controls.Add(this.uc_Tx);
            this.gb_Freq.Controls.Add(this.uc_Rx);
            this.gb_Freq.Location = new System.Drawing.Point(3, 3);
            this.gb_Freq.Name = "gb_Freq";
            this.gb_Freq.Size = new System.Drawing.Size(685, 50);
            this.gb_Freq.TabIndex = 5;
            this.gb_Freq.TabStop = false;
            this.gb_Freq.Text = "频率";
            // 
            // btn_Right_Hz
            // 
            this.btn_Right_Hz.AutoSize = true;
            this.btn_Right_Hz.Location = new System.Drawing.Point(323, 16);
            this.btn_Right_Hz.Name = "btn_Right_Hz";
            this.btn_Right_Hz.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_Hz.TabIndex = 5;
            this.btn_Right_Hz.Text = "->";
            this.btn_Right_Hz.UseVisualStyleBackColor = true;
            this.btn_Right_Hz.Visible = false;
            this.btn_Right_Hz.Click += new System.EventHandler(this.btn_Right_Hz_Click);
            // 
            // uc_Tx
            // 
            this.uc_Tx.DecimalPlaces = 6;
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Tx.Location = new System.Drawing.Point(5, 15);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(319, 30);
            this.uc_Tx.TabIndex = 4;
            this.uc_Tx.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Tx.ValueMax = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.uc_Tx.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Tx.ValueReadOnly = false;
            this.uc_Tx.ValueText = "请设置发送频率";
            this.uc_Tx.ValueTextLangToken = null;
            this.uc_Tx.ValueTitle = "发送频率";
            this.uc_Tx.ValueTitleLangToken = "AnChannel.TxFreq";
            this.uc_Tx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            this.uc_Rx.DecimalPlaces = 6;
            this.uc_Rx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Rx.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_Rx.Location = new System.Drawing.Point(356, 13);
            this.uc_Rx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Rx.Name = "uc_Rx";
            this.uc_Rx.Size = new System.Drawing.Size(319, 30);
            this.uc_Rx.TabIndex = 4;
            this.uc_Rx.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Rx.ValueMax = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.uc_Rx.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Rx.ValueReadOnly = false;
            this.uc_Rx.ValueText = "请设置接收频率";
            this.uc_Rx.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_Rx.ValueTitle = "接收频率";
            this.uc_Rx.ValueTitleLangToken = "AnChannel.RxFreq";
            this.uc_Rx.ValueChanged += new System.EventHandler(this.uc_Tx_ValueChanged);
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Location = new System.Drawing.Point(9, 62);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(715, 473);
            this.tabControl1.TabIndex = 16;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(707, 447);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "参数配置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.gb_Freq);
            this.flowLayoutPanel1.Controls.Add(this.gb_OffsetSetting);
            this.flowLayoutPanel1.Controls.Add(this.uc_BandWidth);
            this.flowLayoutPanel1.Controls.Add(this.uc_Power);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.ucCoPttId);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_anaEmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_SignalType);
            this.flowLayoutPanel1.Controls.Add(this.uc_LoneWork);
            this.flowLayoutPanel1.Controls.Add(this.gb_Yayin);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(701, 441);
            this.flowLayoutPanel1.TabIndex = 19;
            // 
            // gb_OffsetSetting
            // 
            this.gb_OffsetSetting.Controls.Add(this.uc_OffsetFreqA);
            this.gb_OffsetSetting.Controls.Add(this.uc_cbbOffsetDirA);
            this.gb_OffsetSetting.Controls.Add(this.uc_cbbStepA);
            this.gb_OffsetSetting.Location = new System.Drawing.Point(3, 59);
            this.gb_OffsetSetting.Name = "gb_OffsetSetting";
            this.gb_OffsetSetting.Size = new System.Drawing.Size(685, 95);
            this.gb_OffsetSetting.TabIndex = 66;
            this.gb_OffsetSetting.TabStop = false;
            this.gb_OffsetSetting.Text = "差频设置";
            this.gb_OffsetSetting.Visible = false;
            // 
            // uc_OffsetFreqA
            // 
            this.uc_OffsetFreqA.DecimalPlaces = 6;
            this.uc_OffsetFreqA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_OffsetFreqA.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_OffsetFreqA.Location = new System.Drawing.Point(0, 59);
            this.uc_OffsetFreqA.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_OffsetFreqA.Name = "uc_OffsetFreqA";
            this.uc_OffsetFreqA.Size = new System.Drawing.Size(319, 30);
            this.uc_OffsetFreqA.TabIndex = 50;
            this.uc_OffsetFreqA.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_OffsetFreqA.ValueMax = new decimal(new int[] { 999999999, 0, 0, 0 });
            this.uc_OffsetFreqA.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_OffsetFreqA.ValueReadOnly = false;
            this.uc_OffsetFreqA.ValueText = "";
            this.uc_OffsetFreqA.ValueTextLangToken = "Help.AnChannel.RxFreq";
            this.uc_OffsetFreqA.ValueTitle = "偏差频率";
            this.uc_OffsetFreqA.ValueTitleLangToken = "";
            // 
            // uc_cbbOffsetDirA
            // 
            this.uc_cbbOffsetDirA.CanEdit = false;
            this.uc_cbbOffsetDirA.DisplayMember = "";
            this.uc_cbbOffsetDirA.DropDownHeight = 106;
            this.uc_cbbOffsetDirA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbOffsetDirA.Location = new System.Drawing.Point(-1, 20);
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
            this.uc_cbbOffsetDirA.ValueTitleLangToken = "";
            // 
            // uc_cbbStepA
            // 
            this.uc_cbbStepA.CanEdit = false;
            this.uc_cbbStepA.DisplayMember = "";
            this.uc_cbbStepA.DropDownHeight = 106;
            this.uc_cbbStepA.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_cbbStepA.Location = new System.Drawing.Point(355, 21);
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
            this.uc_cbbStepA.ValueTitleLangToken = "";
            // 
            // uc_BandWidth
            // 
            this.uc_BandWidth.CanEdit = false;
            this.uc_BandWidth.DisplayMember = "";
            this.uc_BandWidth.DropDownHeight = 106;
            this.uc_BandWidth.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BandWidth.Location = new System.Drawing.Point(3, 161);
            this.uc_BandWidth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BandWidth.Name = "uc_BandWidth";
            this.uc_BandWidth.Size = new System.Drawing.Size(350, 30);
            this.uc_BandWidth.TabIndex = 13;
            this.uc_BandWidth.Value = null;
            this.uc_BandWidth.ValueEnable = true;
            this.uc_BandWidth.ValueMember = "";
            this.uc_BandWidth.ValueText = "宽带25K，窄带12.5K";
            this.uc_BandWidth.ValueTextLangToken = "Help.AnChannel.BandWidth";
            this.uc_BandWidth.ValueTitle = "信道间隔";
            this.uc_BandWidth.ValueTitleLangToken = "AnChannel.BandWidth";
            // 
            // uc_Power
            // 
            this.uc_Power.CheckBoxText = "高功率";
            this.uc_Power.Location = new System.Drawing.Point(359, 160);
            this.uc_Power.Name = "uc_Power";
            this.uc_Power.Size = new System.Drawing.Size(336, 30);
            this.uc_Power.TabIndex = 10;
            this.uc_Power.ValueCheckboxLangToken = null;
            this.uc_Power.ValueEnabled = true;
            this.uc_Power.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            this.uc_Power.ValueOn = false;
            this.uc_Power.ValueTextLangToken = "Help.AnChannel.Power";
            this.uc_Power.ValueTitle = "发射功率";
            this.uc_Power.ValueTitleLangToken = "AnChannel.Power";
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(3, 198);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(350, 30);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "自动扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "AnChannel.ScanEnable";
            this.uc_ScanEnable.CheckStateChanged += new System.EventHandler(this.uc_ScanEnable_CheckStateChanged);
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.Enabled = false;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanList.Location = new System.Drawing.Point(359, 199);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(336, 30);
            this.uc_ScanList.TabIndex = 12;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "AnChannel.ScanList";
            // 
            // ucCoPttId
            // 
            this.ucCoPttId.CanEdit = false;
            this.ucCoPttId.DisplayMember = "";
            this.ucCoPttId.DropDownHeight = 106;
            this.ucCoPttId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucCoPttId.Location = new System.Drawing.Point(3, 237);
            this.ucCoPttId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucCoPttId.Name = "ucCoPttId";
            this.ucCoPttId.Size = new System.Drawing.Size(350, 30);
            this.ucCoPttId.TabIndex = 17;
            this.ucCoPttId.Value = null;
            this.ucCoPttId.ValueEnable = true;
            this.ucCoPttId.ValueMember = "";
            this.ucCoPttId.ValueText = "";
            this.ucCoPttId.ValueTextLangToken = null;
            this.ucCoPttId.ValueTitle = "PTT ID 模板";
            this.ucCoPttId.ValueTitleLangToken = "AnChannel.PttId";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PttStrategy.Location = new System.Drawing.Point(359, 237);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(330, 30);
            this.uc_PttStrategy.TabIndex = 17;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "AnChannel.PttStrategy";
            // 
            // uc_anaEmergencySys
            // 
            this.uc_anaEmergencySys.CanEdit = false;
            this.uc_anaEmergencySys.DisplayMember = "";
            this.uc_anaEmergencySys.DropDownHeight = 106;
            this.uc_anaEmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_anaEmergencySys.Location = new System.Drawing.Point(3, 275);
            this.uc_anaEmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_anaEmergencySys.Name = "uc_anaEmergencySys";
            this.uc_anaEmergencySys.Size = new System.Drawing.Size(350, 30);
            this.uc_anaEmergencySys.TabIndex = 18;
            this.uc_anaEmergencySys.Value = null;
            this.uc_anaEmergencySys.ValueEnable = true;
            this.uc_anaEmergencySys.ValueMember = "";
            this.uc_anaEmergencySys.ValueText = "";
            this.uc_anaEmergencySys.ValueTextLangToken = null;
            this.uc_anaEmergencySys.ValueTitle = "紧急报警系统";
            this.uc_anaEmergencySys.ValueTitleLangToken = "AnChannel.EmergencySys";
            // 
            // uc_SignalType
            // 
            this.uc_SignalType.CanEdit = false;
            this.uc_SignalType.DisplayMember = "";
            this.uc_SignalType.DropDownHeight = 106;
            this.uc_SignalType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_SignalType.Location = new System.Drawing.Point(359, 275);
            this.uc_SignalType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_SignalType.Name = "uc_SignalType";
            this.uc_SignalType.Size = new System.Drawing.Size(330, 30);
            this.uc_SignalType.TabIndex = 67;
            this.uc_SignalType.Value = null;
            this.uc_SignalType.ValueEnable = true;
            this.uc_SignalType.ValueMember = "";
            this.uc_SignalType.ValueText = "";
            this.uc_SignalType.ValueTextLangToken = null;
            this.uc_SignalType.ValueTitle = "可选信道类型";
            this.uc_SignalType.ValueTitleLangToken = "AnChannel.SignalType";
            // 
            // uc_LoneWork
            // 
            this.uc_LoneWork.CheckBoxText = "启用";
            this.uc_LoneWork.Location = new System.Drawing.Point(3, 312);
            this.uc_LoneWork.Name = "uc_LoneWork";
            this.uc_LoneWork.Size = new System.Drawing.Size(319, 30);
            this.uc_LoneWork.TabIndex = 68;
            this.uc_LoneWork.ValueCheckboxLangToken = null;
            this.uc_LoneWork.ValueEnabled = true;
            this.uc_LoneWork.ValueHelpeText = "";
            this.uc_LoneWork.ValueOn = false;
            this.uc_LoneWork.ValueTextLangToken = "";
            this.uc_LoneWork.ValueTitle = "单独工作";
            this.uc_LoneWork.ValueTitleLangToken = "AnChannel.LoneWork";
            // 
            // gb_Yayin
            // 
            this.gb_Yayin.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_Yayin.Controls.Add(this.btn_Left_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.btn_Right_CtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_RxCtcssCdcss);
            this.gb_Yayin.Controls.Add(this.uc_TxCtcssCdcss);
            this.gb_Yayin.Location = new System.Drawing.Point(3, 348);
            this.gb_Yayin.Name = "gb_Yayin";
            this.gb_Yayin.Size = new System.Drawing.Size(685, 86);
            this.gb_Yayin.TabIndex = 16;
            this.gb_Yayin.TabStop = false;
            this.gb_Yayin.Text = "亚音";
            // 
            // btn_Left_CtcssCdcss
            // 
            this.btn_Left_CtcssCdcss.AutoSize = true;
            this.btn_Left_CtcssCdcss.Location = new System.Drawing.Point(323, 48);
            this.btn_Left_CtcssCdcss.Name = "btn_Left_CtcssCdcss";
            this.btn_Left_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Left_CtcssCdcss.TabIndex = 2;
            this.btn_Left_CtcssCdcss.Text = "<-";
            this.btn_Left_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Left_CtcssCdcss.Click += new System.EventHandler(this.btn_Left_CtcssCdcss_Click);
            // 
            // btn_Right_CtcssCdcss
            // 
            this.btn_Right_CtcssCdcss.AutoSize = true;
            this.btn_Right_CtcssCdcss.Location = new System.Drawing.Point(323, 20);
            this.btn_Right_CtcssCdcss.Name = "btn_Right_CtcssCdcss";
            this.btn_Right_CtcssCdcss.Size = new System.Drawing.Size(30, 22);
            this.btn_Right_CtcssCdcss.TabIndex = 1;
            this.btn_Right_CtcssCdcss.Text = "->";
            this.btn_Right_CtcssCdcss.UseVisualStyleBackColor = true;
            this.btn_Right_CtcssCdcss.Visible = false;
            this.btn_Right_CtcssCdcss.Click += new System.EventHandler(this.btn_Right_CtcssCdcss_Click);
            // 
            // uc_RxCtcssCdcss
            // 
            this.uc_RxCtcssCdcss.CanSubEdit = true;
            this.uc_RxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RxCtcssCdcss.Location = new System.Drawing.Point(355, 13);
            this.uc_RxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RxCtcssCdcss.Name = "uc_RxCtcssCdcss";
            this.uc_RxCtcssCdcss.Size = new System.Drawing.Size(330, 66);
            this.uc_RxCtcssCdcss.TabIndex = 0;
            this.uc_RxCtcssCdcss.TextMain = "Rx CTCSS/CDCSS";
            this.uc_RxCtcssCdcss.TextSub = "-";
            // 
            // uc_TxCtcssCdcss
            // 
            this.uc_TxCtcssCdcss.CanSubEdit = true;
            this.uc_TxCtcssCdcss.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TxCtcssCdcss.Location = new System.Drawing.Point(-1, 13);
            this.uc_TxCtcssCdcss.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TxCtcssCdcss.Name = "uc_TxCtcssCdcss";
            this.uc_TxCtcssCdcss.Size = new System.Drawing.Size(331, 66);
            this.uc_TxCtcssCdcss.TabIndex = 0;
            this.uc_TxCtcssCdcss.TextMain = "Tx CTCSS/CDCSS";
            this.uc_TxCtcssCdcss.TextSub = "-";
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.Location = new System.Drawing.Point(588, 541);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(136, 34);
            this.btn_Close.TabIndex = 1;
            this.btn_Close.Text = "关闭(&C)";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.Image = Properties.Resources.ANA;
            this.pictureBox1.Location = new System.Drawing.Point(511, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(183, 60);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 15;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = Properties.Resources.closeEx24;
            this.pictureBox2.Location = new System.Drawing.Point(696, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // txt_Name
            // 
            this.txt_Name.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_Name.Location = new System.Drawing.Point(9, 4);
            this.txt_Name.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_Name.Name = "txt_Name";
            this.txt_Name.SelectionStart = 0;
            this.txt_Name.Size = new System.Drawing.Size(483, 55);
            this.txt_Name.TabIndex = 0;
            this.txt_Name.Value = "";
            this.txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            this.txt_Name.ValueMaxLen = 32767;
            this.txt_Name.ValueReadOnly = false;
            this.txt_Name.ValueTextLangToken = "Help.AnChannel.Name";
            this.txt_Name.ValueTitle = "信道别名";
            this.txt_Name.ValueTitleLangToken = "AnChannel.Name";
            // 
            // UcChannelAn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.lbl_Cnt);
            this.Controls.Add(this.btn_Next);
            this.Controls.Add(this.btn_Prev);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.txt_Name);
            this.Name = "UcChannelAn";
            this.Size = new System.Drawing.Size(727, 580);
            this.gb_Freq.ResumeLayout(false);
            this.gb_Freq.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_OffsetSetting.ResumeLayout(false);
            this.gb_Yayin.ResumeLayout(false);
            this.gb_Yayin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Stays null unless components are created, which Dispose checks.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ucTextPresentation txt_Name;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Prev;
        private System.Windows.Forms.Button btn_Next;
        private System.Windows.Forms.Label lbl_Cnt;
        private ucNumberPresentation uc_Tx;
        private ucNumberPresentation uc_Rx;
        private System.Windows.Forms.GroupBox gb_Freq;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private ucCheck uc_ScanEnable;
        private ucCheck uc_Power;
        private ucComboBoxPresentation uc_ScanList;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button btn_Close;
        private ucComboBoxPresentation uc_BandWidth;
        private ucComboBoxPresentation ucCoPttId;
        private ucComboBoxPresentation uc_PttStrategy;
        private System.Windows.Forms.GroupBox gb_Yayin;
        /// <summary>
        /// The receive and transmit tone editors are both instances of the uc_TxCtcssCdcss control
        /// type.
        /// </summary>
        private uc_TxCtcssCdcss uc_RxCtcssCdcss;
        private uc_TxCtcssCdcss uc_TxCtcssCdcss;
        private System.Windows.Forms.Button btn_Left_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_CtcssCdcss;
        private System.Windows.Forms.Button btn_Right_Hz;
        private ucComboBoxPresentation uc_anaEmergencySys;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ToolDescribe toolDescribe1;
        private System.Windows.Forms.GroupBox gb_OffsetSetting;
        private ucNumberPresentation uc_OffsetFreqA;
        private ucComboBoxPresentation uc_cbbOffsetDirA;
        private ucComboBoxPresentation uc_cbbStepA;
        private ucComboBoxPresentation uc_SignalType;
        private ucCheck uc_LoneWork;
    }
}
