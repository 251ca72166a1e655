namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmBasicInfo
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
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Sn = new System.Windows.Forms.Label();
            this.txt_Sn = new System.Windows.Forms.TextBox();
            this.lbl_DeviceName = new System.Windows.Forms.Label();
            this.txt_DeviceName = new System.Windows.Forms.TextBox();
            this.lbl_KindCode = new System.Windows.Forms.Label();
            this.txt_KindCode = new System.Windows.Forms.TextBox();
            this.lbl_MechineType = new System.Windows.Forms.Label();
            this.txt_MechineType = new System.Windows.Forms.TextBox();
            this.lbl_HzRange = new System.Windows.Forms.Label();
            this.txt_HzRange = new System.Windows.Forms.TextBox();
            this.lbl_Ver = new System.Windows.Forms.Label();
            this.txt_Ver = new System.Windows.Forms.TextBox();
            this.lbl_LastWriteTime = new System.Windows.Forms.Label();
            this.txt_LastWriteTime = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 140F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 320F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Sn, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.txt_Sn, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_DeviceName, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.txt_DeviceName, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.lbl_KindCode, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.txt_KindCode, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lbl_MechineType, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.txt_MechineType, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.lbl_HzRange, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.txt_HzRange, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.lbl_Ver, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.txt_Ver, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.lbl_LastWriteTime, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.txt_LastWriteTime, 1, 6);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 430);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_Sn
            // 
            this.lbl_Sn.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Sn.AutoSize = true;
            this.lbl_Sn.Name = "lbl_Sn";
            this.lbl_Sn.TabIndex = 0;
            this.lbl_Sn.Text = "序列号：";
            // 
            // txt_Sn
            // 
            this.txt_Sn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Sn.Name = "txt_Sn";
            this.txt_Sn.ReadOnly = true;
            this.txt_Sn.TabIndex = 1;
            // 
            // lbl_DeviceName
            // 
            this.lbl_DeviceName.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_DeviceName.AutoSize = true;
            this.lbl_DeviceName.Name = "lbl_DeviceName";
            this.lbl_DeviceName.TabIndex = 2;
            this.lbl_DeviceName.Text = "机型名称：";
            // 
            // txt_DeviceName
            // 
            this.txt_DeviceName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_DeviceName.Name = "txt_DeviceName";
            this.txt_DeviceName.ReadOnly = true;
            this.txt_DeviceName.TabIndex = 3;
            // 
            // lbl_KindCode
            // 
            this.lbl_KindCode.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_KindCode.AutoSize = true;
            this.lbl_KindCode.Name = "lbl_KindCode";
            this.lbl_KindCode.TabIndex = 4;
            this.lbl_KindCode.Text = "机型代码：";
            // 
            // txt_KindCode
            // 
            this.txt_KindCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_KindCode.Name = "txt_KindCode";
            this.txt_KindCode.ReadOnly = true;
            this.txt_KindCode.TabIndex = 5;
            // 
            // lbl_MechineType
            // 
            this.lbl_MechineType.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_MechineType.AutoSize = true;
            this.lbl_MechineType.Name = "lbl_MechineType";
            this.lbl_MechineType.TabIndex = 6;
            this.lbl_MechineType.Text = "机器类型：";
            // 
            // txt_MechineType
            // 
            this.txt_MechineType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_MechineType.Name = "txt_MechineType";
            this.txt_MechineType.ReadOnly = true;
            this.txt_MechineType.TabIndex = 7;
            // 
            // lbl_HzRange
            // 
            this.lbl_HzRange.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_HzRange.AutoSize = true;
            this.lbl_HzRange.Name = "lbl_HzRange";
            this.lbl_HzRange.TabIndex = 8;
            this.lbl_HzRange.Text = "频段范围：";
            // 
            // txt_HzRange
            // 
            this.txt_HzRange.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_HzRange.Name = "txt_HzRange";
            this.txt_HzRange.ReadOnly = true;
            this.txt_HzRange.TabIndex = 9;
            // 
            // lbl_Ver
            // 
            this.lbl_Ver.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Ver.AutoSize = true;
            this.lbl_Ver.Name = "lbl_Ver";
            this.lbl_Ver.TabIndex = 10;
            this.lbl_Ver.Text = "软件版本：";
            // 
            // txt_Ver
            // 
            this.txt_Ver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_Ver.Name = "txt_Ver";
            this.txt_Ver.ReadOnly = true;
            this.txt_Ver.TabIndex = 11;
            // 
            // lbl_LastWriteTime
            // 
            this.lbl_LastWriteTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_LastWriteTime.AutoSize = true;
            this.lbl_LastWriteTime.Name = "lbl_LastWriteTime";
            this.lbl_LastWriteTime.TabIndex = 12;
            this.lbl_LastWriteTime.Text = "最后写入时间：";
            // 
            // txt_LastWriteTime
            // 
            this.txt_LastWriteTime.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_LastWriteTime.Name = "txt_LastWriteTime";
            this.txt_LastWriteTime.ReadOnly = true;
            this.txt_LastWriteTime.TabIndex = 13;
            // 
            // FrmBasicInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmBasicInfo";
            this.Padding = new System.Windows.Forms.Padding(10);
            this.Text = "FrmBasicInfo";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_Sn;
        private System.Windows.Forms.TextBox txt_Sn;
        private System.Windows.Forms.Label lbl_DeviceName;
        private System.Windows.Forms.TextBox txt_DeviceName;
        private System.Windows.Forms.Label lbl_KindCode;
        private System.Windows.Forms.TextBox txt_KindCode;
        private System.Windows.Forms.Label lbl_MechineType;
        private System.Windows.Forms.TextBox txt_MechineType;
        private System.Windows.Forms.Label lbl_HzRange;
        private System.Windows.Forms.TextBox txt_HzRange;
        private System.Windows.Forms.Label lbl_Ver;
        private System.Windows.Forms.TextBox txt_Ver;
        private System.Windows.Forms.Label lbl_LastWriteTime;
        private System.Windows.Forms.TextBox txt_LastWriteTime;
    }
}
