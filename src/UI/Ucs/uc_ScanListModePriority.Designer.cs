namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class uc_ScanListModePriority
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
            this.lbl_Main = new System.Windows.Forms.Label();
            this.ddl_Main = new System.Windows.Forms.ComboBox();
            this.lbl_Sub = new System.Windows.Forms.Label();
            this.ddl_Sub = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_Main
            // 
            this.lbl_Main.AutoSize = true;
            this.lbl_Main.Location = new System.Drawing.Point(6, 24);
            this.lbl_Main.Name = "lbl_Main";
            this.lbl_Main.Size = new System.Drawing.Size(63, 17);
            this.lbl_Main.TabIndex = 0;
            this.lbl_Main.Text = "优先1模式";
            // 
            // ddl_Main
            // 
            this.ddl_Main.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Main.FormattingEnabled = true;
            this.ddl_Main.Location = new System.Drawing.Point(116, 21);
            this.ddl_Main.Name = "ddl_Main";
            this.ddl_Main.Size = new System.Drawing.Size(145, 25);
            this.ddl_Main.TabIndex = 1;
            this.ddl_Main.SelectedIndexChanged += new System.EventHandler(this.ddl_Main_SelectedIndexChanged);
            // 
            // lbl_Sub
            // 
            this.lbl_Sub.AutoSize = true;
            this.lbl_Sub.Location = new System.Drawing.Point(6, 55);
            this.lbl_Sub.Name = "lbl_Sub";
            this.lbl_Sub.Size = new System.Drawing.Size(63, 17);
            this.lbl_Sub.TabIndex = 0;
            this.lbl_Sub.Text = "优先1信道";
            // 
            // ddl_Sub
            // 
            this.ddl_Sub.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Sub.Enabled = false;
            this.ddl_Sub.FormattingEnabled = true;
            this.ddl_Sub.Location = new System.Drawing.Point(116, 55);
            this.ddl_Sub.Name = "ddl_Sub";
            this.ddl_Sub.Size = new System.Drawing.Size(145, 25);
            this.ddl_Sub.TabIndex = 1;
            this.ddl_Sub.SelectedIndexChanged += new System.EventHandler(this.ddl_Sub_SelectedIndexChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ddl_Sub);
            this.groupBox1.Controls.Add(this.ddl_Main);
            this.groupBox1.Controls.Add(this.lbl_Main);
            this.groupBox1.Controls.Add(this.lbl_Sub);
            this.groupBox1.AutoSize = true;
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(270, 94);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "groupBox1";
            // 
            // uc_ScanListModePriority
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "uc_ScanListModePriority";
            this.Size = new System.Drawing.Size(270, 94);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_Main;
        private System.Windows.Forms.ComboBox ddl_Main;
        private System.Windows.Forms.Label lbl_Sub;
        private System.Windows.Forms.ComboBox ddl_Sub;
        private System.Windows.Forms.GroupBox groupBox1;
    }
}
