/*
 * Shows two flag bits of a channel-edit value as checkboxes: BindValue spreads the bits into the
 * boxes and GetValue packs them back into a byte.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucChannelEdit : UserControl
    {
        public ucChannelEdit()
        {
            InitializeComponent();
        }

        public string ValueTitle
        {
            get
            {
                return lbl_Title.Text;
            }
            set
            {
                lbl_Title.Text = value;
            }
        }

        /// <summary>
        /// Bit 0 drives the channel-edit box and bit 1 the frequency box. v = 2 checks only the
        /// frequency box and v = 3 checks both. Higher bits are ignored and not kept.
        /// </summary>
        public void BindValue(UInt16 v)
        {
            uc_ChannelEditShow.Checked = (v & 1) == 1;
            uc_FreqShow.Checked = ((v >> 1) & 1) == 1;
        }
        public void BindValue(UInt16 v, Boolean enableFlag)
        {
            uc_ChannelEditShow.Checked = (v & 1) == 1;
            uc_FreqShow.Checked = ((v >> 1) & 1) == 1;
            uc_ChannelEditShow.Enabled = enableFlag;
            uc_FreqShow.Enabled = enableFlag;
        }

        /// <summary>
        /// Rebuilds only bits 0 and 1, so BindValue(0x0107) followed by GetValue with the boxes
        /// unchanged gives 3.
        /// </summary>
        public byte GetValue()
        {
            int v = 0;
            if (uc_ChannelEditShow.Checked)
            {
                v |= 1 << 0;
            }
            if (uc_FreqShow.Checked)
            {
                v |= 1 << 1;
            }
            return (byte)v;
        }

        /// <summary>
        /// Uses fixed tokens rather than settable ones, and the class does not declare
        /// ILanguageChangeAble, so callers must invoke this directly.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            this.lbl_Title.Text = lang.GetString("MenuModule.ChannelEdit.Title");
            this.uc_ChannelEditShow.Text = lang.GetString("MenuModule.ChannelEdit.1");
            this.uc_FreqShow.Text = lang.GetString("MenuModule.ChannelEdit.2");
        }
    }
}
