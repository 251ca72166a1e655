/*
 * Edits one slot of a scan list record: priority 1, priority 2 or transmit designation, chosen by
 * the bind kind. Each slot is a mode byte plus a channel index. BindScanList fills a mode box and
 * a channel box, then selects the stored values. The two SelectedIndexChanged handlers write each
 * later pick straight back into the same ScanListInfo object. MainModeInfo supplies the shared,
 * translatable mode lists.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Core;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 优先模式绑定器
    /// </summary>
    internal partial class uc_ScanListModePriority : UserControl, ILanguageChangeAble
    {
        #region 文本
        public string TextGroup
        {
            get => groupBox1.Text;
            set => groupBox1.Text = value;
        }
        

        public string TextMain
        {
            get => lbl_Main.Text;
            set => lbl_Main.Text = value;
        }
        

        public string TextSub
        {
            get => lbl_Sub.Text;
            set => lbl_Sub.Text = value;
        }
        
        #endregion

        /// <summary>
        /// Record being edited. The handlers skip writing while it is null, so selection changes
        /// before the first BindScanList call store nothing.
        /// </summary>
        ScanListInfo _sli=null;

        private ScanListModeBindKind _kind;

        public uc_ScanListModePriority()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定扫描列表，包含主次列表和绑定事件
        /// </summary>
        public void BindScanList(ScanListModeBindKind kind,List<MainModeInfo> mainList, ScanListInfo sli, List<ChannelData> scanListChannels)
        {
            // _sli and _kind are set before any selection below, so the handlers those selections
            // fire write into the right fields.
            _sli = sli;
            this._kind = kind;
            BindDll(ddl_Main, mainList);
            BindDll(ddl_Sub, scanListChannels);
            // Channels are shown by Name. Mode entries have no DisplayMember, so they are shown
            // through MainModeInfo.ToString.
            ddl_Sub.DisplayMember = nameof(ChannelData.Name);

            byte main = 0;
            int sub = 0;
            switch (_kind)
            {
                case ScanListModeBindKind.Prior1:
                    main = _sli.PriorMode1; sub = _sli.PriorMode1ChannelIndex;
                    break;
                case ScanListModeBindKind.Prior2:
                    main = _sli.PriorMode2; sub = _sli.PriorMode2ChannelIndex;
                    break;
                default:
                    main = _sli.TxDesignedMode; sub = _sli.TxDesignedChannelIndex;
                    break;
            }


            // The stored mode byte is used as a list position, not matched against Value: 2
            // selects the third entry. A byte at or beyond the item count leaves the selection at
            // -1 from the clear in BindDll.
            if (ddl_Main.Items.Count > main)
            {
                ddl_Main.SelectedIndex = main;
            }
            //绑定信道 
            if (ddl_Main.SelectedIndex < 0)
            {
                // Falls back to the first mode, whose handler then writes that entry's Value into
                // the record.
                ddl_Main.SelectedIndex = 0;
            }

            if (ddl_Sub.Items.Count > 0)
            {
                // Matches on ChannelData.Index, not position: with indexes 3, 7 and 9 and a stored
                // 7, position 1 is selected.
                for (int i = 0; i < ddl_Sub.Items.Count; i++)
                {
                    var c = ddl_Sub.Items[i] as ChannelData;
                    if (c != null && c.Index == sub)
                    {
                        ddl_Sub.SelectedIndex = i;
                        return;
                    }
                }
                // No channel matched, so the first is selected and its Index replaces the stored
                // one through the handler.
                ddl_Sub.SelectedIndex = 0;
            }
        }
        
        /// <summary>
        /// Refills a box between BeginUpdate and EndUpdate. A null or empty list leaves it empty.
        /// </summary>
        private void BindDll<T>(ComboBox ddl, List<T> list)
        {
            ddl.BeginUpdate();
            ddl.Items.Clear();
            if(list != null && list.Count > 0)
            {
                list.ForEach(c => ddl.Items.Add(c));
            }
            ddl.EndUpdate();
        }

        private void ddl_Main_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = ddl_Main.SelectedIndex;
            // Only position 1 (Fixed) enables the channel box. None and Selected disable it.
            ddl_Sub.Enabled = index == 1;
            if (_sli != null)
            {
                // Stores the entry's Value, not its position, in the mode field chosen by _kind.
                var item = ddl_Main.Items[index] as MainModeInfo;
                switch (_kind)
                {
                    case ScanListModeBindKind.Prior1:
                        _sli.PriorMode1 = item.Value;
                        break;
                    case ScanListModeBindKind.Prior2:
                        _sli.PriorMode2 = item.Value;
                        break;
                    default:
                        _sli.TxDesignedMode = item.Value;
                        break;
                }
            }
        }

        private void ddl_Sub_SelectedIndexChanged(object sender, EventArgs e)
        {
            var index = ddl_Sub.SelectedIndex;
            if (_sli != null)
            {
                // Stores the channel's own Index, matching how BindScanList looks it up.
                var item = ddl_Sub.Items[index] as ChannelData;
                switch (_kind)
                {
                    case ScanListModeBindKind.Prior1:
                        _sli.PriorMode1ChannelIndex = item.Index;
                        break;
                    case ScanListModeBindKind.Prior2:
                        _sli.PriorMode2ChannelIndex = item.Index;
                        break;
                    default:
                        _sli.TxDesignedChannelIndex = item.Index;
                        break;
                }
            }
        }

        public void ChangeLanguage(I18n lang)
        {
             // The mode lists are static and shared by every instance, so this translates the
             // entries all instances show.
             MainModeInfo.Change(lang);
        }
    }

    /// <summary>
    /// Mode entry pairing a byte Value with translatable text. Its static lists are shared by every
    /// control that binds them.
    /// </summary>
    internal class MainModeInfo : LangchangeAbleText<byte>
    {
        /// <summary>
        /// 用第一中模式配置
        /// </summary>
        public static readonly List<MainModeInfo> Kind1List = new List<MainModeInfo>
        {
            new MainModeInfo{ Value= 0, Text ="None",TextToken="None"},
            new MainModeInfo{ Value= 1, Text ="Fixed",TextToken="Fixed"},
            new MainModeInfo{ Value= 2, Text ="Selected", TextToken="Selected"}
        };
        /// <summary>
        /// 用第二种模式配置，发射优先
        /// </summary>
        public static readonly List<MainModeInfo> Kind2List = new List<MainModeInfo>
        {
            new MainModeInfo{ Value= 0, Text ="None",TextToken="Last Active Channel"},
            new MainModeInfo{ Value= 1, Text ="Fixed",TextToken="Fixed"},
            new MainModeInfo{ Value= 2, Text ="Selected",TextToken="Selected"}
        };

        public static readonly List<MainModeInfo> ScanRecoveryList = new List<MainModeInfo>
        {
            new MainModeInfo{ Value= 0, Text ="TO",TextToken="TO"},
            new MainModeInfo{ Value= 1, Text ="CO",TextToken="CO"},
            new MainModeInfo{ Value= 2, Text ="SE",TextToken="SE"}
        };

        public static void Change(I18n lang)
        {
            Kind1List.ForEach(a => a.ChangeLanguage(lang));
            Kind2List.ForEach(a => a.ChangeLanguage(lang));
        }
        
        /// <summary>
        /// The mode box shows this text, since it sets no DisplayMember.
        /// </summary>
        public override string ToString()
        {
            return this.Text;
        }
    }
}
