/*
 * Edits one radio channel at a time in a Windows Forms panel, stepping through a list of
 * ChannelData that the host passes to BindChannels. BindChannel rebuilds the drop-down lists from
 * the modules of App.Instance.CurrentFile, such as scan lists, contacts, receive groups,
 * encryption keys and emergency systems, and then copies the channel's fields into the controls.
 * Frequencies are converted and list items are selected by index or value. BindValues copies the
 * controls back into the same ChannelData and runs before the OK button raises OnOk and before
 * each step with the previous or next button, so an empty or too long name stops the step.
 * Choosing a default contact there can also move revert channels in the file's DTMF systems, while
 * check handlers keep dependent options enabled, disabled or cleared.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// Holds the channel being edited in _ci and the last scan list and contact modules read.
    /// Channels is the list the buttons step through, and chs is the list searched for duplicate
    /// names and revert channels. The host passes both lists in BindChannels.
    /// </summary>
    internal class UcChannelDi : UserControl, ILanguageChangeAble
    {
        #region 当前类变量
        // 当前信道数据
        ChannelData _ci;
        // 扫描列表数据
        ModuleDataScanList _scanlistData;
        // 联系人数
        ModuleDataContact _contactData;
        #endregion

        #region 界面控件
        /// <summary>
        /// Dispose checks this container for null before disposing it; InitializeComponent does not
        /// assign it.
        /// </summary>
        private IContainer components = null;
        private ucCheck uc_Power;
        private ucCheck uc_ScanEnable;
        private ucCheck uc_Polite;
        private TabPage tabPage1;
        private ucComboBoxPresentation uc_DefCall;
        private GroupBox gb_Freq;
        private ucNumberPresentation uc_Tx;
        private ucNumberPresentation uc_Rx;
        /// <summary>
        /// The designer limits this track bar to 1..2, and BindChannel maps any other stored slot
        /// to 1 before showing it.
        /// </summary>
        private ucTrackBarPresentation uc_Slot;
        private TabControl tabControl1;
        private PictureBox pictureBox1;
        private Label lbl_Cnt;
        private Button btn_Next;
        private Button btn_Prev;
        private Button btn_OK;
        private ucTextPresentation txt_Name;
        private ucComboBoxPresentation uc_ScanList;
        /// <summary>
        /// The colour code track bar runs from 0 to 15, and BindChannel shows any stored value
        /// above 15 as 15.
        /// </summary>
        private ucTrackBarPresentation uc_CC;
        private ucComboBoxPresentation uc_RcvGroupIndex;
        private PictureBox pictureBox2;
        private Button btn_Close;
        private ucComboBoxPresentation uc_EncGrp;
        private ucComboBoxPresentation uc_PttStrategy;
        private ucComboBoxPresentation uc_EmergencySys;
        private ucCheck uc_PrivateConfirm;
        private ucCheck uc_DirectTDMA;
        private ucComboBoxPresentation ucRoaming;
        private FlowLayoutPanel flowLayoutPanel1;
        private ucCheck uc_MicConfirmed;
        private ucCheck uc_AESAuthenticateEnable;
        private ucCheck uc_AutoRoaming;
        private GroupBox gb_OffsetSetting;
        private ucNumberPresentation uc_OffsetFreqA;
        private ucComboBoxPresentation uc_cbbOffsetDirA;
        private ucComboBoxPresentation uc_cbbStepA;
        private ucCheck uc_LoneWork;
        /// <summary>
        /// Checking or clearing this box enables or disables AES authentication, mic confirmation
        /// and auto roaming through uc_AESMode_CheckStateChanged.
        /// </summary>
        private ucCheck uc_AESMode;
        private ucCheck uc_TalkCtrl;
        private ucCheck uc_EnhanceEncrypt;
        /// <summary>
        /// The stored EnhancedEncrypt flag maps to type value 1 here and a cleared flag to 0;
        /// Uc_EncrptyType_SelectIndexChanged reads the chosen item's Value.
        /// </summary>
        private ucComboBoxPresentation uc_EncrptyType;
        private ucCheck uc_MsgEncrypt;
        private ucCheck uc_MultiKeyDecryption;
        private ucCheck uc_RandomEncryption;
        #endregion

        #region 属性
        /// <summary>
        /// 当前绑定的信道集合数据
        /// </summary>
        public List<ChannelData> Channels { get; private set; }

        /// <summary>
        /// 用于计算信道数量，要避免·禁用的信道
        /// </summary>
        public List<ChannelData> chs { get; private set; }
        /// <summary>
        /// 获取当前绑定的信道集的编辑时定位
        /// </summary>
        public int CurrentIndex { get; private set; }

        #endregion

        #region 事件
        /// <summary>
        /// 修改完成，回车确认，发生此事件，窗口可以关闭
        /// </summary>
        public event EventHandler OnOk;
        /// <summary>
        /// 下一个、上一个按键点击后，发生此事件，业务程序应刷新列表信息
        /// </summary>
        public event EventHandler OnRefresh;

        #endregion

        #region 构造及加载
        /// <summary>
        /// 对用户控件初始化
        /// </summary>
        public UcChannelDi()
        {
            InitializeComponent();

        }

        /// <summary>
        /// 绑定需要编辑的信道组
        /// </summary>
        /// <param name="cs">信道组</param>
        /// <param name="index">当前选择项</param>
        /// <param name="Chs"></param>
        public void BindChannels(List<ChannelData> cs, int index, List<ChannelData> Chs)
        {
            // Both lists are kept as passed in, not copied, so BindValues writes straight into the
            // caller's ChannelData objects and DTMF systems.
            Channels = cs;
            chs = Chs;
            // The editor opens at the top of its panels, however far they were scrolled last time.
            tabPage1.AutoScrollPosition = flowLayoutPanel1.AutoScrollPosition = Point.Empty;
            // index must be a valid position in cs; BindChannel takes it as CurrentIndex and
            // derives the counter and button states from it.
            BindChannel(Channels[index], index);
        }

        /// <summary>
        /// Reacts to the encryption type: value 0 turns the three dependent options off and
        /// disables them, so BindValues writes false for all three. Any other value only re-enables
        /// them and keeps their checked state.
        /// </summary>
        private void Uc_EncrptyType_SelectIndexChanged(object sender, EventArgs e)
        {
            if ((this.uc_EncrptyType.Value as LangchangeAbleText<byte>).Value == 0)
            {
                this.uc_RandomEncryption.ValueOn = false;
                this.uc_MultiKeyDecryption.ValueOn = false;
                this.uc_MsgEncrypt.ValueOn = false;
                this.uc_RandomEncryption.Enabled = false;
                this.uc_MultiKeyDecryption.Enabled = false;
                this.uc_MsgEncrypt.Enabled = false;
            }
            else
            {
                this.uc_RandomEncryption.Enabled = true;
                this.uc_MultiKeyDecryption.Enabled = true;
                this.uc_MsgEncrypt.Enabled = true;
            }
        }

        /// <summary>
        /// 将指定信道绑定到界面控件
        /// </summary>
        /// <param name="ci"></param>
        /// <param name="index"></param>
        public void BindChannel(ChannelData ci, int index)
        {
            ModuleDataBasicInfo MDBasicInfo = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);
             
            // _ci must be set before the selection predicates below run, because each of them
            // compares list items with _ci's indexes.
            _ci = ci;

            // The channel module supplies CHAN_NAME_LEN, the byte limit that BindValues checks
            // names against and that the help text reports.
            ModuleDataChannel mdChannel = App.Instance.CurrentFile.Data.Get<ModuleDataChannel>(7);

            // 信道别名最大长度
            txt_Name.ValueMaxLen = mdChannel.CHAN_NAME_LEN;
  
            // The item lists are rebuilt on every bind, so they reflect the file's current
            // modules. Each builder returns early and leaves its control as it was when there is
            // no open file or no matching module.
            BindScanlist();
            BindContacts();
            BindRcvGroups();
            BindEncGrp();
            BindEmergencySys();
            BindPttStrategy();
            BindRoaming();

            // 绑定信道
            txt_Name.Value = _ci.Name;
            // The stored integer is divided by 1,000,000 for display. For example, 435012500 shows
            // as 435.0125, which fits the six decimal places of uc_Tx and uc_Rx, and BindValues
            // multiplies it back.
            uc_Tx.Value = _ci.TxFreq / 1000000m;
            uc_Rx.Value = _ci.RxFreq / 1000000m;
            uc_PrivateConfirm.ValueOn = _ci.BValues1.PrivateConfirmed;
            uc_DirectTDMA.ValueOn = ci.BValues1.DirectTDMA;
            // 具体类型

            switch (_ci.Type)
            {
                // Only types 1, 2 and 3 change the picture; any other type keeps the image the
                // previous channel left there.
                case 1: pictureBox1.Image = Properties.Resources.ANA; break;
                case 2: pictureBox1.Image = Properties.Resources.PDT; break;
                case 3: pictureBox1.Image = Properties.Resources.dmr; break;
            }

            // 用于一呼对应数字紧急报警
            if (_ci.TxContactsIndex == 0)
            {
                // Contact index 0 means no default contact and clears the selection. Otherwise the
                // PCallInfo whose Idx equals the stored index is selected.
                uc_DefCall.Value = null;
            }
            else
            {
                uc_DefCall.SetDDLValue(delegate (object o)
                {
                    PCallInfo p = o as PCallInfo;
                    return p != null && p.Idx == _ci.TxContactsIndex;
                });
            }
            // 扫描表查询模式
            uc_ScanEnable.ValueOn = ci.ScanEnable == 1;
            // The stored scan list index is looked up only when scanning is enabled, so a channel
            // with scanning off shows no list choice whatever index it holds.
            if (_ci.ScanEnable == 0)
            {
                uc_ScanList.Value = null;
            }
            else
            {
                uc_ScanList.SetDDLValue(delegate (object o)
                {
                    ScanListInfo i = o as ScanListInfo;
                    if (i == null)
                    {
                        return false;
                    }
                    return i.Index == _ci.ScanSelectList;
                });
            }

            // 设置接收组
            if (_ci.RxGroupListIndex == 0)
            {
                // Receive group 0 clears the selection; any other index selects the RgInfo with
                // the same Index.
                uc_RcvGroupIndex.Value = null;
            }
            else
            {
                uc_RcvGroupIndex.SetDDLValue(delegate (object o)
                {
                    RgInfo r = o as RgInfo;
                    if (r == null)
                    {
                        return false;
                    }
                    return r.Index == _ci.RxGroupListIndex;
                });
            }

            // 设置功率
            uc_Power.ValueOn = ci.Power == 1;

            // 独立工作
            uc_LoneWork.ValueOn = ci.LoneWork == 1;

            // 设置礼貌呼叫
            uc_Polite.ValueOn = _ci.Polite == 0;

            // For example, a stored CC of 20 shows as 15 and a slot of 0 or 3 shows as 1. Because
            // BindValues writes the controls back, saving stores the clamped values.
            uc_CC.Value = _ci.CC <= 15 ? _ci.CC : 15;
            uc_Slot.Value = (_ci.Slot == 1 || _ci.Slot == 2) ? _ci.Slot : 1;

            // The encryption group is matched by byte value, and value 0 picks the blank item.
            // BindEncGrp leaves out keys with empty Content, so a channel that points at such a
            // key matches no item.
            uc_EncGrp.SetDDLValue(delegate (object a)
            {
                LangchangeAbleText<byte> t = a as LangchangeAbleText<byte>;
                if (t == null)
                {
                    return false;
                }
                return t.Value == _ci.SecretIndex;
            });

            // BindEmergencySys lists only systems with AnaOrDig 3 plus the Index 0 blank, so a
            // stored index outside those finds no item.
            uc_EmergencySys.SetDDLValue(delegate (object a)
            {
                DigitEmergencySystemInfo t = a as DigitEmergencySystemInfo;
                if (t == null)
                {
                    return false;
                }
                return t.Index == _ci.EmergencySys;
            });

            uc_PttStrategy.SetDDLValue(delegate (object a)
            {
                PttStrategyInfo t = a as PttStrategyInfo;
                if (t == null)
                {
                    return false;
                }
                return t.Value == ci.PttStrategy;
            });

            ucRoaming.SetDDLValue(delegate (object a)
            {
                RoamingInfo t = a as RoamingInfo;
                if (t == null)
                {
                    return false;
                }
                return t.Value == ci.Roaming;
            });

            //差频频率
            uc_OffsetFreqA.Value = ci.OffsetFrequenry / 1000000m;
            //差频频率方向
            uc_cbbOffsetDirA.SetDDLValue(delegate (object a)
            {
                // The ?. makes any item that is not a VFOOffsetDir compare as null, so it never
                // matches a stored byte; the step predicate below works the same way.
                return (a as VFOOffsetDir)?.Value == ci.OffsetDir;
            });

            //差频频率步长
            uc_cbbStepA.SetDDLValue(delegate (object a)
            {
                return (a as VFOStep)?.Value == ci.Step;
            });

            // CurrentIndex is updated before the counter and buttons use it. For example, index 0
            // of 5 channels shows "1 / 5", disables previous and enables next.
            CurrentIndex = index;
            /// 显示信息
            lbl_Cnt.Text = string.Format("{0} / {1}", CurrentIndex + 1, Channels.Count);
            // 禁用按钮
            btn_Next.Enabled = index < Channels.Count - 1;
            btn_Prev.Enabled = index > 0;

            // These flags load before the AES-mode check below, which may clear three of them on
            // screen again.
            uc_AESAuthenticateEnable.ValueOn = ci.BValues1.AESAuth;
            uc_MicConfirmed.ValueOn = _ci.BValues1.MicConfirmed;//麦权确认
            uc_AutoRoaming.ValueOn = ci.BValues1.AutoRoaming;
            uc_AESMode.ValueOn = _ci.BValues1.AESMode;//AES加密模式
            uc_TalkCtrl.ValueOn = _ci.BValues1.TalkCtrl;//脱网控制
            // The AES-mode dependency is applied here too, so the loaded state is consistent whether
            // or not setting ValueOn raises CheckStateChanged. With AES mode off, the three
            // dependent boxes are cleared, so the next save writes false for them.
            uc_AESMode_CheckStateChanged(this, EventArgs.Empty);
            // With ValueMaxLen 16, the help text's {0} becomes 8 and {1} becomes 16. After that
            // the placeholders are gone, so later binds change nothing until ChangeLanguage
            // reloads the text from its token.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));


            // EnhancedEncrypt true selects type value 1 and false selects value 0; BindValues maps
            // the choice back the same way.
            uc_EncrptyType.SetDDLValue(delegate (object a)
            {
                EncrptyTypeInfo t = a as EncrptyTypeInfo;
                if (t == null)
                {
                    return false;
                }
                return t.Value == (ci.BitEncrypt.EnhancedEncrypt ? 1 : 0);
            });

            // These four flags load after the encryption type is selected, so they finally show
            // the stored values whatever the type selection did to them.
            uc_RandomEncryption.ValueOn = _ci.BitEncrypt.RandomEncryption;
            uc_MultiKeyDecryption.ValueOn = _ci.BitEncrypt.MultiKeyDecryption;
            uc_EnhanceEncrypt.ValueOn = _ci.BitEncrypt.EncryptEnable;
            uc_MsgEncrypt.ValueOn = _ci.BitEncrypt.DataEncrypt;
        }

        /// <summary>
        /// 绑定扫描列表
        /// </summary>
        private void BindScanlist()
        {
            // The module is kept in _scanlistData. A blank item with Value 0 goes first, and
            // BindValues treats it as no scan list because it is not a ScanListInfo.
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

            List<object> l = (from a in _scanlistData.List select a).ToList<object>();

            l.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = " ",
                TextToken = "DiChannel.ScanList.ValueEmpty"
            });
            uc_ScanList.SetItems(l);
        }

        /// <summary>
        /// 绑定漫游列表
        /// </summary>
        private void BindRoaming()
        {
            // Roaming items come from the fixed RoamingInfo.DiAllItem list; the file check only
            // skips the bind when no file is open.
            if (App.Instance.CurrentFile == null)
            {
                return;
            }

            ucRoaming.SetItems(RoamingInfo.DiAllItem);
        }

        /// <summary>
        /// 绑定默认联系人
        /// </summary>
        private void BindContacts()
        {
            CpsFile file = App.Instance.CurrentFile;

            if (file == null)
            {
                return;
            }
            // Contacts come from file.Data.Ct. The blank item at position 0 is not a PCallInfo, so
            // choosing it makes BindValues store contact index 0.
            _contactData = file.Data.Ct;
            if (_contactData == null)
            {
                return;
            }

            List<object> l = (from a in _contactData.L select a).ToList<object>();

            l.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = " ",
                TextToken = "DiChannel.Contact.ValueEmpty"
            });
            uc_DefCall.SetItems(l);
        }

        /// <summary>
        /// 绑定接收组
        /// </summary>
        private void BindRcvGroups()
        {
            CpsFile file = App.Instance.CurrentFile;

            if (file == null)
            {
                return;
            }

            // The blank item at position 0 is not an RgInfo, so BindValues stores receive group 0
            // when it is chosen.
            ModuleDataRg rgData = file.Data.Rg;

            if (rgData == null)
            {
                return;
            }

            List<object> l = (from a in rgData.List select a).ToList<object>();

            l.Insert(0, new LangchangeAbleText<ushort>()
            {
                Value = 0,
                Text = " ",
                TextToken = "DiChannel.RcvGroup.ValueEmpty"
            });
            uc_RcvGroupIndex.SetItems(l);
        }

        /// <summary>
        /// 绑定加密方案组
        /// </summary>
        private void BindEncGrp()
        {
            CpsFile file = App.Instance.CurrentFile;

            if (file == null)
            {
                return;
            }

            ModuleDataEncrypt encryptData = file.Data.Enpt;

            if (encryptData == null)
            {
                return;
            }

            // Value 0 is the blank choice, and each other entry uses the key index as both its
            // value and its text. For example, keys 1 and 3 with content and key 2 without it give
            // the list blank, 1, 3.
            List<LangchangeAbleText<byte>> l = new List<LangchangeAbleText<byte>>();//加密组

            l.Add(new LangchangeAbleText<byte>()
            {
                Value = 0,
                Text = " ",
                TextToken = ""
            });

            l.AddRange(
                from a in encryptData.EncryptInfo.EncList
                where !string.IsNullOrEmpty(a.Content)
                select new LangchangeAbleText<byte>()
                {
                    Value = a.Index,
                    Text = a.Index.ToString(),
                    TextToken = ""
                });

            uc_EncGrp.SetItems(l);

            // The encryption type list is filled only when the file has an encryption module;
            // otherwise the early returns above skip it too.
            uc_EncrptyType.SetItems(EncrptyTypeInfo.EncrptyTypeList);
        }

        /// <summary>
        /// 绑定数字紧急报警系统的值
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

            // Only systems whose AnaOrDig equals 3 are offered for this channel.
            IEnumerable<DigitEmergencySystemInfo> q = from sys in emergencyData.SystemInfoList
                                                      where sys.AnaOrDig == 3
                                                      select sys;

            List<DigitEmergencySystemInfo> l = new List<DigitEmergencySystemInfo>();

            // The blank is itself a DigitEmergencySystemInfo with Index 0, so choosing it stores 0
            // through the same cast BindValues uses for real systems.
            l.Add(new DigitEmergencySystemInfo()
            {
                Index = 0,
                Name = " "
            });

            l.AddRange(q);
            uc_EmergencySys.SetItems(l);
        }
        private void BindPttStrategy()
        {
            // Uses the shared PttStrategyInfo.DiAllItem list; ChangeLanguage calls this again
            // after updating that list's texts.
            uc_PttStrategy.SetItems(PttStrategyInfo.DiAllItem);
        }
        #endregion

        #region 事件处理
        /// <summary>
        /// 确定修改按钮事件
        /// </summary>
        /// <param name="sender">事件发送对象</param>
        /// <param name="e">参数</param>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Values are written to the channel before OnOk lets the host close the window. A refused
            // name keeps the editor open with its edits.
            if (!BindValues()) return;
            OnOk?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 将编辑界面的值回填到信道类
        /// </summary>
        private bool BindValues()
        {
            // The name is trimmed before both checks, so a name of only spaces counts as empty and
            // the stored name has no outer spaces.
            string name = txt_Name.Value.Trim();
            if (name.Length == 0)
            {
                MessageBoxEx.Warn("ChannelModule.Editor.NameLenError", "ChannelModule.Editor.Warn");
                return false;
            }

            // The limit is the file's name field (ValueMaxLen, CHAN_NAME_LEN) counted in GBK bytes,
            // not characters: a Chinese character takes 2 bytes and an ASCII character 1. So 16
            // bytes allow 8 Chinese characters or 16 English ones. For example, "通道A1" is
            // 2+2+1+1 = 6 bytes. A rejected name returns before any field of the channel is
            // written.
            if (Encoding.GetEncoding("GBK").GetBytes(name).Length > txt_Name.ValueMaxLen)
            {
                MessageBoxEx.Warn("ChannelModule.Editor.NameLenError", "ChannelModule.Editor.Warn");
                return false;
            }
            // After the two name checks nothing returns false, so a refused edit leaves every
            // channel field as it was.
            _ci.Name = name;
            // For example, 435.0125 × 1,000,000 gives 435012500; any digits past the sixth decimal
            // are dropped by the cast to uint.
            _ci.TxFreq = (uint)(uc_Tx.Value * 1000000m);
            _ci.RxFreq = (uint)(uc_Rx.Value * 1000000m);

            if (uc_DefCall.Value != null)
            {
                PCallInfo call = uc_DefCall.Value as PCallInfo;
                if (call != null)
                {
                    // TxContactsIndex is written before the search below, so this channel takes
                    // part in that search with its new contact.
                    _ci.TxContactsIndex = call.Idx;//指向联系人数据组内容
                    ModuleDataContact contactData = App.Instance.CurrentFile.Data.Ct;//获取联系人数据

                    // Collects channels from chs that are available, are not type 1, and have a
                    // group call as their default contact. A contact index with no match in the
                    // contact module gives a null Type, which leaves that channel out.
                    List<ChannelData> digChannel = (from ch in chs
                                                    where ch.Available == true && ch.Type != 1 &&
                                   (contactData.Get(ch.TxContactsIndex)?.Type == PCallInfoType.GroupCall)
                                                    select ch).ToList();

                    // This runs only when a real contact is chosen, and it changes only systems
                    // whose AnaOrDig is not 1.
                    App.Instance.CurrentFile.Data.Dtmfsys.SystemInfoList.ForEach(sys =>
                    {
                        if (sys.AnaOrDig != 1)
                        {
                            // With a contact that is not a group call, a system whose revert
                            // channel is this channel or 65535 moves to the first collected
                            // channel, or to 65534 if none was collected. For example, with
                            // collected channels at Index 7 and 9, such a system gets 7.
                            if (call.Type != PCallInfoType.GroupCall)
                            {
                                if (sys.RevertChannel == _ci.Index || sys.RevertChannel == 65535)
                                {
                                    if (digChannel.Count != 0)
                                    {
                                        sys.RevertChannel = digChannel[0].Index;
                                    }
                                    else
                                    {
                                        sys.RevertChannel = 65534;
                                    }
                                }
                            }
                            else
                            {
                                // With a group call contact, only a system holding 65534 moves to
                                // the first collected channel; any other revert channel is kept.
                                if (sys.RevertChannel == 65534)
                                {
                                    sys.RevertChannel = digChannel[0].Index;
                                }

                            }
                        }
                    });

                }
                else
                {
                    // A selection that is not a PCallInfo, such as the blank item, stores 0 and
                    // leaves the DTMF systems as they were.
                    _ci.TxContactsIndex = 0;
                }
            }
            else
            {
                _ci.TxContactsIndex = 0;
            }

            // The track bars limit these to 0..15 and 1..2, so the byte casts keep the shown
            // values.
            _ci.CC = (byte)uc_CC.Value;
            _ci.Slot = (byte)uc_Slot.Value;

            _ci.BValues1.PrivateConfirmed = uc_PrivateConfirm.ValueOn;
            _ci.BValues1.DirectTDMA = uc_DirectTDMA.ValueOn;

            // SecretIndex is written only for a byte item. The blank item has Value 0 and stores
            // 0, while a null selection keeps the old index.
            if (uc_EncGrp.Value != null)
            {
                if (uc_EncGrp.Value is LangchangeAbleText<byte> s)
                {
                    _ci.SecretIndex = s.Value;
                }
            }

            // Scanning is stored as enabled only when the box is checked and a real scan list is
            // chosen; in every other case both ScanEnable and ScanSelectList become 0.
            if (uc_ScanEnable.ValueOn)
            {
                object o = uc_ScanList.Value;

                if (o == null || (!(o is ScanListInfo)))
                {
                    _ci.ScanEnable = 0;
                    _ci.ScanSelectList = 0;
                }
                else
                {
                    ScanListInfo s = o as ScanListInfo;

                    _ci.ScanEnable = 1;
                    _ci.ScanSelectList = s.Index;
                }
            }
            else
            {
                _ci.ScanEnable = 0;
                _ci.ScanSelectList = 0;
            }

            if (uc_RcvGroupIndex.Value != null)
            {
                // The ?? 0 stores 0 for the blank item, which is not an RgInfo.
                _ci.RxGroupListIndex = (ushort)((uc_RcvGroupIndex.Value as RgInfo)?.Index ?? 0);
            }
            else
            {
                _ci.RxGroupListIndex = 0;
            }

            _ci.Power = (byte)(uc_Power.ValueOn ? 1 : 0);
            _ci.LoneWork = (byte)(uc_LoneWork.ValueOn ? 1 : 0);
            // Polite is stored inverted: a checked box writes 0 and a cleared one writes 1,
            // matching BindChannel's Polite == 0 test.
            _ci.Polite = (byte)(uc_Polite.ValueOn ? 0 : 1);

            if (uc_EmergencySys.Value != null)
            {
                _ci.EmergencySys = (byte)((uc_EmergencySys.Value as DigitEmergencySystemInfo)?.Index ?? 0);
            }
            else
            {
                _ci.EmergencySys = 0;
            }

            // With no open file or no emergency-system module, the method returns true here. The
            // PTT strategy, roaming, the later BValues1 flags, the offset settings, the BitEncrypt
            // flags and the help text are then not written and keep their earlier values.
            if (App.Instance.CurrentFile == null)
            {
                return true;
            }

            if (App.Instance.CurrentFile.Data.Get<ModuleDataDigitEmergencySystem>((byte)ModuleType.DigitEmergencySystem) == null)
            {
                return true;
            }


            // Anything other than a PttStrategyInfo, including no selection, stores 0; roaming
            // below follows the same rule with RoamingInfo.
            object selected = uc_PttStrategy.Value;
            if (selected == null)
            {
                _ci.PttStrategy = 0;
            }
            else
            {
                PttStrategyInfo strategy = selected as PttStrategyInfo;
                if (strategy == null)
                {
                    _ci.PttStrategy = 0;
                }
                else
                {
                    _ci.PttStrategy = strategy.Value;
                }
            }


            selected = ucRoaming.Value;
            if (selected == null)
            {
                _ci.Roaming = 0;
            }
            else
            {
                RoamingInfo roaming = selected as RoamingInfo;

                if (roaming == null)
                {
                    _ci.Roaming = 0;
                }
                else
                {
                    _ci.Roaming = roaming.Value;
                }
            }

            _ci.BValues1.MicConfirmed = uc_MicConfirmed.ValueOn;
            _ci.BValues1.AESAuth = uc_AESAuthenticateEnable.ValueOn;
            _ci.BValues1.AutoRoaming = uc_AutoRoaming.ValueOn;
            _ci.BValues1.AESMode = uc_AESMode.ValueOn;
            _ci.BValues1.TalkCtrl = uc_TalkCtrl.ValueOn;

            // The offset frequency uses the same factor of 1,000,000 as the main frequencies. A
            // missing direction or step item stores 0.
            _ci.OffsetFrequenry = (uint)(uc_OffsetFreqA.Value * 1000000m);
            var offsetDir = uc_cbbOffsetDirA.Value as VFOOffsetDir;
            _ci.OffsetDir = (offsetDir == null) ? (byte)0 : offsetDir.Value;

            var step = uc_cbbStepA.Value as VFOStep;
            _ci.Step = (step == null) ? (byte)0 : step.Value;

            _ci.BitEncrypt.RandomEncryption = this.uc_RandomEncryption.ValueOn;
            _ci.BitEncrypt.MultiKeyDecryption = this.uc_MultiKeyDecryption.ValueOn;
            _ci.BitEncrypt.EncryptEnable = this.uc_EnhanceEncrypt.ValueOn;
            _ci.BitEncrypt.DataEncrypt = this.uc_MsgEncrypt.ValueOn;
            // Type value 1 sets EnhancedEncrypt; anything else, including no selection, clears it.
            _ci.BitEncrypt.EnhancedEncrypt = ((this.uc_EncrptyType.Value as EncrptyTypeInfo)?.Value ?? 0) == 1 ? true : false;
            // Fills the help text placeholders as BindChannel does; when they are already filled
            // this changes nothing.
            txt_Name.ValueHelpeText = txt_Name.ValueHelpeText.Replace("{0}", string.Format("{0}", txt_Name.ValueMaxLen / 2)).Replace("{1}", string.Format("{0}", txt_Name.ValueMaxLen));
            return true;
        }

        /// <summary>
        /// 扫描表查询模式单选按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void uc_ScanEnable_CheckStateChanged(object sender, EventArgs e)
        {
            // The scan list is usable only while scanning is checked, and the designer starts it
            // disabled. A choice left in it while disabled is ignored by BindValues.
            uc_ScanList.Enabled = uc_ScanEnable.ValueOn;
        }

        /// <summary>
        /// 下一个按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            // The current channel is written back before moving, so edits are kept when stepping.
            // Past the last channel, nothing is rebound and OnRefresh is not raised. A refused name
            // keeps the editor on the current channel.
            if (!BindValues()) return;

            int index = CurrentIndex + 1;
            if (index >= Channels.Count)
            {
                return;
            }
            BindChannel(Channels[index], index);

            // 通知修改界面下一个
            OnRefresh?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 上一个按键
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Prev_Click(object sender, EventArgs e)
        {
            // The current channel is written back before moving. At index 0, nothing is rebound
            // and OnRefresh is not raised. A refused name keeps the editor on the current channel.
            if (!BindValues()) return;
            int index = CurrentIndex - 1;

            if (index < 0)
            {
                return;
            }

            BindChannel(Channels[index], index);

            // 通知修改界面上一个
            OnRefresh?.Invoke(this, EventArgs.Empty);

        }

        /// <summary>
        /// 关闭界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // The close picture and the close button both run this. It hides the parent and raises
            // OnOk without BindValues, so edits not yet written by OK or by stepping are not
            // stored in the channel.
            this.Parent?.Hide();
            OnOk?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 语言切换
        /// </summary>
        /// <param name="lang"></param>
        public void ChangeLanguage(I18n lang)
        {
            txt_Name.ValueTitle = lang.GetString(txt_Name.ValueTitleLangToken);
            // Reloads the help text from its token, which puts {0} and {1} back so the next bind
            // or save can fill in the current length limit.
            txt_Name.ValueHelpeText = lang.GetString(txt_Name.ValueTextLangToken);
            uc_Tx.ValueTitle = lang.GetString(uc_Tx.ValueTitleLangToken);
            uc_Rx.ValueTitle = lang.GetString(uc_Rx.ValueTitleLangToken);
            uc_RcvGroupIndex.ValueTitle = lang.GetString(uc_RcvGroupIndex.ValueTitleLangToken);
            uc_DefCall.ValueTitle = lang.GetString(uc_DefCall.ValueTitleLangToken);
            uc_ScanEnable.ValueTitle = lang.GetString(uc_ScanEnable.ValueTitleLangToken);
            uc_ScanEnable.CheckBoxText = lang.GetString("DiChannel.ScanEnable.CheckText");
            uc_ScanList.ValueTitle = lang.GetString(uc_ScanList.ValueTitleLangToken);
            uc_Power.ValueTitle = lang.GetString(uc_Power.ValueTitleLangToken);
            uc_Power.CheckBoxText = lang.GetString("DiChannel.TxPower.CheckText");
            uc_LoneWork.ValueTitle = lang.GetString(uc_LoneWork.ValueTitleLangToken);
            uc_LoneWork.CheckBoxText = lang.GetString("DiChannel.LoneWork.CheckText");
            uc_EncGrp.ValueTitle = lang.GetString(uc_EncGrp.ValueTitleLangToken);
            uc_Polite.ValueTitle = lang.GetString(uc_Polite.ValueTitleLangToken);
            uc_Polite.CheckBoxText = lang.GetString("DiChannel.Polite.CheckText");
            uc_PrivateConfirm.ValueTitle = lang.GetString(uc_PrivateConfirm.ValueTitleLangToken);
            uc_PrivateConfirm.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            uc_DirectTDMA.ValueTitle = lang.GetString(uc_DirectTDMA.ValueTitleLangToken);
            uc_DirectTDMA.CheckBoxText = lang.GetString("DiChannel.PrivateConfirm.CheckText");
            uc_EmergencySys.ValueTitle = lang.GetString(uc_EmergencySys.ValueTitleLangToken);//报警系统
            uc_Slot.ValueTitle = lang.GetString(uc_Slot.ValueTitleLangToken);//时隙
            uc_PttStrategy.ValueTitle = lang.GetString(uc_PttStrategy.ValueTitleLangToken);//接入策略
            uc_MicConfirmed.ValueTitle = lang.GetString("BaseConfigsModule.MicConfirmed");//麦权确认
            uc_MicConfirmed.CheckBoxText = lang.GetString("BaseConfigsModule.MicConfirmed.CheckText");//麦权确认
            uc_AESAuthenticateEnable.ValueTitle = lang.GetString("BaseConfigsModule.AESAuthenticateEnable");//AES鉴权
            uc_AESAuthenticateEnable.CheckBoxText = lang.GetString("BaseConfigsModule.AESAuthenticateEnable.CheckText");//AES鉴权
            uc_AutoRoaming.ValueTitle = lang.GetString("DiChannel.AutoRoaming");//自动漫游
            uc_AutoRoaming.CheckBoxText = lang.GetString("DiChannel.AutoRoaming.CheckText");//自动漫游
            uc_AESMode.ValueTitle = lang.GetString("DiChannel.AESMode");//AES加密模式
            uc_AESMode.CheckBoxText = lang.GetString("DiChannel.AESMode.CheckText");//AES加密模式
            uc_TalkCtrl.ValueTitle = lang.GetString("DiChannel.TalkCtrl");//信道忙闲
            uc_TalkCtrl.CheckBoxText = lang.GetString("DiChannel.TalkCtrl.CheckText");//信道忙闲
            uc_MultiKeyDecryption.ValueTitle = lang.GetString("DiChannel.MultiKeyDecryption");//多密钥解密
            uc_MultiKeyDecryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");//多密钥解密
            uc_RandomEncryption.ValueTitle = lang.GetString("DiChannel.RandomEncryption");//随机密钥加密
            uc_RandomEncryption.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");//随机密钥加密
            this.uc_EnhanceEncrypt.ValueTitle = lang.GetString("DiChannel.EnhanceEncrypt");//加密
            this.uc_EnhanceEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");//加密
            this.uc_MsgEncrypt.ValueTitle = lang.GetString("DiChannel.MsgEncrypt");//短信加密
            this.uc_MsgEncrypt.CheckBoxText = lang.GetString("DiChannel.GPSReport.CheckText");//短信加密
            this.uc_EncrptyType.ValueTitle = lang.GetString("DiChannel.EncryptType");//加密类型
            // The PttStrategyInfo texts are updated before the list is rebound, so the drop-down
            // is rebuilt from items that already carry the new language.
            PttStrategyInfo.ChangeLanguages(lang);
            BindPttStrategy();
            BindRoaming();
            uc_CC.ValueTitle = lang.GetString(uc_CC.ValueTitleLangToken);

            tabPage1.Text = lang.GetString("Main.Config");
            gb_Freq.Text = lang.GetString("Main.Freq");
            gb_OffsetSetting.Text = lang.GetString("Main.OffsetSetting");
            btn_OK.Text = lang.GetString("Main.OK");
            btn_Close.Text = lang.GetString("Main.Close");

            //用于切换语言时 更新差频控件的标题
            uc_OffsetFreqA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetFreq");//差频频率
            uc_cbbStepA.ValueTitleLangToken = lang.GetString("VFOModule.Step");//差频步进                              
            uc_cbbOffsetDirA.ValueTitleLangToken = lang.GetString("VFOModule.OffsetDir");//差频方向
            // The offset direction and step lists are filled only here, so BindChannel can select
            // in them only after ChangeLanguage has run at least once.
            uc_cbbOffsetDirA.SetItems(VFOOffsetDir.VFOOffsetDirs);//差频方向
            uc_cbbStepA.SetItems(VFOStep.VFOSteps);//差频步进

        }

        private void txt_Name_OnTextBoxTextChanged(object sender, EventArgs e)
        {
            string name = txt_Name.Value;

            // If another channel in chs (with a different Index) has the same trimmed name, the
            // field is reset to "Channel " plus Index + 1. For example, Index 4 gives "Channel 5".
            var existing = chs.Find(a => { return a.Name.Trim() == name.Trim(); });
            if (existing != null && existing.Index != this._ci.Index)
            {
                txt_Name.Value = "";
                txt_Name.Value = "Channel " + (_ci.Index + 1).ToString();

            }
        }
        #endregion

        /// <summary>
        /// Runs when the control first loads. The scan list follows the same setting as the
        /// scan-enable box, so one never shows without the other.
        /// </summary>
        private void UcChannelDi_Load(object sender, EventArgs e)
        {
            // 扫描表查询模式
            uc_ScanEnable.Visible = Settings.ChannelModule_DiScanEnableVisable;
            // 数字报警
            uc_EmergencySys.Visible = Settings.ChannelModule_DiEmergencySysVisable;
            uc_PttStrategy.Visible = Settings.ChannelModule_DiPttStrategyVisable;
            // 扫描列表
            uc_ScanList.Visible = Settings.ChannelModule_DiScanEnableVisable;
            // 加密
            uc_EncGrp.Visible = Settings.ChannelModule_DiEncGrpVisable;
            // 个呼确认
            uc_PrivateConfirm.Visible = Settings.ChannelModule_DiPrivateConfirmVisable;
            // 直通
            uc_DirectTDMA.Visible = Settings.ChannelModule_DiDirectTDMAVisable;
            // 时隙
            uc_Slot.Visible = Settings.ChannelModule_DiSlotVisable;
            // 设置接收组
            uc_RcvGroupIndex.Visible = Settings.ChannelModule_DiRcvGroupIndexVisable;
            // 设置功率
            uc_Power.Visible = Settings.ChannelModule_DiPowerVisable;
            uc_Polite.Visible = Settings.ChannelModule_DiPoliteVisable;
            uc_DefCall.Visible = Settings.ChannelModule_DiDefCallVisable;
            uc_AutoRoaming.Visible = Settings.ChannelModule_DiAutoRomaningVisable;
            uc_AESMode.Visible = Settings.ChannelModule_DiAESModeVisable;
            uc_MicConfirmed.Visible = Settings.ChannelModule_DiMicConfirmedVisable;
            uc_AESAuthenticateEnable.Visible = Settings.ChannelModule_DiAESAuthVisable;
            ucRoaming.Visible = Settings.ChannelModule_DiRoamingVisable;
        }

        private void uc_AESMode_CheckStateChanged(object sender, EventArgs e)
        {
            // Only clearing AES mode changes the values; checking it again re-enables the three
            // boxes with whatever state they had.
            bool aesModeOn = this.uc_AESMode.ValueOn;
            uc_AESAuthenticateEnable.Enabled = aesModeOn;
            uc_MicConfirmed.Enabled = aesModeOn;
            uc_AutoRoaming.Enabled = aesModeOn;

            if (!aesModeOn)
            {
                uc_AESAuthenticateEnable.ValueOn = aesModeOn;
                uc_MicConfirmed.ValueOn = aesModeOn;
                uc_AutoRoaming.ValueOn = aesModeOn;
            }
        }

        /// <summary>
        /// The transmit and receive fields share this handler. A value is kept if it lies within
        /// any pair in the basic-info module's FreqValueRange, with item[0] to item[1] inclusive;
        /// otherwise, including when the list is empty, the field is set to 400. For example, with
        /// one range of 400..480, 435.5 is kept and 500 becomes 400.
        /// </summary>
        private void uc_Tx_ValueChanged(object sender, EventArgs e)
        {
            bool inRange = false;
            ModuleDataBasicInfo MDBasicInfo = App.Instance.CurrentFile.Data.Get<ModuleDataBasicInfo>((byte)ModuleType.BasicInfo);

            if (App.Instance.CurrentFile.Data.Bi.FreqValueRange.Count > 0)
            {
                foreach (var item in MDBasicInfo.FreqValueRange)
                {
                    if ((sender as ucNumberPresentation).Value >= item[0] && (sender as ucNumberPresentation).Value <= item[1])
                    {
                        inRange = true;
                    }
                }
            }

            if (!inRange)
            {
                (sender as ucNumberPresentation).Value = 400;
            }

        }

        #region 组件设计器生成的代码
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // The container is disposed only for an explicit dispose; base.Dispose then releases
            // the control and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: all options sit in flowLayoutPanel1 inside tabPage1, and both scroll.
        /// The offset group starts hidden, uc_Rx shares uc_Tx's range handler, and the close button
        /// shares the close picture's click handler. The name field's ValueMaxLen of 32767 is
        /// replaced with CHAN_NAME_LEN in BindChannel.
        /// </summary>
        private void InitializeComponent()
        {
            tabPage1 = new TabPage();
            flowLayoutPanel1 = new FlowLayoutPanel();
            gb_Freq = new GroupBox();
            uc_Tx = new ucNumberPresentation();
            uc_Rx = new ucNumberPresentation();
            gb_OffsetSetting = new GroupBox();
            uc_OffsetFreqA = new ucNumberPresentation();
            uc_cbbOffsetDirA = new ucComboBoxPresentation();
            uc_cbbStepA = new ucComboBoxPresentation();
            uc_ScanEnable = new ucCheck();
            uc_ScanList = new ucComboBoxPresentation();
            uc_Power = new ucCheck();
            ucRoaming = new ucComboBoxPresentation();
            uc_RcvGroupIndex = new ucComboBoxPresentation();
            uc_EncGrp = new ucComboBoxPresentation();
            uc_Polite = new ucCheck();
            uc_DefCall = new ucComboBoxPresentation();
            uc_PrivateConfirm = new ucCheck();
            uc_EmergencySys = new ucComboBoxPresentation();
            uc_PttStrategy = new ucComboBoxPresentation();
            uc_DirectTDMA = new ucCheck();
            uc_Slot = new ucTrackBarPresentation();
            uc_CC = new ucTrackBarPresentation();
            uc_AESMode = new ucCheck();
            uc_AESAuthenticateEnable = new ucCheck();
            uc_MicConfirmed = new ucCheck();
            uc_AutoRoaming = new ucCheck();
            uc_LoneWork = new ucCheck();
            uc_TalkCtrl = new ucCheck();
            uc_EnhanceEncrypt = new ucCheck();
            uc_EncrptyType = new ucComboBoxPresentation();
            uc_MsgEncrypt = new ucCheck();
            uc_MultiKeyDecryption = new ucCheck();
            uc_RandomEncryption = new ucCheck();
            tabControl1 = new TabControl();
            pictureBox1 = new PictureBox();
            lbl_Cnt = new Label();
            btn_Next = new Button();
            btn_Prev = new Button();
            btn_OK = new Button();
            pictureBox2 = new PictureBox();
            btn_Close = new Button();
            txt_Name = new ucTextPresentation();
            tabPage1.SuspendLayout();
            flowLayoutPanel1.SuspendLayout();
            gb_Freq.SuspendLayout();
            gb_OffsetSetting.SuspendLayout();
            tabControl1.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            ((ISupportInitialize)pictureBox2).BeginInit();
            this.SuspendLayout();
            // 
            // tabPage1
            // 
            tabPage1.AutoScroll = true;
            tabPage1.Controls.Add(flowLayoutPanel1);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(711, 384);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "参数配置";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            flowLayoutPanel1.AutoScroll = true;
            flowLayoutPanel1.AutoSize = true;
            flowLayoutPanel1.Controls.Add(gb_Freq);
            flowLayoutPanel1.Controls.Add(gb_OffsetSetting);
            flowLayoutPanel1.Controls.Add(uc_ScanEnable);
            flowLayoutPanel1.Controls.Add(uc_ScanList);
            flowLayoutPanel1.Controls.Add(uc_Power);
            flowLayoutPanel1.Controls.Add(ucRoaming);
            flowLayoutPanel1.Controls.Add(uc_RcvGroupIndex);
            flowLayoutPanel1.Controls.Add(uc_Polite);
            flowLayoutPanel1.Controls.Add(uc_DefCall);
            flowLayoutPanel1.Controls.Add(uc_PrivateConfirm);
            flowLayoutPanel1.Controls.Add(uc_EmergencySys);
            flowLayoutPanel1.Controls.Add(uc_PttStrategy);
            flowLayoutPanel1.Controls.Add(uc_DirectTDMA);
            flowLayoutPanel1.Controls.Add(uc_Slot);
            flowLayoutPanel1.Controls.Add(uc_CC);
            flowLayoutPanel1.Controls.Add(uc_AESMode);
            flowLayoutPanel1.Controls.Add(uc_AESAuthenticateEnable);
            flowLayoutPanel1.Controls.Add(uc_MicConfirmed);
            flowLayoutPanel1.Controls.Add(uc_AutoRoaming);
            flowLayoutPanel1.Controls.Add(uc_LoneWork);
            flowLayoutPanel1.Controls.Add(uc_TalkCtrl);
            flowLayoutPanel1.Controls.Add(uc_EnhanceEncrypt);
            flowLayoutPanel1.Controls.Add(uc_EncrptyType);
            flowLayoutPanel1.Controls.Add(uc_EncGrp);
            flowLayoutPanel1.Controls.Add(uc_MsgEncrypt);
            flowLayoutPanel1.Controls.Add(uc_MultiKeyDecryption);
            flowLayoutPanel1.Controls.Add(uc_RandomEncryption);
            flowLayoutPanel1.Dock = DockStyle.Fill;
            flowLayoutPanel1.Location = new Point(3, 3);
            flowLayoutPanel1.Name = "flowLayoutPanel1";
            flowLayoutPanel1.Size = new Size(705, 378);
            flowLayoutPanel1.TabIndex = 23;
            // 
            // gb_Freq
            // 
            gb_Freq.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            gb_Freq.Controls.Add(uc_Tx);
            gb_Freq.Controls.Add(uc_Rx);
            gb_Freq.Location = new Point(3, 3);
            gb_Freq.Name = "gb_Freq";
            gb_Freq.Size = new Size(678, 55);
            gb_Freq.TabIndex = 5;
            gb_Freq.TabStop = false;
            gb_Freq.Text = "频率设置";
            // 
            // uc_Tx
            // 
            uc_Tx.DecimalPlaces = 6;
            uc_Tx.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_Tx.Increment = 1m;
            uc_Tx.Location = new Point(0, 17);
            uc_Tx.Margin = new Padding(3, 4, 3, 4);
            uc_Tx.Name = "uc_Tx";
            uc_Tx.Size = new Size(340, 30);
            uc_Tx.TabIndex = 4;
            uc_Tx.Value = 0m;
            uc_Tx.ValueMax = 999999999m;
            uc_Tx.ValueMin = 0m;
            uc_Tx.ValueReadOnly = false;
            uc_Tx.ValueText = "请设置发送频率";
            uc_Tx.ValueTextLangToken = null;
            uc_Tx.ValueTitle = "发送频率";
            uc_Tx.ValueTitleLangToken = "DiChannel.TxFreq";
            uc_Tx.ValueChanged += new EventHandler(uc_Tx_ValueChanged);
            // 
            // uc_Rx
            // 
            uc_Rx.DecimalPlaces = 6;
            uc_Rx.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_Rx.Increment = 1m;
            uc_Rx.Location = new Point(342, 17);
            uc_Rx.Margin = new Padding(3, 4, 3, 4);
            uc_Rx.Name = "uc_Rx";
            uc_Rx.Size = new Size(330, 30);
            uc_Rx.TabIndex = 4;
            uc_Rx.Value = 0m;
            uc_Rx.ValueMax = 999999999m;
            uc_Rx.ValueMin = 0m;
            uc_Rx.ValueReadOnly = false;
            uc_Rx.ValueText = "请设置接收频率";
            uc_Rx.ValueTextLangToken = null;
            uc_Rx.ValueTitle = "接收频率";
            uc_Rx.ValueTitleLangToken = "DiChannel.RxFreq";
            uc_Rx.ValueChanged += new EventHandler(uc_Tx_ValueChanged);
            // 
            // gb_OffsetSetting
            // 
            gb_OffsetSetting.Controls.Add(uc_OffsetFreqA);
            gb_OffsetSetting.Controls.Add(uc_cbbOffsetDirA);
            gb_OffsetSetting.Controls.Add(uc_cbbStepA);
            gb_OffsetSetting.Location = new Point(3, 64);
            gb_OffsetSetting.Name = "gb_OffsetSetting";
            gb_OffsetSetting.Size = new Size(678, 95);
            gb_OffsetSetting.TabIndex = 67;
            gb_OffsetSetting.TabStop = false;
            gb_OffsetSetting.Text = "差频设置";
            gb_OffsetSetting.Visible = false;
            // 
            // uc_OffsetFreqA
            // 
            uc_OffsetFreqA.DecimalPlaces = 6;
            uc_OffsetFreqA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_OffsetFreqA.Increment = 1m;
            uc_OffsetFreqA.Location = new Point(0, 59);
            uc_OffsetFreqA.Margin = new Padding(3, 4, 3, 4);
            uc_OffsetFreqA.Name = "uc_OffsetFreqA";
            uc_OffsetFreqA.Size = new Size(331, 30);
            uc_OffsetFreqA.TabIndex = 50;
            uc_OffsetFreqA.Value = 0m;
            uc_OffsetFreqA.ValueMax = 999999999m;
            uc_OffsetFreqA.ValueMin = 0m;
            uc_OffsetFreqA.ValueReadOnly = false;
            uc_OffsetFreqA.ValueText = "";
            uc_OffsetFreqA.ValueTextLangToken = "Help.AnChannel.RxFreq";
            uc_OffsetFreqA.ValueTitle = "偏差频率";
            uc_OffsetFreqA.ValueTitleLangToken = "";
            // 
            // uc_cbbOffsetDirA
            // 
            uc_cbbOffsetDirA.CanEdit = false;
            uc_cbbOffsetDirA.DisplayMember = "";
            uc_cbbOffsetDirA.DropDownHeight = 106;
            uc_cbbOffsetDirA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_cbbOffsetDirA.Location = new Point(0, 21);
            uc_cbbOffsetDirA.Margin = new Padding(3, 4, 3, 4);
            uc_cbbOffsetDirA.Name = "uc_cbbOffsetDirA";
            uc_cbbOffsetDirA.Size = new Size(333, 30);
            uc_cbbOffsetDirA.TabIndex = 49;
            uc_cbbOffsetDirA.Value = null;
            uc_cbbOffsetDirA.ValueEnable = true;
            uc_cbbOffsetDirA.ValueMember = "";
            uc_cbbOffsetDirA.ValueText = "请选择当前信道的接收组";
            uc_cbbOffsetDirA.ValueTextLangToken = null;
            uc_cbbOffsetDirA.ValueTitle = "差频方向";
            uc_cbbOffsetDirA.ValueTitleLangToken = "";
            // 
            // uc_cbbStepA
            // 
            uc_cbbStepA.CanEdit = false;
            uc_cbbStepA.DisplayMember = "";
            uc_cbbStepA.DropDownHeight = 106;
            uc_cbbStepA.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_cbbStepA.Location = new Point(342, 21);
            uc_cbbStepA.Margin = new Padding(3, 4, 3, 4);
            uc_cbbStepA.Name = "uc_cbbStepA";
            uc_cbbStepA.Size = new Size(330, 30);
            uc_cbbStepA.TabIndex = 48;
            uc_cbbStepA.Value = null;
            uc_cbbStepA.ValueEnable = true;
            uc_cbbStepA.ValueMember = "";
            uc_cbbStepA.ValueText = "请选择当前信道的接收组";
            uc_cbbStepA.ValueTextLangToken = null;
            uc_cbbStepA.ValueTitle = "差频步进";
            uc_cbbStepA.ValueTitleLangToken = "";
            // 
            // uc_ScanEnable
            // 
            uc_ScanEnable.CheckBoxText = "启用扫描";
            uc_ScanEnable.Location = new Point(3, 165);
            uc_ScanEnable.Name = "uc_ScanEnable";
            uc_ScanEnable.Size = new Size(336, 30);
            uc_ScanEnable.TabIndex = 10;
            uc_ScanEnable.ValueCheckboxLangToken = null;
            uc_ScanEnable.ValueEnabled = true;
            uc_ScanEnable.ValueHelpeText = "勾选以决定是否启用扫描";
            uc_ScanEnable.ValueOn = false;
            uc_ScanEnable.ValueTextLangToken = null;
            uc_ScanEnable.ValueTitle = "自动扫描使能";
            uc_ScanEnable.ValueTitleLangToken = "DiChannel.ScanEnable";
            uc_ScanEnable.CheckStateChanged += new EventHandler(uc_ScanEnable_CheckStateChanged);
            // 
            // uc_ScanList
            // 
            uc_ScanList.CanEdit = false;
            uc_ScanList.DisplayMember = "";
            uc_ScanList.DropDownHeight = 106;
            uc_ScanList.Enabled = false;
            uc_ScanList.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_ScanList.Location = new Point(345, 166);
            uc_ScanList.Margin = new Padding(3, 4, 3, 4);
            uc_ScanList.Name = "uc_ScanList";
            uc_ScanList.Size = new Size(336, 30);
            uc_ScanList.TabIndex = 13;
            uc_ScanList.Value = null;
            uc_ScanList.ValueEnable = true;
            uc_ScanList.ValueMember = "";
            uc_ScanList.ValueText = "请选择当前信道的扫描列表";
            uc_ScanList.ValueTextLangToken = null;
            uc_ScanList.ValueTitle = "扫描列表";
            uc_ScanList.ValueTitleLangToken = "DiChannel.ScanList";
            // 
            // uc_Power
            // 
            uc_Power.CheckBoxText = "高功率";
            uc_Power.Location = new Point(3, 203);
            uc_Power.Name = "uc_Power";
            uc_Power.Size = new Size(336, 30);
            uc_Power.TabIndex = 10;
            uc_Power.ValueCheckboxLangToken = null;
            uc_Power.ValueEnabled = true;
            uc_Power.ValueHelpeText = "勾中以表示为高功率，否则为低功率";
            uc_Power.ValueOn = false;
            uc_Power.ValueTextLangToken = null;
            uc_Power.ValueTitle = "发射功率";
            uc_Power.ValueTitleLangToken = "DiChannel.TxPower";
            // 
            // ucRoaming
            // 
            ucRoaming.CanEdit = false;
            ucRoaming.DisplayMember = "";
            ucRoaming.DropDownHeight = 106;
            ucRoaming.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            ucRoaming.Location = new Point(345, 204);
            ucRoaming.Margin = new Padding(3, 4, 3, 4);
            ucRoaming.Name = "ucRoaming";
            ucRoaming.Size = new Size(336, 30);
            ucRoaming.TabIndex = 22;
            ucRoaming.Value = null;
            ucRoaming.ValueEnable = true;
            ucRoaming.ValueMember = "";
            ucRoaming.ValueText = "请选择当前信道的加密组";
            ucRoaming.ValueTextLangToken = null;
            ucRoaming.ValueTitle = "漫游列表";
            ucRoaming.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_RcvGroupIndex
            // 
            uc_RcvGroupIndex.CanEdit = false;
            uc_RcvGroupIndex.DisplayMember = "";
            uc_RcvGroupIndex.DropDownHeight = 106;
            uc_RcvGroupIndex.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_RcvGroupIndex.Location = new Point(3, 242);
            uc_RcvGroupIndex.Margin = new Padding(3, 4, 3, 4);
            uc_RcvGroupIndex.Name = "uc_RcvGroupIndex";
            uc_RcvGroupIndex.Size = new Size(336, 30);
            uc_RcvGroupIndex.TabIndex = 11;
            uc_RcvGroupIndex.Value = null;
            uc_RcvGroupIndex.ValueEnable = true;
            uc_RcvGroupIndex.ValueMember = "";
            uc_RcvGroupIndex.ValueText = "请选择当前信道的接收组";
            uc_RcvGroupIndex.ValueTextLangToken = null;
            uc_RcvGroupIndex.ValueTitle = "接收组";
            uc_RcvGroupIndex.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_EncGrp
            // 
            uc_EncGrp.CanEdit = false;
            uc_EncGrp.DisplayMember = "";
            uc_EncGrp.DropDownHeight = 106;
            uc_EncGrp.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_EncGrp.Location = new Point(345, 548);
            uc_EncGrp.Margin = new Padding(3, 4, 3, 4);
            uc_EncGrp.Name = "uc_EncGrp";
            uc_EncGrp.Size = new Size(336, 30);
            uc_EncGrp.TabIndex = 16;
            uc_EncGrp.Value = null;
            uc_EncGrp.ValueEnable = true;
            uc_EncGrp.ValueMember = "";
            uc_EncGrp.ValueText = "请选择当前信道的加密组";
            uc_EncGrp.ValueTextLangToken = null;
            uc_EncGrp.ValueTitle = "加密";
            uc_EncGrp.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_Polite
            // 
            uc_Polite.CheckBoxText = "启用";
            uc_Polite.Location = new Point(345, 241);
            uc_Polite.Name = "uc_Polite";
            uc_Polite.Size = new Size(336, 30);
            uc_Polite.TabIndex = 10;
            uc_Polite.ValueCheckboxLangToken = null;
            uc_Polite.ValueEnabled = true;
            uc_Polite.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            uc_Polite.ValueOn = false;
            uc_Polite.ValueTextLangToken = null;
            uc_Polite.ValueTitle = "礼貌呼叫";
            uc_Polite.ValueTitleLangToken = "DiChannel.Polite";
            // 
            // uc_DefCall
            // 
            uc_DefCall.CanEdit = false;
            uc_DefCall.DisplayMember = "";
            uc_DefCall.DropDownHeight = 100;
            uc_DefCall.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_DefCall.Location = new Point(3, 280);
            uc_DefCall.Margin = new Padding(3, 4, 3, 4);
            uc_DefCall.Name = "uc_DefCall";
            uc_DefCall.Size = new Size(336, 30);
            uc_DefCall.TabIndex = 11;
            uc_DefCall.Value = null;
            uc_DefCall.ValueEnable = true;
            uc_DefCall.ValueMember = "";
            uc_DefCall.ValueText = "请选择当前信道的默认联系人";
            uc_DefCall.ValueTextLangToken = null;
            uc_DefCall.ValueTitle = "默认联系人";
            uc_DefCall.ValueTitleLangToken = "DiChannel.Contact";
            // 
            // uc_PrivateConfirm
            // 
            uc_PrivateConfirm.CheckBoxText = "启用";
            uc_PrivateConfirm.Location = new Point(345, 279);
            uc_PrivateConfirm.Name = "uc_PrivateConfirm";
            uc_PrivateConfirm.Size = new Size(336, 30);
            uc_PrivateConfirm.TabIndex = 19;
            uc_PrivateConfirm.ValueCheckboxLangToken = null;
            uc_PrivateConfirm.ValueEnabled = true;
            uc_PrivateConfirm.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            uc_PrivateConfirm.ValueOn = false;
            uc_PrivateConfirm.ValueTextLangToken = "";
            uc_PrivateConfirm.ValueTitle = "个呼确认";
            uc_PrivateConfirm.ValueTitleLangToken = "DiChannel.PrivateConfirm";
            // 
            // uc_EmergencySys
            // 
            uc_EmergencySys.CanEdit = false;
            uc_EmergencySys.DisplayMember = "";
            uc_EmergencySys.DropDownHeight = 106;
            uc_EmergencySys.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_EmergencySys.Location = new Point(3, 318);
            uc_EmergencySys.Margin = new Padding(3, 4, 3, 4);
            uc_EmergencySys.Name = "uc_EmergencySys";
            uc_EmergencySys.Size = new Size(336, 30);
            uc_EmergencySys.TabIndex = 18;
            uc_EmergencySys.Value = null;
            uc_EmergencySys.ValueEnable = true;
            uc_EmergencySys.ValueMember = "";
            uc_EmergencySys.ValueText = "";
            uc_EmergencySys.ValueTextLangToken = null;
            uc_EmergencySys.ValueTitle = "紧急报警系统";
            uc_EmergencySys.ValueTitleLangToken = "DiChannel.EmergencySys";
            // 
            // uc_PttStrategy
            // 
            uc_PttStrategy.CanEdit = false;
            uc_PttStrategy.DisplayMember = "";
            uc_PttStrategy.DropDownHeight = 80;
            uc_PttStrategy.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_PttStrategy.Location = new Point(345, 318);
            uc_PttStrategy.Margin = new Padding(3, 4, 3, 4);
            uc_PttStrategy.Name = "uc_PttStrategy";
            uc_PttStrategy.Size = new Size(336, 30);
            uc_PttStrategy.TabIndex = 18;
            uc_PttStrategy.Value = null;
            uc_PttStrategy.ValueEnable = true;
            uc_PttStrategy.ValueMember = "";
            uc_PttStrategy.ValueText = "";
            uc_PttStrategy.ValueTextLangToken = null;
            uc_PttStrategy.ValueTitle = "接入策略";
            uc_PttStrategy.ValueTitleLangToken = "DiChannel.PttStrategy";
            // 
            // uc_DirectTDMA
            // 
            uc_DirectTDMA.CheckBoxText = "启用";
            uc_DirectTDMA.Location = new Point(3, 355);
            uc_DirectTDMA.Name = "uc_DirectTDMA";
            uc_DirectTDMA.Size = new Size(336, 30);
            uc_DirectTDMA.TabIndex = 20;
            uc_DirectTDMA.ValueCheckboxLangToken = null;
            uc_DirectTDMA.ValueEnabled = true;
            uc_DirectTDMA.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            uc_DirectTDMA.ValueOn = false;
            uc_DirectTDMA.ValueTextLangToken = "";
            uc_DirectTDMA.ValueTitle = "直通双时隙";
            uc_DirectTDMA.ValueTitleLangToken = "DiChannel.DirectTDMA";
            // 
            // uc_Slot
            // 
            uc_Slot.BackColor = Color.White;
            uc_Slot.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_Slot.Location = new Point(345, 356);
            uc_Slot.Margin = new Padding(3, 4, 3, 4);
            uc_Slot.Name = "uc_Slot";
            uc_Slot.Size = new Size(336, 40);
            uc_Slot.TabIndex = 7;
            uc_Slot.Value = 1;
            uc_Slot.ValueDisplayRate = 1F;
            uc_Slot.ValueEnable = true;
            uc_Slot.ValueMax = 2;
            uc_Slot.ValueMin = 1;
            uc_Slot.ValueStep = 1;
            uc_Slot.ValueText = "请选择时隙，只能选择1或2";
            uc_Slot.ValueTextLangToken = null;
            uc_Slot.ValueTitle = "时隙";
            uc_Slot.ValueTitleLangToken = "DiChannel.Slot";
            // 
            // uc_CC
            // 
            uc_CC.BackColor = Color.White;
            uc_CC.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_CC.Location = new Point(3, 404);
            uc_CC.Margin = new Padding(3, 4, 3, 4);
            uc_CC.Name = "uc_CC";
            uc_CC.Size = new Size(336, 40);
            uc_CC.TabIndex = 7;
            uc_CC.Value = 0;
            uc_CC.ValueDisplayRate = 1F;
            uc_CC.ValueEnable = true;
            uc_CC.ValueMax = 15;
            uc_CC.ValueMin = 0;
            uc_CC.ValueStep = 1;
            uc_CC.ValueText = "色码范围0-15";
            uc_CC.ValueTextLangToken = null;
            uc_CC.ValueTitle = "色码";
            uc_CC.ValueTitleLangToken = "DiChannel.ColorCode";
            // 
            // uc_AESMode
            // 
            uc_AESMode.CheckBoxText = "开启";
            uc_AESMode.Location = new Point(345, 403);
            uc_AESMode.Name = "uc_AESMode";
            uc_AESMode.Size = new Size(336, 26);
            uc_AESMode.TabIndex = 47;
            uc_AESMode.ValueCheckboxLangToken = null;
            uc_AESMode.ValueEnabled = true;
            uc_AESMode.ValueHelpeText = "-";
            uc_AESMode.ValueOn = false;
            uc_AESMode.ValueTextLangToken = null;
            uc_AESMode.ValueTitle = "AES模式";
            uc_AESMode.ValueTitleLangToken = null;
            uc_AESMode.CheckStateChanged += new EventHandler(uc_AESMode_CheckStateChanged);
            // 
            // uc_AESAuthenticateEnable
            // 
            uc_AESAuthenticateEnable.CheckBoxText = "开启";
            uc_AESAuthenticateEnable.Location = new Point(3, 451);
            uc_AESAuthenticateEnable.Name = "uc_AESAuthenticateEnable";
            uc_AESAuthenticateEnable.Size = new Size(336, 26);
            uc_AESAuthenticateEnable.TabIndex = 44;
            uc_AESAuthenticateEnable.ValueCheckboxLangToken = null;
            uc_AESAuthenticateEnable.ValueEnabled = true;
            uc_AESAuthenticateEnable.ValueHelpeText = "-";
            uc_AESAuthenticateEnable.ValueOn = false;
            uc_AESAuthenticateEnable.ValueTextLangToken = null;
            uc_AESAuthenticateEnable.ValueTitle = "AES鉴权";
            uc_AESAuthenticateEnable.ValueTitleLangToken = null;
            // 
            // uc_MicConfirmed
            // 
            uc_MicConfirmed.CheckBoxText = "开启";
            uc_MicConfirmed.Location = new Point(345, 451);
            uc_MicConfirmed.Name = "uc_MicConfirmed";
            uc_MicConfirmed.Size = new Size(336, 26);
            uc_MicConfirmed.TabIndex = 45;
            uc_MicConfirmed.ValueCheckboxLangToken = null;
            uc_MicConfirmed.ValueEnabled = true;
            uc_MicConfirmed.ValueHelpeText = "-";
            uc_MicConfirmed.ValueOn = true;
            uc_MicConfirmed.ValueTextLangToken = "BaseConfigsModule.MicConfirmed";
            uc_MicConfirmed.ValueTitle = "麦权确认";
            uc_MicConfirmed.ValueTitleLangToken = null;
            // 
            // uc_AutoRoaming
            // 
            uc_AutoRoaming.CheckBoxText = "开启";
            uc_AutoRoaming.Location = new Point(3, 483);
            uc_AutoRoaming.Name = "uc_AutoRoaming";
            uc_AutoRoaming.Size = new Size(336, 26);
            uc_AutoRoaming.TabIndex = 46;
            uc_AutoRoaming.ValueCheckboxLangToken = null;
            uc_AutoRoaming.ValueEnabled = true;
            uc_AutoRoaming.ValueHelpeText = "-";
            uc_AutoRoaming.ValueOn = true;
            uc_AutoRoaming.ValueTextLangToken = null;
            uc_AutoRoaming.ValueTitle = "自动漫游";
            uc_AutoRoaming.ValueTitleLangToken = null;
            // 
            // uc_LoneWork
            // 
            uc_LoneWork.CheckBoxText = "启用";
            uc_LoneWork.Location = new Point(345, 483);
            uc_LoneWork.Name = "uc_LoneWork";
            uc_LoneWork.Size = new Size(336, 26);
            uc_LoneWork.TabIndex = 68;
            uc_LoneWork.ValueCheckboxLangToken = null;
            uc_LoneWork.ValueEnabled = true;
            uc_LoneWork.ValueHelpeText = "";
            uc_LoneWork.ValueOn = false;
            uc_LoneWork.ValueTextLangToken = "";
            uc_LoneWork.ValueTitle = "单独工作";
            uc_LoneWork.ValueTitleLangToken = "DiChannel.LoneWork";
            // 
            // uc_TalkCtrl
            // 
            uc_TalkCtrl.CheckBoxText = "开启";
            uc_TalkCtrl.Location = new Point(3, 515);
            uc_TalkCtrl.Name = "uc_TalkCtrl";
            uc_TalkCtrl.Size = new Size(336, 26);
            uc_TalkCtrl.TabIndex = 69;
            uc_TalkCtrl.ValueCheckboxLangToken = null;
            uc_TalkCtrl.ValueEnabled = true;
            uc_TalkCtrl.ValueHelpeText = "-";
            uc_TalkCtrl.ValueOn = false;
            uc_TalkCtrl.ValueTextLangToken = null;
            uc_TalkCtrl.ValueTitle = "脱网控制";
            uc_TalkCtrl.ValueTitleLangToken = null;
            // 
            // uc_EnhanceEncrypt
            // 
            uc_EnhanceEncrypt.CheckBoxText = "开启";
            uc_EnhanceEncrypt.Location = new Point(345, 515);
            uc_EnhanceEncrypt.Name = "uc_EnhanceEncrypt";
            uc_EnhanceEncrypt.Size = new Size(336, 26);
            uc_EnhanceEncrypt.TabIndex = 78;
            uc_EnhanceEncrypt.ValueCheckboxLangToken = null;
            uc_EnhanceEncrypt.ValueEnabled = true;
            uc_EnhanceEncrypt.ValueHelpeText = "-";
            uc_EnhanceEncrypt.ValueOn = false;
            uc_EnhanceEncrypt.ValueTextLangToken = null;
            uc_EnhanceEncrypt.ValueTitle = "加密";
            uc_EnhanceEncrypt.ValueTitleLangToken = null;
            // 
            // uc_EncrptyType
            // 
            uc_EncrptyType.CanEdit = false;
            uc_EncrptyType.DisplayMember = "";
            uc_EncrptyType.DropDownHeight = 106;
            uc_EncrptyType.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            uc_EncrptyType.Location = new Point(3, 548);
            uc_EncrptyType.Margin = new Padding(3, 4, 3, 4);
            uc_EncrptyType.Name = "uc_EncrptyType";
            uc_EncrptyType.Size = new Size(336, 30);
            uc_EncrptyType.TabIndex = 82;
            uc_EncrptyType.Value = null;
            uc_EncrptyType.ValueEnable = true;
            uc_EncrptyType.ValueMember = "";
            uc_EncrptyType.ValueText = "";
            uc_EncrptyType.ValueTextLangToken = null;
            uc_EncrptyType.ValueTitle = "加密类型";
            uc_EncrptyType.ValueTitleLangToken = "";
            // 
            // uc_MsgEncrypt
            // 
            uc_MsgEncrypt.CheckBoxText = "开启";
            uc_MsgEncrypt.Location = new Point(3, 585);
            uc_MsgEncrypt.Name = "uc_MsgEncrypt";
            uc_MsgEncrypt.Size = new Size(336, 26);
            uc_MsgEncrypt.TabIndex = 79;
            uc_MsgEncrypt.ValueCheckboxLangToken = null;
            uc_MsgEncrypt.ValueEnabled = true;
            uc_MsgEncrypt.ValueHelpeText = "-";
            uc_MsgEncrypt.ValueOn = false;
            uc_MsgEncrypt.ValueTextLangToken = null;
            uc_MsgEncrypt.ValueTitle = "短信加密";
            uc_MsgEncrypt.ValueTitleLangToken = null;
            // 
            // uc_MultiKeyDecryption
            // 
            uc_MultiKeyDecryption.CheckBoxText = "开启";
            uc_MultiKeyDecryption.Location = new Point(345, 585);
            uc_MultiKeyDecryption.Name = "uc_MultiKeyDecryption";
            uc_MultiKeyDecryption.Size = new Size(336, 26);
            uc_MultiKeyDecryption.TabIndex = 80;
            uc_MultiKeyDecryption.ValueCheckboxLangToken = null;
            uc_MultiKeyDecryption.ValueEnabled = true;
            uc_MultiKeyDecryption.ValueHelpeText = "-";
            uc_MultiKeyDecryption.ValueOn = false;
            uc_MultiKeyDecryption.ValueTextLangToken = null;
            uc_MultiKeyDecryption.ValueTitle = "多密钥解密";
            uc_MultiKeyDecryption.ValueTitleLangToken = null;
            // 
            // uc_RandomEncryption
            // 
            uc_RandomEncryption.CheckBoxText = "开启";
            uc_RandomEncryption.Location = new Point(3, 617);
            uc_RandomEncryption.Name = "uc_RandomEncryption";
            uc_RandomEncryption.Size = new Size(336, 26);
            uc_RandomEncryption.TabIndex = 81;
            uc_RandomEncryption.ValueCheckboxLangToken = null;
            uc_RandomEncryption.ValueEnabled = true;
            uc_RandomEncryption.ValueHelpeText = "-";
            uc_RandomEncryption.ValueOn = false;
            uc_RandomEncryption.ValueTextLangToken = null;
            uc_RandomEncryption.ValueTitle = "随机秘钥加密";
            uc_RandomEncryption.ValueTitleLangToken = null;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Location = new Point(6, 69);
            tabControl1.Name = "tabControl1";
            tabControl1.Padding = new Point(16, 3);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new Size(719, 410);
            tabControl1.TabIndex = 23;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pictureBox1.Image = Properties.Resources.ANA;
            pictureBox1.Location = new Point(512, 3);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(183, 60);
            pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            pictureBox1.TabIndex = 22;
            pictureBox1.TabStop = false;
            // 
            // lbl_Cnt
            // 
            lbl_Cnt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            lbl_Cnt.Location = new Point(93, 488);
            lbl_Cnt.Name = "lbl_Cnt";
            lbl_Cnt.Size = new Size(80, 20);
            lbl_Cnt.TabIndex = 21;
            lbl_Cnt.Text = "- / -";
            lbl_Cnt.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // btn_Next
            // 
            btn_Next.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_Next.Location = new Point(181, 481);
            btn_Next.Name = "btn_Next";
            btn_Next.Size = new Size(78, 34);
            btn_Next.TabIndex = 18;
            btn_Next.Text = "->(&N)";
            btn_Next.UseVisualStyleBackColor = true;
            btn_Next.Click += new EventHandler(btn_Next_Click);
            // 
            // btn_Prev
            // 
            btn_Prev.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_Prev.Location = new Point(6, 481);
            btn_Prev.Name = "btn_Prev";
            btn_Prev.Size = new Size(78, 34);
            btn_Prev.TabIndex = 19;
            btn_Prev.Text = "<-(&P)";
            btn_Prev.UseVisualStyleBackColor = true;
            btn_Prev.Click += new EventHandler(btn_Prev_Click);
            // 
            // btn_OK
            // 
            btn_OK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_OK.Location = new Point(265, 481);
            btn_OK.Name = "btn_OK";
            btn_OK.Size = new Size(301, 34);
            btn_OK.TabIndex = 20;
            btn_OK.Text = "确定(&O)";
            btn_OK.UseVisualStyleBackColor = true;
            btn_OK.Click += new EventHandler(btn_OK_Click);
            // 
            // pictureBox2
            // 
            pictureBox2.Image = Properties.Resources.closeEx24;
            pictureBox2.Location = new Point(701, 3);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new Size(24, 24);
            pictureBox2.SizeMode = PictureBoxSizeMode.AutoSize;
            pictureBox2.TabIndex = 24;
            pictureBox2.TabStop = false;
            pictureBox2.Click += new EventHandler(pictureBox2_Click);
            // 
            // btn_Close
            // 
            btn_Close.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            btn_Close.Location = new Point(572, 481);
            btn_Close.Name = "btn_Close";
            btn_Close.Size = new Size(136, 34);
            btn_Close.TabIndex = 20;
            btn_Close.Text = "关闭(&C)";
            btn_Close.UseVisualStyleBackColor = true;
            btn_Close.Click += new EventHandler(pictureBox2_Click);
            // 
            // txt_Name
            // 
            txt_Name.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, 134);
            txt_Name.Location = new Point(6, 7);
            txt_Name.Margin = new Padding(3, 4, 3, 4);
            txt_Name.Name = "txt_Name";
            txt_Name.SelectionStart = 0;
            txt_Name.Size = new Size(483, 55);
            txt_Name.TabIndex = 17;
            txt_Name.Value = "";
            txt_Name.ValueHelpeText = "设置信道名称，最多16个中文字或32个英文";
            txt_Name.ValueMaxLen = 32767;
            txt_Name.ValueReadOnly = false;
            txt_Name.ValueTextLangToken = "Help.DiChannel.Name";
            txt_Name.ValueTitle = "信道别名";
            txt_Name.ValueTitleLangToken = "DiChannel.Name";
            // 
            // UcChannelDi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.BorderStyle = BorderStyle.FixedSingle;
            this.Controls.Add(pictureBox2);
            this.Controls.Add(tabControl1);
            this.Controls.Add(pictureBox1);
            this.Controls.Add(lbl_Cnt);
            this.Controls.Add(btn_Next);
            this.Controls.Add(btn_Prev);
            this.Controls.Add(btn_Close);
            this.Controls.Add(btn_OK);
            this.Controls.Add(txt_Name);
            this.Name = "UcChannelDi";
            this.Size = new Size(731, 517);
            this.Load += new EventHandler(UcChannelDi_Load);
            tabPage1.ResumeLayout(false);
            tabPage1.PerformLayout();
            flowLayoutPanel1.ResumeLayout(false);
            gb_Freq.ResumeLayout(false);
            gb_OffsetSetting.ResumeLayout(false);
            tabControl1.ResumeLayout(false);
            ((ISupportInitialize)pictureBox1).EndInit();
            ((ISupportInitialize)pictureBox2).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion


        #region 语言切换包类
        /// <summary>
        /// Step choices for the offset editor. Value is the byte stored in ChannelData.Step and
        /// matched in BindChannel, and Text is what the drop-down shows. The list is static and
        /// shared by every instance of the editor, and Change passes the language to each item.
        /// </summary>
        private class VFOStep : LangchangeAbleText<byte>
        {
            public static readonly List<VFOStep> VFOSteps = new List<VFOStep>() {
            new VFOStep()
            {
            Value = 0,
            Text = "2.5K",
            TextToken = "2.5K",
             },
            new VFOStep()
            {
            Value = 1,
            Text = "5K",
            TextToken = "5K",
             },
            new VFOStep()
            {
            Value = 2,
            Text = "6.25K",
            TextToken = "6.25K",
             },
            new VFOStep()
            {
            Value = 3,
            Text = "10K",
            TextToken = "10K",
             },
            new VFOStep()
            {
            Value = 4,
            Text = "12.5K",
            TextToken = "12.5K",
             },
            new VFOStep()
            {
            Value = 5,
            Text = "20K",
            TextToken = "20K",
            },
            new VFOStep()
            {
            Value = 6,
            Text = "30K",
            TextToken = "30K",
            },
             new VFOStep()
            {
            Value = 7,
            Text = "50K",
            TextToken = "50K",
            },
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
        /// Offset direction choices with Values 0, 1 and 2, as stored in ChannelData.OffsetDir.
        /// Like VFOSteps, this static list is shared by every instance of the editor, and Change
        /// passes the language to each item.
        /// </summary>
        private class VFOOffsetDir : LangchangeAbleText<byte>
        {
            public static readonly List<VFOOffsetDir> VFOOffsetDirs = new List<VFOOffsetDir>() {
            new VFOOffsetDir()
            {
                Value = 0,
                Text = "无",
                TextToken = "VFOModule.VFOOFFsetDirs.0",
            },
            new VFOOffsetDir()
            {
                Value = 1,
                Text = "+",
                TextToken = "+",
            },
            new VFOOffsetDir()
            {
                Value = 2,
                Text = "-",
                TextToken = "-",
            },
            };

            public static void Change(I18n lang)
            {
                VFOOffsetDirs.ForEach(a =>
                {

                    a.ChangeLanguage(lang);
                });
            }
        }


        #endregion
    }
}
