using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 密码设置：标题、启用复选框、密码输入框、按钮和一行说明
    /// </summary>
    public partial class ucPasswordSet : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The check box switches the password box and the button on and off; the button's click
        /// is raised again as OnButtonClicked with this control as sender.
        /// </summary>
        public ucPasswordSet()
        {
            InitializeComponent();
            cbox.CheckedChanged += (s, e) => ApplyChecked();
            btn_Set.Click += (s, e) => OnButtonClicked?.Invoke(this, e);
            ApplyChecked();
        }

        private void ApplyChecked()
        {
            textBox1.Enabled = cbox.Checked;
            btn_Set.Enabled = cbox.Checked;
        }

        /// <summary>
        /// Raised when the button beside the password box is clicked.
        /// </summary>
        public event EventHandler OnButtonClicked;

        /// <summary>
        /// Whether a password is in use. Unchecked leaves the typed text in place but disabled.
        /// </summary>
        public bool Checked
        {
            get => cbox.Checked;
            set => cbox.Checked = value;
        }

        public string ValueTitle
        {
            get => lbl_Title.Text;
            set => lbl_Title.Text = value;
        }

        /// <summary>
        /// Setting null leaves the box empty, so the getter never returns null.
        /// </summary>
        public string Value
        {
            get => textBox1.Text;
            set => textBox1.Text = value;
        }

        public string ValueHelpeText
        {
            get => lbl_Helper.Text;
            set => lbl_Helper.Text = value;
        }

        /// <summary>
        /// Maximum number of characters the user can type; text set from code is not cut.
        /// </summary>
        public int ValueMaxLen
        {
            get => textBox1.MaxLength;
            set => textBox1.MaxLength = value;
        }

        public bool ValueReadOnly
        {
            get => textBox1.ReadOnly;
            set => textBox1.ReadOnly = value;
        }

        /// <summary>
        /// Caret position in the password box.
        /// </summary>
        public int SelectionStart
        {
            get => textBox1.SelectionStart;
            set => textBox1.SelectionStart = value;
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        public string ValueCheckLangToken { get; set; }

        /// <summary>
        /// A text whose token is empty keeps its current value.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            }
            if (!string.IsNullOrEmpty(ValueTextLangToken))
            {
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            }
            if (!string.IsNullOrEmpty(ValueCheckLangToken))
            {
                cbox.Text = i18.GetString(ValueCheckLangToken);
            }
        }
    }
}
