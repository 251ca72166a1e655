namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_HomePage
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lbl_Title = new System.Windows.Forms.Label();
            this.lbl_ProductName = new System.Windows.Forms.Label();
            this.lbl_Description = new System.Windows.Forms.Label();
            this.lbl_CompanyName = new System.Windows.Forms.Label();
            this.lbl_Copyright = new System.Windows.Forms.Label();
            this.lbl_Web = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.lbl_Title);
            this.flowLayoutPanel1.Controls.Add(this.lbl_ProductName);
            this.flowLayoutPanel1.Controls.Add(this.lbl_Description);
            this.flowLayoutPanel1.Controls.Add(this.lbl_CompanyName);
            this.flowLayoutPanel1.Controls.Add(this.lbl_Copyright);
            this.flowLayoutPanel1.Controls.Add(this.lbl_Web);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 20);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(760, 410);
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // lbl_Title
            // 
            this.lbl_Title.AutoSize = true;
            this.lbl_Title.Font = new System.Drawing.Font("微软雅黑", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Title.Margin = new System.Windows.Forms.Padding(3, 0, 3, 20);
            this.lbl_Title.Name = "lbl_Title";
            this.lbl_Title.TabIndex = 0;
            // 
            // lbl_ProductName
            // 
            this.lbl_ProductName.AutoSize = true;
            this.lbl_ProductName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ProductName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.lbl_ProductName.Name = "lbl_ProductName";
            this.lbl_ProductName.TabIndex = 1;
            // 
            // lbl_Description
            // 
            this.lbl_Description.AutoSize = true;
            this.lbl_Description.MaximumSize = new System.Drawing.Size(700, 0);
            this.lbl_Description.Margin = new System.Windows.Forms.Padding(3, 0, 3, 30);
            this.lbl_Description.Name = "lbl_Description";
            this.lbl_Description.TabIndex = 2;
            // 
            // lbl_CompanyName
            // 
            this.lbl_CompanyName.AutoSize = true;
            this.lbl_CompanyName.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lbl_CompanyName.Name = "lbl_CompanyName";
            this.lbl_CompanyName.TabIndex = 3;
            // 
            // lbl_Copyright
            // 
            this.lbl_Copyright.AutoSize = true;
            this.lbl_Copyright.Margin = new System.Windows.Forms.Padding(3, 0, 3, 6);
            this.lbl_Copyright.Name = "lbl_Copyright";
            this.lbl_Copyright.TabIndex = 4;
            // 
            // lbl_Web
            // 
            this.lbl_Web.AutoSize = true;
            this.lbl_Web.Name = "lbl_Web";
            this.lbl_Web.TabIndex = 5;
            // 
            // frm_HomePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.flowLayoutPanel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "frm_HomePage";
            this.Padding = new System.Windows.Forms.Padding(20);
            this.Text = "frm_HomePage";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lbl_Title;
        private System.Windows.Forms.Label lbl_ProductName;
        private System.Windows.Forms.Label lbl_Description;
        private System.Windows.Forms.Label lbl_CompanyName;
        private System.Windows.Forms.Label lbl_Copyright;
        private System.Windows.Forms.Label lbl_Web;
    }
}
