namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
	partial class ucComboBoxPresentation
	{
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		/// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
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
		/// 设计器支持所需的方法 - 不要
		/// 使用代码编辑器修改此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
			this.comboBox1 = new System.Windows.Forms.ComboBox();
			this.lbl_Helper = new System.Windows.Forms.Label();
			this.lbl_Title = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// comboBox1
			// 
			this.comboBox1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
			this.comboBox1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
			this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBox1.FormattingEnabled = true;
			this.comboBox1.IntegralHeight = false;
			this.comboBox1.ItemHeight = 17;
			this.comboBox1.Location = new System.Drawing.Point(140, 1);
			this.comboBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.comboBox1.Name = "comboBox1";
			this.comboBox1.Size = new System.Drawing.Size(180, 25);
			this.comboBox1.TabIndex = 6;
			// 
			// lbl_Helper
			// 
			this.lbl_Helper.AutoSize = true;
			this.lbl_Helper.ForeColor = System.Drawing.SystemColors.ButtonShadow;
			this.lbl_Helper.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_Helper.Location = new System.Drawing.Point(5, 29);
			this.lbl_Helper.Name = "lbl_Helper";
			this.lbl_Helper.Size = new System.Drawing.Size(152, 17);
			this.lbl_Helper.TabIndex = 8;
			this.lbl_Helper.Text = "这里是一行很多信息的描述";
			this.lbl_Helper.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lbl_Title
			// 
			this.lbl_Title.AutoSize = true;
			this.lbl_Title.Location = new System.Drawing.Point(3, 4);
			this.lbl_Title.Name = "lbl_Title";
			this.lbl_Title.Size = new System.Drawing.Size(32, 17);
			this.lbl_Title.TabIndex = 9;
			this.lbl_Title.Text = "Title";
			// 
			// ucComboBoxPresentation
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.comboBox1);
			this.Controls.Add(this.lbl_Helper);
			this.Controls.Add(this.lbl_Title);
			this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.Name = "ucComboBoxPresentation";
			this.Size = new System.Drawing.Size(340, 55);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.ComboBox comboBox1;
		private System.Windows.Forms.Label lbl_Helper;
		private System.Windows.Forms.Label lbl_Title;
	}
}
