/*
 * Wraps a NumericUpDown with a title and a grey helper line, and keeps its value on multiples of
 * Increment. Each change of the inner value runs ThrowValueChange, which rounds to the nearest
 * multiple, clamps to ValueMin or ValueMax and then raises this control's ValueChanged. Losing
 * focus is passed on as OnTextBoxLostFocus. The layout sets a range of 0 to 65535, and Increment
 * keeps the NumericUpDown default of 1 until changed.
 */
using System;
using System.Text;

using System.Windows.Forms;
using System.Drawing;

using Ralmevik.TELDAREL.Cps.Interfaces;


namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public class ucNumberPresentationInc : UserControl, ILanguageChangeAble
    {
        private System.ComponentModel.IContainer components = null;
        private Label lbl_Helper;
        private Label lbl_Title;
        private NumericUpDown numericUpDown1;

        public ucNumberPresentationInc()
        {
            InitializeComponent();

            // 值变化时先按增量校正，再通过自己的委派事件通知
            this.numericUpDown1.ValueChanged += (s, e) => { ThrowValueChange(); };
            // 失去焦点时向外通知
            this.numericUpDown1.LostFocus += NumericUpDown1_LostFocus;
        }

        private void NumericUpDown1_LostFocus(object sender, EventArgs e)
        {
            // Re-raises the inner LostFocus with this control as sender.
            OnTextBoxLostFocus?.Invoke(this, e);
        }

        /// <summary>
        /// 输入框失去焦点时的通知事件
        /// </summary>
        public event EventHandler OnTextBoxLostFocus;
        /// <summary>
        /// Rounds to the nearest multiple of Increment, with exact halves going down. With
        /// Increment 5, 8 (remainder 3 &gt; 2.5) becomes 10, 7 (remainder 2) becomes 5, and 10 is
        /// kept. A result past ValueMax or below ValueMin is replaced by that bound. Increment must
        /// not be 0, because decimal % 0 throws DivideByZeroException.
        /// </summary>
        private void ThrowValueChange()
        {
            // decimal % keeps the sign of val, so a negative value that is off a multiple has a
            // negative remainder and neither branch changes it.
            decimal val = this.numericUpDown1.Value;
            // 制造+微调值，注意此处的数值校正是至关重要的
            if (val % this.Increment > this.Increment / 2)
            {
                if (val + (this.Increment - val % this.Increment) > this.ValueMax)
                {
                    this.numericUpDown1.Value = this.ValueMax;
                }
                else
                {
                    // Assigning raises the inner ValueChanged again, so this method runs once more
                    // on the snapped value before the notification below.
                    this.numericUpDown1.Value = val + (this.Increment - val % this.Increment);
                }
            }
            // 制造减值，注意此处的减值是至关重要的
            else if (val % this.Increment <= this.Increment / 2 && val % this.Increment > 0)
            {
                if (val - val % this.Increment < this.ValueMin)
                {
                    this.numericUpDown1.Value = this.ValueMin;
                }
                else
                {
                    this.numericUpDown1.Value = val - val % this.Increment;
                }
            }
            // Raised on every inner change, snapped or not, after any correction has been written
            // back.
            this.ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 委派事件，value值发生变化
        /// </summary>
        public event EventHandler ValueChanged;

        /// <summary>
        /// 值标题
        /// </summary>
        public string ValueTitle { get { return this.lbl_Title.Text; } set { this.lbl_Title.Text = value; } }

        /// <summary>
        /// 提供增减值大小
        /// </summary>
        public decimal Increment { get { return this.numericUpDown1.Increment; } set { this.numericUpDown1.Increment = value; } }

        /// <summary>
        /// 提供数值大小
        /// </summary>
        public decimal Value
        {
            get { return this.numericUpDown1.Value; }
            // Assigning the current value returns early, so no change event follows. Other values
            // are clamped first, because NumericUpDown.Value throws ArgumentOutOfRangeException
            // outside Minimum to Maximum; with the default range, 70000 stores 65535.
            set
            {
                if (value == this.numericUpDown1.Value)
                {
                    return;
                }
                if (value > this.numericUpDown1.Maximum)
                {
                    this.numericUpDown1.Value = this.numericUpDown1.Maximum;
                }
                else if(value < this.numericUpDown1.Minimum)
                {
                    this.numericUpDown1.Value = this.numericUpDown1.Minimum;
                }
                else
                {
                    this.numericUpDown1.Value = value;
                }
            }
        }

        /// <summary>
        /// 小数点后位数
        /// </summary>
        public int DecimalPlaces { get { return this.numericUpDown1.DecimalPlaces; } set { this.numericUpDown1.DecimalPlaces = value; } }

        /// <summary>
        /// 是否为只读
        /// </summary>
        public bool ValueReadOnly { get { return this.numericUpDown1.ReadOnly; } set { this.numericUpDown1.ReadOnly = value; } }

        /// <summary>
        /// 右下角值的提示
        /// </summary>
        public string ValueText { get { return this.lbl_Helper.Text; } set { this.lbl_Helper.Text = value; } }

        /// <summary>
        /// 数值容限
        /// </summary>
        public decimal ValueMax { get { return this.numericUpDown1.Maximum; } set { this.numericUpDown1.Maximum = value; } }

        /// <summary>
        /// 数值容限
        /// </summary>
        public decimal ValueMin { get { return this.numericUpDown1.Minimum; } set { this.numericUpDown1.Minimum = value; } }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// Localises the title and helper labels independently, each only when its token is
        /// non-empty.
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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码
        private void InitializeComponent()
        {
            this.lbl_Helper = new System.Windows.Forms.Label();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.numericUpDown1 = new System.Windows.Forms.NumericUpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).BeginInit();
            this.SuspendLayout();
            // 
            // lbl_Helper
            // 
            this.lbl_Helper.AutoSize = true;
            this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Helper.Location = new System.Drawing.Point(5, 30);
            this.lbl_Helper.Name = "lbl_Helper";
            this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
            this.lbl_Helper.TabIndex = 3;
            this.lbl_Helper.Text = "这里是一行很多信息的描述";
            this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Location = new System.Drawing.Point(3, 5);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(32, 17);
            this.lbl_Title.TabIndex = 4;
            this.lbl_Title.Text = "Title";
            // 
            // numericUpDown1
            // 
            this.numericUpDown1.Location = new System.Drawing.Point(140, 1);
            this.numericUpDown1.Maximum = new decimal(new int[] {
            65535,
            0,
            0,
            0});
            this.numericUpDown1.Name = "numericUpDown1";
            this.numericUpDown1.Size = new System.Drawing.Size(180, 23);
            this.numericUpDown1.TabIndex = 6;
            // 
            // ucNumberPresentationInc
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.numericUpDown1);
            this.Controls.Add(this.lbl_Helper);
            this.Controls.Add(this.lbl_Title);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "ucNumberPresentationInc";
            this.Size = new System.Drawing.Size(384, 55);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
