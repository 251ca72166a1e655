namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class UcPta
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.ddl_Msg = new System.Windows.Forms.ComboBox();
            this.ddl_Type = new System.Windows.Forms.ComboBox();
            this.ddl_Contact = new System.Windows.Forms.ComboBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.ddl_Msg);
            this.groupBox1.Controls.Add(this.ddl_Type);
            this.groupBox1.Controls.Add(this.ddl_Contact);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(161, 131);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "一键呼叫X";
            // 
            // ddl_Msg
            // 
            this.ddl_Msg.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Msg.FormattingEnabled = true;
            this.ddl_Msg.Location = new System.Drawing.Point(3, 98);
            this.ddl_Msg.Name = "ddl_Msg";
            this.ddl_Msg.Size = new System.Drawing.Size(155, 25);
            this.ddl_Msg.TabIndex = 0;
            this.ddl_Msg.SelectedIndexChanged += new System.EventHandler(this.ddl_Msg_SelectedIndexChanged);
            // 
            // ddl_Type
            // 
            this.ddl_Type.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Type.FormattingEnabled = true;
            this.ddl_Type.Items.AddRange(new object[] {
            "呼叫",
            "短信"});
            this.ddl_Type.Location = new System.Drawing.Point(3, 60);
            this.ddl_Type.Name = "ddl_Type";
            this.ddl_Type.Size = new System.Drawing.Size(155, 25);
            this.ddl_Type.TabIndex = 0;
            this.ddl_Type.SelectedIndexChanged += new System.EventHandler(this.cb_Type_SelectedIndexChanged);
            // 
            // ddl_Contact
            // 
            this.ddl_Contact.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ddl_Contact.FormattingEnabled = true;
            this.ddl_Contact.Location = new System.Drawing.Point(3, 22);
            this.ddl_Contact.Name = "ddl_Contact";
            this.ddl_Contact.Size = new System.Drawing.Size(155, 25);
            this.ddl_Contact.TabIndex = 0;
            this.ddl_Contact.SelectedIndexChanged += new System.EventHandler(this.ddl_Contact_SelectedIndexChanged);
            // 
            // UcPta
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Name = "UcPta";
            this.Size = new System.Drawing.Size(161, 131);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox ddl_Msg;
        private System.Windows.Forms.ComboBox ddl_Type;
        private System.Windows.Forms.ComboBox ddl_Contact;
    }
}
