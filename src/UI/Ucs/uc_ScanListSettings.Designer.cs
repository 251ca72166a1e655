namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class uc_ScanListSettings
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
            this.cmb_scanRecoverModel = new System.Windows.Forms.ComboBox();
            this.lab_scanRecoverModel = new System.Windows.Forms.Label();
            this.num_TxResidenceTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_TxResidenceTime = new System.Windows.Forms.Label();
            this.num_ResidenceTime = new System.Windows.Forms.NumericUpDown();
            this.lbl_ResidenceTime = new System.Windows.Forms.Label();
            this.uc_Tx = new uc_ScanListModePriority();
            this.uc_Priority2 = new uc_ScanListModePriority();
            this.uc_Priority1 = new uc_ScanListModePriority();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TxResidenceTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ResidenceTime)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmb_scanRecoverModel);
            this.groupBox1.Controls.Add(this.lab_scanRecoverModel);
            this.groupBox1.Controls.Add(this.num_TxResidenceTime);
            this.groupBox1.Controls.Add(this.lbl_TxResidenceTime);
            this.groupBox1.Controls.Add(this.num_ResidenceTime);
            this.groupBox1.Controls.Add(this.lbl_ResidenceTime);
            this.groupBox1.Controls.Add(this.uc_Tx);
            this.groupBox1.Controls.Add(this.uc_Priority2);
            this.groupBox1.Controls.Add(this.uc_Priority1);
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.groupBox1.Size = new System.Drawing.Size(858, 142);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设置";
            // 
            // cmb_scanRecoverModel
            // 
            this.cmb_scanRecoverModel.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.cmb_scanRecoverModel.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cmb_scanRecoverModel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_scanRecoverModel.FormattingEnabled = true;
            this.cmb_scanRecoverModel.IntegralHeight = false;
            this.cmb_scanRecoverModel.ItemHeight = 17;
            this.cmb_scanRecoverModel.Location = new System.Drawing.Point(686, 113);
            this.cmb_scanRecoverModel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cmb_scanRecoverModel.Name = "cmb_scanRecoverModel";
            this.cmb_scanRecoverModel.Size = new System.Drawing.Size(145, 25);
            this.cmb_scanRecoverModel.TabIndex = 7;
            this.cmb_scanRecoverModel.Visible = false;
            // 
            // lab_scanRecoverModel
            // 
            this.lab_scanRecoverModel.AutoSize = true;
            this.lab_scanRecoverModel.Location = new System.Drawing.Point(590, 116);
            this.lab_scanRecoverModel.Name = "lab_scanRecoverModel";
            this.lab_scanRecoverModel.Size = new System.Drawing.Size(80, 17);
            this.lab_scanRecoverModel.TabIndex = 3;
            this.lab_scanRecoverModel.Text = "扫描恢复方式";
            this.lab_scanRecoverModel.Visible = false;
            // 
            // num_TxResidenceTime
            // 
            this.num_TxResidenceTime.DecimalPlaces = 1;
            this.num_TxResidenceTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.num_TxResidenceTime.Location = new System.Drawing.Point(423, 114);
            this.num_TxResidenceTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_TxResidenceTime.Name = "num_TxResidenceTime";
            this.num_TxResidenceTime.Size = new System.Drawing.Size(120, 23);
            this.num_TxResidenceTime.TabIndex = 2;
            this.num_TxResidenceTime.ValueChanged += new System.EventHandler(this.num_TxResidenceTime_ValueChanged);
            // 
            // lbl_TxResidenceTime
            // 
            this.lbl_TxResidenceTime.AutoSize = true;
            this.lbl_TxResidenceTime.Location = new System.Drawing.Point(306, 116);
            this.lbl_TxResidenceTime.Name = "lbl_TxResidenceTime";
            this.lbl_TxResidenceTime.Size = new System.Drawing.Size(100, 17);
            this.lbl_TxResidenceTime.TabIndex = 1;
            this.lbl_TxResidenceTime.Text = "发射停留时间[秒]";
            // 
            // num_ResidenceTime
            // 
            this.num_ResidenceTime.DecimalPlaces = 1;
            this.num_ResidenceTime.Increment = new decimal(new int[] {
            5,
            0,
            0,
            65536});
            this.num_ResidenceTime.Location = new System.Drawing.Point(132, 114);
            this.num_ResidenceTime.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.num_ResidenceTime.Name = "num_ResidenceTime";
            this.num_ResidenceTime.Size = new System.Drawing.Size(120, 23);
            this.num_ResidenceTime.TabIndex = 2;
            this.num_ResidenceTime.ValueChanged += new System.EventHandler(this.num_ResidenceTime_ValueChanged);
            // 
            // lbl_ResidenceTime
            // 
            this.lbl_ResidenceTime.AutoSize = true;
            this.lbl_ResidenceTime.Location = new System.Drawing.Point(15, 116);
            this.lbl_ResidenceTime.Name = "lbl_ResidenceTime";
            this.lbl_ResidenceTime.Size = new System.Drawing.Size(76, 17);
            this.lbl_ResidenceTime.TabIndex = 1;
            this.lbl_ResidenceTime.Text = "停留时间[秒]";
            // 
            // uc_Tx
            // 
            this.uc_Tx.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tx.Location = new System.Drawing.Point(572, 20);
            this.uc_Tx.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.uc_Tx.Name = "uc_Tx";
            this.uc_Tx.Size = new System.Drawing.Size(277, 90);
            this.uc_Tx.TabIndex = 0;
            this.uc_Tx.TextGroup = "发射回复";
            this.uc_Tx.TextMain = "发射回复信道";
            this.uc_Tx.TextSub = "指定信道";
            // 
            // uc_Priority2
            // 
            this.uc_Priority2.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Priority2.Location = new System.Drawing.Point(290, 20);
            this.uc_Priority2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.uc_Priority2.Name = "uc_Priority2";
            this.uc_Priority2.Size = new System.Drawing.Size(276, 90);
            this.uc_Priority2.TabIndex = 0;
            this.uc_Priority2.TextGroup = "优先2";
            this.uc_Priority2.TextMain = "模式";
            this.uc_Priority2.TextSub = "信道";
            // 
            // uc_Priority1
            // 
            this.uc_Priority1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Priority1.Location = new System.Drawing.Point(8, 19);
            this.uc_Priority1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.uc_Priority1.Name = "uc_Priority1";
            this.uc_Priority1.Size = new System.Drawing.Size(276, 90);
            this.uc_Priority1.TabIndex = 0;
            this.uc_Priority1.TextGroup = "优先1";
            this.uc_Priority1.TextMain = "模式";
            this.uc_Priority1.TextSub = "信道";
            // 
            // uc_ScanListSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "uc_ScanListSettings";
            this.Size = new System.Drawing.Size(858, 142);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.num_TxResidenceTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.num_ResidenceTime)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private uc_ScanListModePriority uc_Tx;
        private uc_ScanListModePriority uc_Priority2;
        private uc_ScanListModePriority uc_Priority1;
        private System.Windows.Forms.NumericUpDown num_TxResidenceTime;
        private System.Windows.Forms.Label lbl_TxResidenceTime;
        private System.Windows.Forms.NumericUpDown num_ResidenceTime;
        private System.Windows.Forms.Label lbl_ResidenceTime;
        private ToolDescribe toolDescribe1;
        private System.Windows.Forms.Label lab_scanRecoverModel;
        private System.Windows.Forms.ComboBox cmb_scanRecoverModel;
    }
}
