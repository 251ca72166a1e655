/*
 * Wraps a titled checkbox and a helper line, exposing the box's state, enabled flag and texts as
 * properties. It re-raises the box's check and focus changes as the control's own events. Language
 * tokens set by the host let ChangeLanguage relabel the three texts.
 */
using System;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucCheck : UserControl, ILanguageChangeAble
    {
        public ucCheck()
        {
            InitializeComponent();
            // Focus lands on the inner checkbox, not on this control, so these handlers pass it on
            // to subscribers of the control's GotFocus and LostFocus.
            cbox.GotFocus += Cbox_GotFocus;
            cbox.LostFocus += Cbox_LostFocus;
        }

        private void Cbox_LostFocus(object sender, EventArgs e)
        {
            base.OnLostFocus(e);
        }

        private void Cbox_GotFocus(object sender, EventArgs e)
        {
            base.OnGotFocus(e);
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
        /// Setting this to a different value raises CheckStateChanged just as a click does, since
        /// both go through the checkbox's CheckedChanged.
        /// </summary>
        public bool ValueOn
        {
            get
            {
                return cbox.Checked;
            }
            set
            {
                cbox.Checked = value;
            }
        }

        public bool ValueEnabled
        {
            get
            {
                return cbox.Enabled;
            }
            set
            {
                cbox.Enabled = value;
            }
        }

        public string ValueHelpeText
        {
            get
            {
                return lbl_Helper.Text;
            }
            set
            {
                lbl_Helper.Text = value;
            }
        }
        public string CheckBoxText
        {
            get
            {
                return cbox.Text;
            }
            set
            {
                cbox.Text = value;
            }
        }

        /// <summary>
        /// A null or empty token leaves the matching text unchanged during ChangeLanguage.
        /// </summary>
        public string ValueTitleLangToken { get; set; }
        public string ValueTextLangToken { get; set; }
        public string ValueCheckboxLangToken { get; set; }

        /// <summary>
        /// The sender is this control, not the inner checkbox, and the args are always empty.
        /// </summary>
        public event EventHandler CheckStateChanged;

        private void ThrowCheckStateChanged()
        {
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// This is an explicit implementation, reachable only through an ILanguageChangeAble
        /// reference.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(this.ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(this.ValueTitleLangToken);
            }
            if (!string.IsNullOrEmpty(this.ValueTextLangToken))
            {
                this.lbl_Helper.Text = i18.GetString(this.ValueTextLangToken);
            }
            if (!string.IsNullOrEmpty(this.ValueCheckboxLangToken))
            {
                this.cbox.Text = i18.GetString(this.ValueCheckboxLangToken);
            }
        }
        private void cbox_CheckedChanged(object sender, EventArgs e)
        {
            ThrowCheckStateChanged();
        }
    }
}
