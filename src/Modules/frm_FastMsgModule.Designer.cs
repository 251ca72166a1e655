namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_FastMsgModule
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mm_Create = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Remove = new System.Windows.Forms.ToolStripButton();
            this.mm_Clear = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.dgv_Msg = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Msg)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_Create,
            this.toolStripSeparator1,
            this.mm_Remove,
            this.mm_Clear,
            this.toolStripSeparator2});
            this.toolStrip1.Location = new System.Drawing.Point(5, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(833, 25);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mm_Create
            // 
            this.mm_Create.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.circleadd_16;
            this.mm_Create.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mm_Create.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Create.Name = "mm_Create";
            this.mm_Create.Size = new System.Drawing.Size(76, 22);
            this.mm_Create.Text = "创建新项";
            this.mm_Create.Click += new System.EventHandler(this.mm_Add_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Remove
            // 
            this.mm_Remove.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.del16;
            this.mm_Remove.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Remove.Name = "mm_Remove";
            this.mm_Remove.Size = new System.Drawing.Size(88, 22);
            this.mm_Remove.Text = "移除选中项";
            this.mm_Remove.Click += new System.EventHandler(this.mm_Remove_Click);
            // 
            // mm_Clear
            // 
            this.mm_Clear.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.del16;
            this.mm_Clear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Clear.Name = "mm_Clear";
            this.mm_Clear.Size = new System.Drawing.Size(52, 22);
            this.mm_Clear.Text = "清空";
            this.mm_Clear.Click += new System.EventHandler(this.mm_Clear_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // dgv_Msg
            // 
            this.dgv_Msg.AllowUserToAddRows = false;
            this.dgv_Msg.AllowUserToDeleteRows = false;
            this.dgv_Msg.AllowUserToResizeColumns = false;
            this.dgv_Msg.AllowUserToResizeRows = false;
            this.dgv_Msg.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Msg.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Msg.ColumnHeadersHeight = 30;
            this.dgv_Msg.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Msg.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colMsg});
            this.dgv_Msg.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Msg.Location = new System.Drawing.Point(5, 30);
            this.dgv_Msg.Name = "dgv_Msg";
            this.dgv_Msg.RowHeadersWidth = 25;
            this.dgv_Msg.RowTemplate.Height = 28;
            this.dgv_Msg.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Msg.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Msg.Size = new System.Drawing.Size(833, 469);
            this.dgv_Msg.TabIndex = 4;
            this.dgv_Msg.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_Msg_CellBeginEdit);
            this.dgv_Msg.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Msg_CellEndEdit);
            this.dgv_Msg.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_Msg_CurrentCellDirtyStateChanged);
            this.dgv_Msg.SelectionChanged += new System.EventHandler(this.dgv_Msg_SelectionChanged);
            this.dgv_Msg.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Msg_MouseClick);
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Index";
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle1.Padding = new System.Windows.Forms.Padding(5);
            this.colIndex.DefaultCellStyle = dataGridViewCellStyle1;
            this.colIndex.HeaderText = "Index";
            this.colIndex.MaxInputLength = 5;
            this.colIndex.Name = "colIndex";
            this.colIndex.ReadOnly = true;
            this.colIndex.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // colMsg
            // 
            this.colMsg.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.colMsg.DataPropertyName = "Content";
            this.colMsg.HeaderText = "内容";
            this.colMsg.MaxInputLength = 32;
            this.colMsg.Name = "colMsg";
            this.colMsg.Width = 51;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 502);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 5;
            this.label1.Text = "- / -";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(5, 497);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(833, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // frm_FastMsgModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(843, 524);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_Msg);
            this.Controls.Add(this.toolStrip1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "frm_FastMsgModule";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "快捷短信";
            this.Load += new System.EventHandler(this.frm_FastMsgModule_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Msg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton mm_Create;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton mm_Remove;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView dgv_Msg;
        private System.Windows.Forms.ToolStripButton mm_Clear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMsg;
        private System.Windows.Forms.StatusStrip statusStrip1;
    }
}
