namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class ucTone
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.cb_1 = new System.Windows.Forms.CheckBox();
            this.cb_2 = new System.Windows.Forms.CheckBox();
            this.cb_3 = new System.Windows.Forms.CheckBox();
            this.cb_4 = new System.Windows.Forms.CheckBox();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_1
            // 
            this.cb_1.AutoSize = true;
            this.cb_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_1.Location = new System.Drawing.Point(140, 5);
            this.cb_1.Name = "cb_1";
            this.cb_1.Size = new System.Drawing.Size(87, 21);
            this.cb_1.TabIndex = 0;
            this.cb_1.Text = "开机提示音";
            this.cb_1.UseVisualStyleBackColor = true;
            // 
            // cb_2
            // 
            this.cb_2.AutoSize = true;
            this.cb_2.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_2.Location = new System.Drawing.Point(140, 28);
            this.cb_2.Name = "cb_2";
            this.cb_2.Size = new System.Drawing.Size(87, 21);
            this.cb_2.TabIndex = 1;
            this.cb_2.Text = "呼叫提示音";
            this.cb_2.UseVisualStyleBackColor = true;
            // 
            // cb_3
            // 
            this.cb_3.AutoSize = true;
            this.cb_3.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_3.Location = new System.Drawing.Point(140, 51);
            this.cb_3.Name = "cb_3";
            this.cb_3.Size = new System.Drawing.Size(87, 21);
            this.cb_3.TabIndex = 2;
            this.cb_3.Text = "短信提示音";
            this.cb_3.UseVisualStyleBackColor = true;
            // 
            // cb_4
            // 
            this.cb_4.AutoSize = true;
            this.cb_4.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_4.Location = new System.Drawing.Point(140, 74);
            this.cb_4.Name = "cb_4";
            this.cb_4.Size = new System.Drawing.Size(87, 21);
            this.cb_4.TabIndex = 3;
            this.cb_4.Text = "低电提示音";
            this.cb_4.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(56, 17);
            this.lbl_Title.TabIndex = 10;
            this.lbl_Title.Text = "提示音项";
            // 
            // ucTone
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_1);
            this.Controls.Add(this.cb_2);
            this.Controls.Add(this.cb_3);
            this.Controls.Add(this.cb_4);
            this.Controls.Add(this.lbl_Title);
            this.Name = "ucTone";
            this.Size = new System.Drawing.Size(378, 141);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cb_1;
        private System.Windows.Forms.CheckBox cb_2;
        private System.Windows.Forms.CheckBox cb_3;
        private System.Windows.Forms.CheckBox cb_4;
        private System.Windows.Forms.Label lbl_Title;
    }
}
