using System;
using System.Drawing;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 单行文本框控件：标题和输入框，输入框位置与尺寸可调
    /// </summary>
    public partial class ucTextPresentationDefault : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// The inner text box's TextChanged and KeyPress are raised again with this control as
        /// sender.
        /// </summary>
        public ucTextPresentationDefault()
        {
            InitializeComponent();
            textBox1.TextChanged += (s, e) => OnTextBoxTextChanged?.Invoke(this, e);
            textBox1.KeyPress += TextBox1_KeyPress;
        }

        /// <summary>
        /// Hands on the text box's own KeyPressEventArgs, so a handler that sets Handled or
        /// changes KeyChar filters or rewrites the typed character.
        /// </summary>
        private void TextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBoxInputKeyPress?.Invoke(this, e);
        }

        /// <summary>
        /// 输入框按键事件
        /// </summary>
        public event KeyPressEventHandler TextBoxInputKeyPress;

        /// <summary>
        /// 输入框内容变化事件
        /// </summary>
        public event EventHandler OnTextBoxTextChanged;

        /// <summary>
        /// 控件显示时的说明
        /// </summary>
        public string ValueTitle { get { return this.lbl_Title.Text; } set { this.lbl_Title.Text = value; } }

        /// <summary>
        /// 输入框的值，设为 null 时为空字符串
        /// </summary>
        public string Value { get { return this.textBox1.Text; } set { this.textBox1.Text = value; } }

        /// <summary>
        /// 可输入的最大字符数
        /// </summary>
        public int ValueMaxLen { get { return this.textBox1.MaxLength; } set { this.textBox1.MaxLength = value; } }

        /// <summary>
        /// 是否为只读
        /// </summary>
        public bool ValueReadOnly { get { return this.textBox1.ReadOnly; } set { this.textBox1.ReadOnly = value; } }

        /// <summary>
        /// 光标位置
        /// </summary>
        public int SelectionStart { get { return this.textBox1.SelectionStart; } set { this.textBox1.SelectionStart = value; } }

        /// <summary>
        /// 输入框位置
        /// </summary>
        public Point TextBoxLocation { get { return this.textBox1.Location; } set { this.textBox1.Location = value; } }

        /// <summary>
        /// 输入框尺寸
        /// </summary>
        public Size TextBoxSize { get { return this.textBox1.Size; } set { this.textBox1.Size = value; } }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        // 多语言支持
        public void ChangeLanguage(I18n i18)
        {
            // This row has no help line, so only the title is translated. A null or empty token
            // leaves it unchanged.
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            }
        }
    }
}
