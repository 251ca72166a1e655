namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmButtonsModule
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
            this.lbl_Key = new System.Windows.Forms.Label();
            this.lbl_ShortPress = new System.Windows.Forms.Label();
            this.lbl_LongPress = new System.Windows.Forms.Label();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Key, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_ShortPress, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_LongPress, 2, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // lbl_Key
            // 
            this.lbl_Key.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_Key.AutoSize = true;
            this.lbl_Key.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_Key.Name = "lbl_Key";
            this.lbl_Key.TabIndex = 0;
            this.lbl_Key.Text = "按键";
            // 
            // lbl_ShortPress
            // 
            this.lbl_ShortPress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_ShortPress.AutoSize = true;
            this.lbl_ShortPress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_ShortPress.Name = "lbl_ShortPress";
            this.lbl_ShortPress.TabIndex = 1;
            this.lbl_ShortPress.Text = "短按";
            // 
            // lbl_LongPress
            // 
            this.lbl_LongPress.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lbl_LongPress.AutoSize = true;
            this.lbl_LongPress.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbl_LongPress.Name = "lbl_LongPress";
            this.lbl_LongPress.TabIndex = 2;
            this.lbl_LongPress.Text = "长按";
            // 
            // FrmButtonsModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "FrmButtonsModule";
            this.Text = "FrmButtonsModule";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Label lbl_Key;
        private System.Windows.Forms.Label lbl_ShortPress;
        private System.Windows.Forms.Label lbl_LongPress;
    }
}
