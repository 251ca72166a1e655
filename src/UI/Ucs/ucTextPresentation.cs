using System;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 通用展示文本框：标题、输入框和一行说明
    /// </summary>
    public partial class ucTextPresentation : System.Windows.Forms.UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Re-raises the inner text box's TextChanged as OnTextBoxTextChanged, with this control as
        /// sender.
        /// </summary>
        public ucTextPresentation()
        {
            InitializeComponent();
            textBox1.TextChanged += (s, e) => OnTextBoxTextChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Raised on every text change, including changes made through Value from code.
        /// </summary>
        public event EventHandler OnTextBoxTextChanged;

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

        /// <summary>
        /// The help line. Callers may fill {0}/{1} placeholders in it themselves.
        /// </summary>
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
        /// Caret position in the text box.
        /// </summary>
        public int SelectionStart
        {
            get => textBox1.SelectionStart;
            set => textBox1.SelectionStart = value;
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// A label whose token is empty keeps its current text.
        /// </summary>
        public void ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            }
            if (!string.IsNullOrEmpty(ValueTextLangToken))
            {
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            }
        }
    }
}
