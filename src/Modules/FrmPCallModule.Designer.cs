namespace Ralmevik.TELDAREL.Cps.Modules {
    partial class FrmPCallModule {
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_Contact = new System.Windows.Forms.DataGridView();
            this.colIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.colNext = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRxEnable = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colProtected = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.mm_C1 = new System.Windows.Forms.ToolStripButton();
            this.mm_C2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_C3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Del = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mm_Clear = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Contact)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_Contact
            // 
            this.dgv_Contact.AllowUserToAddRows = false;
            this.dgv_Contact.AllowUserToDeleteRows = false;
            this.dgv_Contact.AllowUserToResizeColumns = false;
            this.dgv_Contact.AllowUserToResizeRows = false;
            this.dgv_Contact.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_Contact.BackgroundColor = System.Drawing.Color.White;
            this.dgv_Contact.ColumnHeadersHeight = 30;
            this.dgv_Contact.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dgv_Contact.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIndex,
            this.colEdit,
            this.colNext,
            this.colName,
            this.colType,
            this.colRxEnable,
            this.colProtected,
            this.colNum});
            this.dgv_Contact.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_Contact.Location = new System.Drawing.Point(5, 33);
            this.dgv_Contact.Name = "dgv_Contact";
            this.dgv_Contact.RowHeadersWidth = 35;
            this.dgv_Contact.RowTemplate.Height = 28;
            this.dgv_Contact.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Contact.Size = new System.Drawing.Size(756, 507);
            this.dgv_Contact.TabIndex = 0;
            this.dgv_Contact.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dgv_Contact_CellBeginEdit);
            this.dgv_Contact.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_Contact_CellContentClick);
            this.dgv_Contact.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_Contact_CellFormatting);
            this.dgv_Contact.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.dgv_Contact_CellPainting);
            this.dgv_Contact.CurrentCellDirtyStateChanged += new System.EventHandler(this.dgv_Contact_CurrentCellDirtyStateChanged);
            this.dgv_Contact.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dgv_Contact_DataError);
            this.dgv_Contact.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_Contact_EditingControlShowing);
            this.dgv_Contact.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_Contact_MouseClick);
            this.dgv_Contact.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dgv_Contact_RowPostPaint);
            // 
            // colIndex
            // 
            this.colIndex.DataPropertyName = "Idx";
            this.colIndex.HeaderText = "编号";
            this.colIndex.MaxInputLength = 8;
            this.colIndex.Name = "colIndex";
            this.colIndex.Visible = false;
            this.colIndex.Width = 50;
            // 
            // colEdit
            // 
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.NullValue = "Edit";
            this.colEdit.DefaultCellStyle = dataGridViewCellStyle1;
            this.colEdit.HeaderText = "Edit";
            this.colEdit.Name = "colEdit";
            this.colEdit.Text = "Edit";
            this.colEdit.ToolTipText = "Click To Edit";
            this.colEdit.Width = 60;
            // 
            // colNext
            // 
            this.colNext.DataPropertyName = "NextNode";
            this.colNext.HeaderText = "NextNode";
            this.colNext.Name = "colNext";
            this.colNext.Visible = false;
            // 
            // colName
            // 
            this.colName.DataPropertyName = "Name";
            this.colName.HeaderText = "联系人名称";
            this.colName.MaxInputLength = 30;
            this.colName.Name = "colName";
            this.colName.Width = 270;
            // 
            // colType
            // 
            this.colType.DataPropertyName = "Type";
            this.colType.HeaderText = "类型";
            this.colType.Name = "colType";
            this.colType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colType.Width = 120;
            // 
            // colRxEnable
            // 
            this.colRxEnable.DataPropertyName = "RxEnable";
            this.colRxEnable.FalseValue = "false";
            this.colRxEnable.HeaderText = "启用接收";
            this.colRxEnable.Name = "colRxEnable";
            this.colRxEnable.TrueValue = "true";
            this.colRxEnable.Visible = false;
            // 
            // colProtected
            // 
            this.colProtected.DataPropertyName = "Protected";
            this.colProtected.FalseValue = "false";
            this.colProtected.HeaderText = "Protected";
            this.colProtected.Name = "colProtected";
            this.colProtected.TrueValue = "true";
            this.colProtected.Visible = false;
            // 
            // colNum
            // 
            this.colNum.DataPropertyName = "Code";
            dataGridViewCellStyle2.NullValue = "0";
            this.colNum.DefaultCellStyle = dataGridViewCellStyle2;
            this.colNum.HeaderText = "号码";
            this.colNum.MaxInputLength = 8;
            this.colNum.MinimumWidth = 50;
            this.colNum.Name = "colNum";
            this.colNum.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colNum.Width = 270;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripMargin = new System.Windows.Forms.Padding(0);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mm_C1,
            this.mm_C2,
            this.toolStripSeparator1,
            this.mm_C3,
            this.toolStripSeparator3,
            this.mm_Del,
            this.toolStripSeparator2,
            this.mm_Clear});
            this.toolStrip1.Location = new System.Drawing.Point(5, 5);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(756, 25);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // mm_C1
            // 
            this.mm_C1.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.circleadd_16;
            this.mm_C1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_C1.Name = "mm_C1";
            this.mm_C1.Size = new System.Drawing.Size(76, 22);
            this.mm_C1.Text = "创建个呼";
            this.mm_C1.Click += new System.EventHandler(this.mm_C1_Click);
            // 
            // mm_C2
            // 
            this.mm_C2.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.circleadd_16;
            this.mm_C2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_C2.Name = "mm_C2";
            this.mm_C2.Size = new System.Drawing.Size(76, 22);
            this.mm_C2.Text = "创建组呼";
            this.mm_C2.Click += new System.EventHandler(this.mm_C2_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_C3
            // 
            this.mm_C3.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.circleadd_16;
            this.mm_C3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_C3.Name = "mm_C3";
            this.mm_C3.Size = new System.Drawing.Size(76, 22);
            this.mm_C3.Text = "创建全呼";
            this.mm_C3.Click += new System.EventHandler(this.mm_C3_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // mm_Del
            // 
            this.mm_Del.Image = global::Ralmevik.TELDAREL.Cps.Properties.Resources.del16;
            this.mm_Del.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.mm_Del.Name = "mm_Del";
            this.mm_Del.Size = new System.Drawing.Size(76, 22);
            this.mm_Del.Text = "删除选中";
            this.mm_Del.Click += new System.EventHandler(this.btn_Remove_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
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
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(8, 546);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "- / -";
            // 
            // FrmPCallModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(766, 573);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.dgv_Contact);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "FrmPCallModule";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Text = "联络人";
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Contact)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.DataGridView dgv_Contact;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton mm_Del;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton mm_Clear;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton mm_C1;
        private System.Windows.Forms.ToolStripButton mm_C2;
        private System.Windows.Forms.ToolStripButton mm_C3;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIndex;
        private System.Windows.Forms.DataGridViewButtonColumn colEdit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNext;
        private System.Windows.Forms.DataGridViewTextBoxColumn colName;
        private System.Windows.Forms.DataGridViewTextBoxColumn colType;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRxEnable;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colProtected;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNum;
    }
}
