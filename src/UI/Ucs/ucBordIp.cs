/*
 * Edits a dotted four-part IP address as four separate text boxes, each read and written as a
 * string through Value1 to Value4. The KeyPress handlers limit typing to digits and backspace.
 * When a box loses focus its text is normalised: empty becomes "0", and anything that does not
 * parse as a byte becomes "255". The title and the grey helper line can be set directly or,
 * through ILanguageChangeAble, looked up from language tokens. The four boxes share no state, and
 * each has its own identical pair of handlers.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 4组IP地址输入
    /// </summary>
    public class ucBordIp : UserControl, ILanguageChangeAble
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl_Title;
        private Label label2;
        private TextBox txt1_Value;
        private TextBox txt2_Value;
        private TextBox txt3_Value;
        private TextBox txt4_Value;
        private Label label3;
        private Label label4;
        private Label lbl_Helper;

        public ucBordIp()
        {
            InitializeComponent();

            // The LostFocus handlers are attached here, after InitializeComponent has created the
            // boxes; the KeyPress handlers are attached inside InitializeComponent itself.
            this.txt1_Value.LostFocus += Txt1_Value_LostFocus;
            this.txt2_Value.LostFocus += Txt2_Value_LostFocus;
            this.txt3_Value.LostFocus += Txt3_Value_LostFocus;
            this.txt4_Value.LostFocus += Txt4_Value_LostFocus;
        }

        #region 属性与getter/setter设置
        /// <summary>
        /// 当前控件右侧的说明文本
        /// </summary>
        public string ValueHelpeText { get { return this.lbl_Helper.Text; } set { this.lbl_Helper.Text = value; } }
        /// <summary>
        /// 当前控件的标题
        /// </summary>
        public string ValueTitle { get { return this.lbl_Title.Text; } set { this.lbl_Title.Text = value; } }

        /// <summary>
        /// 获取设置第1组IP数值输入
        /// </summary>
        public string Value1 { get { return this.txt1_Value.Text; } set { this.txt1_Value.Text = value; } }
        /// <summary>
        /// 获取设置第2组IP数值输入
        /// </summary>
        public string Value2 { get { return this.txt2_Value.Text; } set { this.txt2_Value.Text = value; } }
        /// <summary>
        /// 获取设置第3组IP数值输入
        /// </summary>
        public string Value3 { get { return this.txt3_Value.Text; } set { this.txt3_Value.Text = value; } }
        /// <summary>
        /// 获取设置第4组IP数值输入
        /// </summary>
        public string Value4 { get { return this.txt4_Value.Text; } set { this.txt4_Value.Text = value; } }

        /// <summary>
        /// Language token for the title; when it is null or empty, ChangeLanguage leaves the title
        /// text as it is.
        /// </summary>
        public string ValueTitleLangToken { get; set; }

        /// <summary>
        /// Language token for the helper label under the boxes, used the same way as
        /// ValueTitleLangToken.
        /// </summary>
        public string ValueTextLangToken { get; set; }

        #endregion

        /// <summary>
        /// Implemented explicitly, so callers must go through an ILanguageChangeAble reference; the
        /// two labels are handled independently, so setting only one token localises only that
        /// label.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                this.lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            }
            if (!string.IsNullOrEmpty(ValueTextLangToken))
            {
                this.lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            }
        }

        #region IP输入框的过滤逻辑
        /// <summary>
        /// Normalises box 1 when it loses focus. "" becomes "0". Text that Byte.TryParse rejects,
        /// such as "300" (above 255), becomes "255". Valid text like "007" is left as typed,
        /// leading zeros included. Boxes 2 to 4 follow the same rule.
        /// </summary>
        private void Txt1_Value_LostFocus(object sender, EventArgs e)
        {
            if (this.txt1_Value.Text == "")
            {
                this.txt1_Value.Text = (0).ToString();
                // Returning here is needed because "" also fails Byte.TryParse, and without it an
                // empty box would end up as "255" instead of "0".
                return;
            }
            Byte bAddress = 0;
            if (Byte.TryParse(this.txt1_Value.Text, out bAddress) == false)
            {
                this.txt1_Value.Text = (255).ToString();
            }
        }
        private void Txt2_Value_LostFocus(object sender, EventArgs e)
        {
            if (this.txt2_Value.Text == "")
            {
                this.txt2_Value.Text = (0).ToString();
                return;
            }
            Byte bAddress = 0;
            if (Byte.TryParse(this.txt2_Value.Text, out bAddress) == false)
            {
                this.txt2_Value.Text = (255).ToString();
            }
        }
        private void Txt3_Value_LostFocus(object sender, EventArgs e)
        {
            if (this.txt3_Value.Text == "")
            {
                this.txt3_Value.Text = (0).ToString();
                return;
            }
            Byte bAddress = 0;
            if (Byte.TryParse(this.txt3_Value.Text, out bAddress) == false)
            {
                this.txt3_Value.Text = (255).ToString();
            }
        }
        private void Txt4_Value_LostFocus(object sender, EventArgs e)
        {
            if (this.txt4_Value.Text == "")
            {
                this.txt4_Value.Text = (0).ToString();
                return;
            }
            Byte bAddress = 0;
            if (Byte.TryParse(this.txt4_Value.Text, out bAddress) == false)
            {
                this.txt4_Value.Text = (255).ToString();
            }
        }
        /// <summary>
        /// Digits and backspace (0x08) reach box 1; every other character is swallowed by setting
        /// Handled. The length is not limited, so "999" can be typed and is only corrected when the
        /// box loses focus.
        /// </summary>
        private void Txt1_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 0x08)
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }
        private void Txt2_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 0x08)
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }
        private void Txt3_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 0x08)
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }
        private void Txt4_Value_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= '0' && e.KeyChar <= '9') || e.KeyChar == 0x08)
            {
                e.Handled = false;
                return;
            }
            e.Handled = true;
        }
        #endregion

        /// <summary>
        /// Disposes the component container when called with disposing true, then lets the base
        /// class dispose the control and its children.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        /// <summary>
        /// Places the title at the left, the four 60-pixel boxes at x = 140, 220, 300 and 380 with
        /// "." labels between them, and the helper line below; TabIndex 2 to 5 moves Tab through
        /// the boxes left to right.
        /// </summary>
        private void InitializeComponent()
        {
            this.lbl_Title = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt1_Value = new System.Windows.Forms.TextBox();
            this.txt2_Value = new System.Windows.Forms.TextBox();
            this.txt3_Value = new System.Windows.Forms.TextBox();
            this.txt4_Value = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 0;
            this.lbl_Title.Text = "Title";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(206, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = ".";
            // 
            // txt1_Value
            // 
            this.txt1_Value.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt1_Value.Location = new System.Drawing.Point(140, 2);
            this.txt1_Value.Name = "txt1_Value";
            this.txt1_Value.Size = new System.Drawing.Size(60, 23);
            this.txt1_Value.TabIndex = 2;
            this.txt1_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt1_Value_KeyPress);
            // 
            // txt2_Value
            // 
            this.txt2_Value.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt2_Value.Location = new System.Drawing.Point(220, 2);
            this.txt2_Value.Name = "txt2_Value";
            this.txt2_Value.Size = new System.Drawing.Size(60, 23);
            this.txt2_Value.TabIndex = 3;
            this.txt2_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt2_Value_KeyPress);
            // 
            // txt3_Value
            // 
            this.txt3_Value.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt3_Value.Location = new System.Drawing.Point(300, 2);
            this.txt3_Value.Name = "txt3_Value";
            this.txt3_Value.Size = new System.Drawing.Size(60, 23);
            this.txt3_Value.TabIndex = 4;
            this.txt3_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt3_Value_KeyPress);
            // 
            // txt4_Value
            // 
            this.txt4_Value.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt4_Value.Location = new System.Drawing.Point(380, 2);
            this.txt4_Value.Name = "txt4_Value";
            this.txt4_Value.Size = new System.Drawing.Size(60, 23);
            this.txt4_Value.TabIndex = 5;
            this.txt4_Value.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Txt4_Value_KeyPress);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(286, 7);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 16);
            this.label3.TabIndex = 6;
            this.label3.Text = ".";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(366, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 16);
            this.label4.TabIndex = 7;
            this.label4.Text = ".";
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_Helper.Location = new System.Drawing.Point(5, 26);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
            this.lbl_Helper.TabIndex = 8;
            this.lbl_Helper.Text = "这里是一行很多信息的描述";
            // 
            // ucBordIp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.txt4_Value);
            this.Controls.Add(this.txt3_Value);
            this.Controls.Add(this.txt2_Value);
            this.Controls.Add(this.txt1_Value);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lbl_Title);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Name = "ucBordIp";
            this.Size = new System.Drawing.Size(446, 55);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
