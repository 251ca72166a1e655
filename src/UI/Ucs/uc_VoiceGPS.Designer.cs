namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class uc_VoiceGPS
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
            this.lbl_Title = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cb_1
            // 
            this.cb_1.AutoSize = true;
            this.cb_1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.cb_1.Location = new System.Drawing.Point(140, 5);
            this.cb_1.Name = "cb_1";
            this.cb_1.Size = new System.Drawing.Size(99, 21);
            this.cb_1.TabIndex = 0;
            this.cb_1.Text = "定位语音播报";
            this.cb_1.UseVisualStyleBackColor = true;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.lbl_Title.Location = new System.Drawing.Point(3, 4);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.Size = new System.Drawing.Size(68, 17);
            this.lbl_Title.TabIndex = 10;
            this.lbl_Title.Text = "GPS语音项";
            // 
            // uc_VoiceGPS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.cb_1);
            this.Controls.Add(this.lbl_Title);
            this.Name = "uc_VoiceGPS";
            this.Size = new System.Drawing.Size(275, 56);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.CheckBox cb_1;
        private System.Windows.Forms.Label lbl_Title;
    }
}
