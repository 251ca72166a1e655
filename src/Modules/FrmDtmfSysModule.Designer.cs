using Ralmevik.TELDAREL.Cps.UI.Ucs;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class FrmDtmfSysModule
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lv_PttMb = new System.Windows.Forms.ListView();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.lv_DtmfSys = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gb_Sys = new System.Windows.Forms.GroupBox();
            this.uc_sys_ResetTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationIncDefault();
            this.uc_sys_CodeInterval = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationIncDefault();
            this.uc_sys_CodeDur = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationIncDefault();
            this.uc_sys_PreTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationIncDefault();
            this.uc_sys_SideTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.dgv_DtmfEnc = new System.Windows.Forms.DataGridView();
            this.Col_DtmfNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_DtmfEnc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tab_PttMb = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.gb_PttId = new System.Windows.Forms.GroupBox();
            this.lbl_DtmfSys = new System.Windows.Forms.Label();
            this.lbl_StartCode = new System.Windows.Forms.Label();
            this.coBox_PttTxMode = new System.Windows.Forms.ComboBox();
            this.coBox_Sys = new System.Windows.Forms.ComboBox();
            this.coBox_PttIDMode = new System.Windows.Forms.ComboBox();
            this.coBox_EndCode = new System.Windows.Forms.ComboBox();
            this.lbl_EndCode = new System.Windows.Forms.Label();
            this.lbl_PttIDMode = new System.Windows.Forms.Label();
            this.coBox_StartCode = new System.Windows.Forms.ComboBox();
            this.lbl_PttTxMode = new System.Windows.Forms.Label();
            this.Tab_SysCtrl = new System.Windows.Forms.TabControl();
            this.tab_Sys1Page = new System.Windows.Forms.TabPage();
            this.tab_DtmfCode = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.uc_WakeCode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentationDefault();
            this.uc_KillCode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentationDefault();
            this.uc_SelfID = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentationDefault();
            this.uc_KillType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxDefault();
            this.uc_KWCode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxDefault();
            this.uc_DecResponse = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxDefault();
            this.uc_GroupCode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxDefault();
            this.uc_Delimiter = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxDefault();
            this.uc_AutoResetTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationIncDefault();
            this.panel1.SuspendLayout();
            this.gb_Sys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DtmfEnc)).BeginInit();
            this.tab_PttMb.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.gb_PttId.SuspendLayout();
            this.Tab_SysCtrl.SuspendLayout();
            this.tab_Sys1Page.SuspendLayout();
            this.tab_DtmfCode.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // lv_PttMb
            // 
            this.lv_PttMb.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_PttMb.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader2});
            this.lv_PttMb.FullRowSelect = true;
            this.lv_PttMb.GridLines = true;
            this.lv_PttMb.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lv_PttMb.HideSelection = false;
            this.lv_PttMb.Location = new System.Drawing.Point(6, 6);
            this.lv_PttMb.MultiSelect = false;
            this.lv_PttMb.Name = "lv_PttMb";
            this.lv_PttMb.ShowGroups = false;
            this.lv_PttMb.Size = new System.Drawing.Size(161, 281);
            this.lv_PttMb.TabIndex = 17;
            this.lv_PttMb.UseCompatibleStateImageBehavior = false;
            this.lv_PttMb.View = System.Windows.Forms.View.Details;
            this.lv_PttMb.SelectedIndexChanged += new System.EventHandler(this.lv_PttMb_SelectedIndexChanged);
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "序号";
            this.columnHeader2.Width = 140;
            // 
            // lv_DtmfSys
            // 
            this.lv_DtmfSys.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.lv_DtmfSys.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lv_DtmfSys.FullRowSelect = true;
            this.lv_DtmfSys.GridLines = true;
            this.lv_DtmfSys.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.lv_DtmfSys.HideSelection = false;
            this.lv_DtmfSys.Location = new System.Drawing.Point(3, 4);
            this.lv_DtmfSys.MultiSelect = false;
            this.lv_DtmfSys.Name = "lv_DtmfSys";
            this.lv_DtmfSys.ShowGroups = false;
            this.lv_DtmfSys.Size = new System.Drawing.Size(161, 239);
            this.lv_DtmfSys.TabIndex = 16;
            this.lv_DtmfSys.UseCompatibleStateImageBehavior = false;
            this.lv_DtmfSys.View = System.Windows.Forms.View.Details;
            this.lv_DtmfSys.SelectedIndexChanged += new System.EventHandler(this.lv_DtmfSys_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "项";
            this.columnHeader1.Width = 140;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.gb_Sys);
            this.panel1.Controls.Add(this.lv_DtmfSys);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlLight;
            this.panel1.Location = new System.Drawing.Point(3, 4);
            this.panel1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(462, 247);
            this.panel1.TabIndex = 0;
            // 
            // gb_Sys
            // 
            this.gb_Sys.Controls.Add(this.uc_sys_ResetTime);
            this.gb_Sys.Controls.Add(this.uc_sys_CodeInterval);
            this.gb_Sys.Controls.Add(this.uc_sys_CodeDur);
            this.gb_Sys.Controls.Add(this.uc_sys_PreTime);
            this.gb_Sys.Controls.Add(this.uc_sys_SideTone);
            this.gb_Sys.Enabled = false;
            this.gb_Sys.Location = new System.Drawing.Point(180, 8);
            this.gb_Sys.Name = "gb_Sys";
            this.gb_Sys.Size = new System.Drawing.Size(279, 232);
            this.gb_Sys.TabIndex = 37;
            this.gb_Sys.TabStop = false;
            this.gb_Sys.Text = "None";
            // 
            // uc_sys_ResetTime
            // 
            this.uc_sys_ResetTime.DecimalPlaces = 1;
            this.uc_sys_ResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_sys_ResetTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uc_sys_ResetTime.Increment = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.uc_sys_ResetTime.Location = new System.Drawing.Point(6, 173);
            this.uc_sys_ResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sys_ResetTime.Name = "uc_sys_ResetTime";
            this.uc_sys_ResetTime.NumericUpDownLocation = new System.Drawing.Point(120, 1);
            this.uc_sys_ResetTime.NumericUpDownSize = new System.Drawing.Size(130, 23);
            this.uc_sys_ResetTime.Size = new System.Drawing.Size(258, 30);
            this.uc_sys_ResetTime.TabIndex = 40;
            this.uc_sys_ResetTime.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.uc_sys_ResetTime.ValueMax = new decimal(new int[] {
            33,
            0,
            0,
            0});
            this.uc_sys_ResetTime.ValueMin = new decimal(new int[] {
            2,
            0,
            0,
            65536});
            this.uc_sys_ResetTime.ValueReadOnly = false;
            this.uc_sys_ResetTime.ValueText = "";
            this.uc_sys_ResetTime.ValueTextLangToken = null;
            this.uc_sys_ResetTime.ValueTitle = "重置时间(s)";
            this.uc_sys_ResetTime.ValueTitleLangToken = "DtmfSysModule.ResetTime";
            // 
            // uc_sys_CodeInterval
            // 
            this.uc_sys_CodeInterval.DecimalPlaces = 0;
            this.uc_sys_CodeInterval.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_sys_CodeInterval.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uc_sys_CodeInterval.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_sys_CodeInterval.Location = new System.Drawing.Point(6, 135);
            this.uc_sys_CodeInterval.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sys_CodeInterval.Name = "uc_sys_CodeInterval";
            this.uc_sys_CodeInterval.NumericUpDownLocation = new System.Drawing.Point(120, 1);
            this.uc_sys_CodeInterval.NumericUpDownSize = new System.Drawing.Size(130, 23);
            this.uc_sys_CodeInterval.Size = new System.Drawing.Size(258, 30);
            this.uc_sys_CodeInterval.TabIndex = 39;
            this.uc_sys_CodeInterval.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.uc_sys_CodeInterval.ValueMax = new decimal(new int[] {
            1890,
            0,
            0,
            0});
            this.uc_sys_CodeInterval.ValueMin = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.uc_sys_CodeInterval.ValueReadOnly = false;
            this.uc_sys_CodeInterval.ValueText = "";
            this.uc_sys_CodeInterval.ValueTextLangToken = null;
            this.uc_sys_CodeInterval.ValueTitle = "码间间隔时间(ms)";
            this.uc_sys_CodeInterval.ValueTitleLangToken = "DtmfSysModule.CodeInterval";
            // 
            // uc_sys_CodeDur
            // 
            this.uc_sys_CodeDur.DecimalPlaces = 0;
            this.uc_sys_CodeDur.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_sys_CodeDur.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uc_sys_CodeDur.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_sys_CodeDur.Location = new System.Drawing.Point(6, 97);
            this.uc_sys_CodeDur.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sys_CodeDur.Name = "uc_sys_CodeDur";
            this.uc_sys_CodeDur.NumericUpDownLocation = new System.Drawing.Point(120, 1);
            this.uc_sys_CodeDur.NumericUpDownSize = new System.Drawing.Size(130, 23);
            this.uc_sys_CodeDur.Size = new System.Drawing.Size(258, 30);
            this.uc_sys_CodeDur.TabIndex = 38;
            this.uc_sys_CodeDur.Value = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.uc_sys_CodeDur.ValueMax = new decimal(new int[] {
            1890,
            0,
            0,
            0});
            this.uc_sys_CodeDur.ValueMin = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.uc_sys_CodeDur.ValueReadOnly = false;
            this.uc_sys_CodeDur.ValueText = "";
            this.uc_sys_CodeDur.ValueTextLangToken = null;
            this.uc_sys_CodeDur.ValueTitle = "单码持续时间(ms)";
            this.uc_sys_CodeDur.ValueTitleLangToken = "DtmfSysModule.CodeDur";
            // 
            // uc_sys_PreTime
            // 
            this.uc_sys_PreTime.DecimalPlaces = 0;
            this.uc_sys_PreTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_sys_PreTime.ForeColor = System.Drawing.SystemColors.WindowText;
            this.uc_sys_PreTime.Increment = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.uc_sys_PreTime.Location = new System.Drawing.Point(6, 59);
            this.uc_sys_PreTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sys_PreTime.Name = "uc_sys_PreTime";
            this.uc_sys_PreTime.NumericUpDownLocation = new System.Drawing.Point(120, 1);
            this.uc_sys_PreTime.NumericUpDownSize = new System.Drawing.Size(130, 23);
            this.uc_sys_PreTime.Size = new System.Drawing.Size(258, 30);
            this.uc_sys_PreTime.TabIndex = 37;
            this.uc_sys_PreTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_sys_PreTime.ValueMax = new decimal(new int[] {
            990,
            0,
            0,
            0});
            this.uc_sys_PreTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.uc_sys_PreTime.ValueReadOnly = false;
            this.uc_sys_PreTime.ValueText = "";
            this.uc_sys_PreTime.ValueTextLangToken = null;
            this.uc_sys_PreTime.ValueTitle = "预置时间(ms)";
            this.uc_sys_PreTime.ValueTitleLangToken = "DtmfSysModule.PreTime";
            // 
            // uc_sys_SideTone
            // 
            this.uc_sys_SideTone.CheckBoxText = "启用/不启用";
            this.uc_sys_SideTone.ForeColor = System.Drawing.SystemColors.ControlText;
            this.uc_sys_SideTone.Location = new System.Drawing.Point(8, 23);
            this.uc_sys_SideTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_sys_SideTone.Name = "uc_sys_SideTone";
            this.uc_sys_SideTone.Size = new System.Drawing.Size(256, 28);
            this.uc_sys_SideTone.TabIndex = 36;
            this.uc_sys_SideTone.ValueCheckboxLangToken = "DtmfSysModule.SideTone.CheckText";
            this.uc_sys_SideTone.ValueEnabled = true;
            this.uc_sys_SideTone.ValueHelpeText = "这里是一行很多信息的描述";
            this.uc_sys_SideTone.ValueOn = false;
            this.uc_sys_SideTone.ValueTextLangToken = null;
            this.uc_sys_SideTone.ValueTitle = "侧音";
            this.uc_sys_SideTone.ValueTitleLangToken = "DtmfSysModule.SideTone";
            // 
            // dgv_DtmfEnc
            // 
            this.dgv_DtmfEnc.AllowUserToAddRows = false;
            this.dgv_DtmfEnc.AllowUserToDeleteRows = false;
            this.dgv_DtmfEnc.AllowUserToResizeColumns = false;
            this.dgv_DtmfEnc.AllowUserToResizeRows = false;
            this.dgv_DtmfEnc.BackgroundColor = System.Drawing.Color.White;
            this.dgv_DtmfEnc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_DtmfEnc.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_DtmfEnc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_DtmfEnc.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_DtmfNo,
            this.Col_DtmfEnc});
            this.dgv_DtmfEnc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_DtmfEnc.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgv_DtmfEnc.Location = new System.Drawing.Point(3, 3);
            this.dgv_DtmfEnc.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dgv_DtmfEnc.Name = "dgv_DtmfEnc";
            this.dgv_DtmfEnc.RowHeadersVisible = false;
            this.dgv_DtmfEnc.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dgv_DtmfEnc.RowTemplate.Height = 23;
            this.dgv_DtmfEnc.Size = new System.Drawing.Size(225, 579);
            this.dgv_DtmfEnc.TabIndex = 19;
            this.dgv_DtmfEnc.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgv_DtmfEnc_EditingControlShowing);
            // 
            // Col_DtmfNo
            // 
            this.Col_DtmfNo.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_DtmfNo.DataPropertyName = "Index";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.Col_DtmfNo.DefaultCellStyle = dataGridViewCellStyle2;
            this.Col_DtmfNo.FillWeight = 20F;
            this.Col_DtmfNo.HeaderText = "序号";
            this.Col_DtmfNo.Name = "Col_DtmfNo";
            this.Col_DtmfNo.ReadOnly = true;
            this.Col_DtmfNo.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_DtmfNo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_DtmfEnc
            // 
            this.Col_DtmfEnc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_DtmfEnc.DataPropertyName = "ContentString";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_DtmfEnc.DefaultCellStyle = dataGridViewCellStyle3;
            this.Col_DtmfEnc.FillWeight = 80F;
            this.Col_DtmfEnc.HeaderText = "编码";
            this.Col_DtmfEnc.MaxInputLength = 16;
            this.Col_DtmfEnc.Name = "Col_DtmfEnc";
            this.Col_DtmfEnc.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_DtmfEnc.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tab_PttMb
            // 
            this.tab_PttMb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_PttMb.Controls.Add(this.tabPage1);
            this.tab_PttMb.Location = new System.Drawing.Point(298, 303);
            this.tab_PttMb.Name = "tab_PttMb";
            this.tab_PttMb.SelectedIndex = 0;
            this.tab_PttMb.Size = new System.Drawing.Size(472, 323);
            this.tab_PttMb.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Controls.Add(this.gb_PttId);
            this.tabPage1.Controls.Add(this.lv_PttMb);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(464, 293);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PTT编码模板";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // gb_PttId
            // 
            this.gb_PttId.Controls.Add(this.lbl_DtmfSys);
            this.gb_PttId.Controls.Add(this.lbl_StartCode);
            this.gb_PttId.Controls.Add(this.coBox_PttTxMode);
            this.gb_PttId.Controls.Add(this.coBox_Sys);
            this.gb_PttId.Controls.Add(this.coBox_PttIDMode);
            this.gb_PttId.Controls.Add(this.coBox_EndCode);
            this.gb_PttId.Controls.Add(this.lbl_EndCode);
            this.gb_PttId.Controls.Add(this.lbl_PttIDMode);
            this.gb_PttId.Controls.Add(this.coBox_StartCode);
            this.gb_PttId.Controls.Add(this.lbl_PttTxMode);
            this.gb_PttId.Enabled = false;
            this.gb_PttId.Location = new System.Drawing.Point(180, 3);
            this.gb_PttId.Name = "gb_PttId";
            this.gb_PttId.Size = new System.Drawing.Size(278, 287);
            this.gb_PttId.TabIndex = 19;
            this.gb_PttId.TabStop = false;
            this.gb_PttId.Text = "PTT ID";
            // 
            // lbl_DtmfSys
            // 
            this.lbl_DtmfSys.Location = new System.Drawing.Point(6, 29);
            this.lbl_DtmfSys.Name = "lbl_DtmfSys";
            this.lbl_DtmfSys.Size = new System.Drawing.Size(96, 25);
            this.lbl_DtmfSys.TabIndex = 0;
            this.lbl_DtmfSys.Text = "DTMF系统";
            this.lbl_DtmfSys.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_StartCode
            // 
            this.lbl_StartCode.Location = new System.Drawing.Point(6, 145);
            this.lbl_StartCode.Name = "lbl_StartCode";
            this.lbl_StartCode.Size = new System.Drawing.Size(96, 25);
            this.lbl_StartCode.TabIndex = 3;
            this.lbl_StartCode.Text = "上线电报码";
            this.lbl_StartCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // coBox_PttTxMode
            // 
            this.coBox_PttTxMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_PttTxMode.FormattingEnabled = true;
            this.coBox_PttTxMode.Items.AddRange(new object[] {
            "无",
            "发射开始",
            "发射结束",
            "两者"});
            this.coBox_PttTxMode.Location = new System.Drawing.Point(123, 67);
            this.coBox_PttTxMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.coBox_PttTxMode.Name = "coBox_PttTxMode";
            this.coBox_PttTxMode.Size = new System.Drawing.Size(140, 25);
            this.coBox_PttTxMode.TabIndex = 7;
            // 
            // coBox_Sys
            // 
            this.coBox_Sys.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_Sys.FormattingEnabled = true;
            this.coBox_Sys.Items.AddRange(new object[] {
            "-",
            "DTMF1",
            "DTMF2",
            "DTMF3",
            "DTMF4"});
            this.coBox_Sys.Location = new System.Drawing.Point(123, 29);
            this.coBox_Sys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.coBox_Sys.Name = "coBox_Sys";
            this.coBox_Sys.Size = new System.Drawing.Size(140, 25);
            this.coBox_Sys.TabIndex = 6;
            // 
            // coBox_PttIDMode
            // 
            this.coBox_PttIDMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_PttIDMode.FormattingEnabled = true;
            this.coBox_PttIDMode.Items.AddRange(new object[] {
            "禁止",
            "每次",
            "单次"});
            this.coBox_PttIDMode.Location = new System.Drawing.Point(123, 106);
            this.coBox_PttIDMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.coBox_PttIDMode.Name = "coBox_PttIDMode";
            this.coBox_PttIDMode.Size = new System.Drawing.Size(140, 25);
            this.coBox_PttIDMode.TabIndex = 8;
            // 
            // coBox_EndCode
            // 
            this.coBox_EndCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_EndCode.FormattingEnabled = true;
            this.coBox_EndCode.Items.AddRange(new object[] {
            "-",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.coBox_EndCode.Location = new System.Drawing.Point(123, 182);
            this.coBox_EndCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.coBox_EndCode.Name = "coBox_EndCode";
            this.coBox_EndCode.Size = new System.Drawing.Size(140, 25);
            this.coBox_EndCode.TabIndex = 10;
            // 
            // lbl_EndCode
            // 
            this.lbl_EndCode.Location = new System.Drawing.Point(6, 185);
            this.lbl_EndCode.Name = "lbl_EndCode";
            this.lbl_EndCode.Size = new System.Drawing.Size(96, 25);
            this.lbl_EndCode.TabIndex = 4;
            this.lbl_EndCode.Text = "下线电报码";
            this.lbl_EndCode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_PttIDMode
            // 
            this.lbl_PttIDMode.Location = new System.Drawing.Point(6, 108);
            this.lbl_PttIDMode.Name = "lbl_PttIDMode";
            this.lbl_PttIDMode.Size = new System.Drawing.Size(96, 25);
            this.lbl_PttIDMode.TabIndex = 2;
            this.lbl_PttIDMode.Text = "PTT ID 模式";
            this.lbl_PttIDMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // coBox_StartCode
            // 
            this.coBox_StartCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.coBox_StartCode.FormattingEnabled = true;
            this.coBox_StartCode.Items.AddRange(new object[] {
            "-",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16"});
            this.coBox_StartCode.Location = new System.Drawing.Point(123, 142);
            this.coBox_StartCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.coBox_StartCode.Name = "coBox_StartCode";
            this.coBox_StartCode.Size = new System.Drawing.Size(140, 25);
            this.coBox_StartCode.TabIndex = 9;
            // 
            // lbl_PttTxMode
            // 
            this.lbl_PttTxMode.Location = new System.Drawing.Point(6, 70);
            this.lbl_PttTxMode.Name = "lbl_PttTxMode";
            this.lbl_PttTxMode.Size = new System.Drawing.Size(96, 25);
            this.lbl_PttTxMode.TabIndex = 1;
            this.lbl_PttTxMode.Text = "PTT 按键发码";
            this.lbl_PttTxMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Tab_SysCtrl
            // 
            this.Tab_SysCtrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tab_SysCtrl.Controls.Add(this.tab_Sys1Page);
            this.Tab_SysCtrl.Location = new System.Drawing.Point(298, 11);
            this.Tab_SysCtrl.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tab_SysCtrl.Name = "Tab_SysCtrl";
            this.Tab_SysCtrl.SelectedIndex = 0;
            this.Tab_SysCtrl.Size = new System.Drawing.Size(476, 285);
            this.Tab_SysCtrl.TabIndex = 15;
            // 
            // tab_Sys1Page
            // 
            this.tab_Sys1Page.AutoScroll = true;
            this.tab_Sys1Page.Controls.Add(this.panel1);
            this.tab_Sys1Page.Location = new System.Drawing.Point(4, 26);
            this.tab_Sys1Page.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab_Sys1Page.Name = "tab_Sys1Page";
            this.tab_Sys1Page.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tab_Sys1Page.Size = new System.Drawing.Size(468, 255);
            this.tab_Sys1Page.TabIndex = 0;
            this.tab_Sys1Page.Text = "DTMF系统";
            this.tab_Sys1Page.UseVisualStyleBackColor = true;
            // 
            // tab_DtmfCode
            // 
            this.tab_DtmfCode.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tab_DtmfCode.Controls.Add(this.tabPage2);
            this.tab_DtmfCode.Location = new System.Drawing.Point(780, 11);
            this.tab_DtmfCode.Name = "tab_DtmfCode";
            this.tab_DtmfCode.SelectedIndex = 0;
            this.tab_DtmfCode.Size = new System.Drawing.Size(239, 615);
            this.tab_DtmfCode.TabIndex = 20;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_DtmfEnc);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(231, 585);
            this.tabPage2.TabIndex = 0;
            this.tabPage2.Text = "DTMF编码序列";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(32, 32);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(12, 11);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(280, 615);
            this.tabControl1.TabIndex = 21;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.uc_WakeCode);
            this.tabPage3.Controls.Add(this.uc_KillCode);
            this.tabPage3.Controls.Add(this.uc_SelfID);
            this.tabPage3.Controls.Add(this.uc_KillType);
            this.tabPage3.Controls.Add(this.uc_KWCode);
            this.tabPage3.Controls.Add(this.uc_DecResponse);
            this.tabPage3.Controls.Add(this.uc_GroupCode);
            this.tabPage3.Controls.Add(this.uc_Delimiter);
            this.tabPage3.Controls.Add(this.uc_AutoResetTime);
            this.tabPage3.Location = new System.Drawing.Point(4, 26);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(272, 585);
            this.tabPage3.TabIndex = 0;
            this.tabPage3.Text = "DTMF设置";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // uc_WakeCode
            // 
            this.uc_WakeCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_WakeCode.Location = new System.Drawing.Point(3, 86);
            this.uc_WakeCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_WakeCode.Name = "uc_WakeCode";
            this.uc_WakeCode.SelectionStart = 0;
            this.uc_WakeCode.Size = new System.Drawing.Size(269, 31);
            this.uc_WakeCode.TabIndex = 48;
            this.uc_WakeCode.TextBoxLocation = new System.Drawing.Point(120, 2);
            this.uc_WakeCode.TextBoxSize = new System.Drawing.Size(140, 23);
            this.uc_WakeCode.Value = "";
            this.uc_WakeCode.ValueMaxLen = 32767;
            this.uc_WakeCode.ValueReadOnly = false;
            this.uc_WakeCode.ValueTextLangToken = null;
            this.uc_WakeCode.ValueTitle = "唤醒码";
            this.uc_WakeCode.ValueTitleLangToken = null;
            this.uc_WakeCode.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cells_KeyPress);
            // 
            // uc_KillCode
            // 
            this.uc_KillCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KillCode.Location = new System.Drawing.Point(3, 47);
            this.uc_KillCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KillCode.Name = "uc_KillCode";
            this.uc_KillCode.SelectionStart = 0;
            this.uc_KillCode.Size = new System.Drawing.Size(269, 31);
            this.uc_KillCode.TabIndex = 47;
            this.uc_KillCode.TextBoxLocation = new System.Drawing.Point(120, 2);
            this.uc_KillCode.TextBoxSize = new System.Drawing.Size(140, 23);
            this.uc_KillCode.Value = "";
            this.uc_KillCode.ValueMaxLen = 32767;
            this.uc_KillCode.ValueReadOnly = false;
            this.uc_KillCode.ValueTextLangToken = null;
            this.uc_KillCode.ValueTitle = "遥毙码";
            this.uc_KillCode.ValueTitleLangToken = null;
            this.uc_KillCode.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cells_KeyPress);
            // 
            // uc_SelfID
            // 
            this.uc_SelfID.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_SelfID.Location = new System.Drawing.Point(3, 8);
            this.uc_SelfID.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_SelfID.Name = "uc_SelfID";
            this.uc_SelfID.SelectionStart = 0;
            this.uc_SelfID.Size = new System.Drawing.Size(269, 31);
            this.uc_SelfID.TabIndex = 46;
            this.uc_SelfID.TextBoxLocation = new System.Drawing.Point(120, 2);
            this.uc_SelfID.TextBoxSize = new System.Drawing.Size(140, 23);
            this.uc_SelfID.Value = "";
            this.uc_SelfID.ValueMaxLen = 32767;
            this.uc_SelfID.ValueReadOnly = false;
            this.uc_SelfID.ValueTextLangToken = null;
            this.uc_SelfID.ValueTitle = "个人ID码";
            this.uc_SelfID.ValueTitleLangToken = null;
            this.uc_SelfID.TextBoxInputKeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cells_KeyPress);
            // 
            // uc_KillType
            // 
            this.uc_KillType.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_KillType.ComboBoxLocation = new System.Drawing.Point(120, 1);
            this.uc_KillType.ComboBoxSize = new System.Drawing.Size(140, 25);
            this.uc_KillType.DropDownHeight = 106;
            this.uc_KillType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KillType.Location = new System.Drawing.Point(3, 315);
            this.uc_KillType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KillType.Name = "uc_KillType";
            this.uc_KillType.Size = new System.Drawing.Size(269, 30);
            this.uc_KillType.TabIndex = 45;
            this.uc_KillType.Value = null;
            this.uc_KillType.ValueEnable = true;
            this.uc_KillType.ValueTextLangToken = null;
            this.uc_KillType.ValueTitle = "遥毙类型";
            this.uc_KillType.ValueTitleLangToken = null;
            // 
            // uc_KWCode
            // 
            this.uc_KWCode.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_KWCode.ComboBoxLocation = new System.Drawing.Point(120, 1);
            this.uc_KWCode.ComboBoxSize = new System.Drawing.Size(140, 25);
            this.uc_KWCode.DropDownHeight = 106;
            this.uc_KWCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KWCode.Location = new System.Drawing.Point(3, 277);
            this.uc_KWCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KWCode.Name = "uc_KWCode";
            this.uc_KWCode.Size = new System.Drawing.Size(269, 30);
            this.uc_KWCode.TabIndex = 44;
            this.uc_KWCode.Value = null;
            this.uc_KWCode.ValueEnable = true;
            this.uc_KWCode.ValueTextLangToken = null;
            this.uc_KWCode.ValueTitle = "遥毙/激活解码";
            this.uc_KWCode.ValueTitleLangToken = null;
            // 
            // uc_DecResponse
            // 
            this.uc_DecResponse.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_DecResponse.ComboBoxLocation = new System.Drawing.Point(120, 1);
            this.uc_DecResponse.ComboBoxSize = new System.Drawing.Size(140, 25);
            this.uc_DecResponse.DropDownHeight = 106;
            this.uc_DecResponse.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DecResponse.Location = new System.Drawing.Point(3, 201);
            this.uc_DecResponse.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DecResponse.Name = "uc_DecResponse";
            this.uc_DecResponse.Size = new System.Drawing.Size(269, 30);
            this.uc_DecResponse.TabIndex = 43;
            this.uc_DecResponse.Value = null;
            this.uc_DecResponse.ValueEnable = true;
            this.uc_DecResponse.ValueTextLangToken = null;
            this.uc_DecResponse.ValueTitle = "解码响应";
            this.uc_DecResponse.ValueTitleLangToken = null;
            // 
            // uc_GroupCode
            // 
            this.uc_GroupCode.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_GroupCode.ComboBoxLocation = new System.Drawing.Point(120, 1);
            this.uc_GroupCode.ComboBoxSize = new System.Drawing.Size(140, 25);
            this.uc_GroupCode.DropDownHeight = 106;
            this.uc_GroupCode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GroupCode.Location = new System.Drawing.Point(3, 163);
            this.uc_GroupCode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GroupCode.Name = "uc_GroupCode";
            this.uc_GroupCode.Size = new System.Drawing.Size(269, 30);
            this.uc_GroupCode.TabIndex = 42;
            this.uc_GroupCode.Value = null;
            this.uc_GroupCode.ValueEnable = true;
            this.uc_GroupCode.ValueTextLangToken = null;
            this.uc_GroupCode.ValueTitle = "组呼码";
            this.uc_GroupCode.ValueTitleLangToken = null;
            // 
            // uc_Delimiter
            // 
            this.uc_Delimiter.ComboBoxDropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.uc_Delimiter.ComboBoxLocation = new System.Drawing.Point(120, 1);
            this.uc_Delimiter.ComboBoxSize = new System.Drawing.Size(140, 25);
            this.uc_Delimiter.DropDownHeight = 106;
            this.uc_Delimiter.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Delimiter.Location = new System.Drawing.Point(3, 125);
            this.uc_Delimiter.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Delimiter.Name = "uc_Delimiter";
            this.uc_Delimiter.Size = new System.Drawing.Size(269, 30);
            this.uc_Delimiter.TabIndex = 41;
            this.uc_Delimiter.Value = null;
            this.uc_Delimiter.ValueEnable = true;
            this.uc_Delimiter.ValueTextLangToken = null;
            this.uc_Delimiter.ValueTitle = "分隔符";
            this.uc_Delimiter.ValueTitleLangToken = null;
            // 
            // uc_AutoResetTime
            // 
            this.uc_AutoResetTime.DecimalPlaces = 0;
            this.uc_AutoResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_AutoResetTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.uc_AutoResetTime.Location = new System.Drawing.Point(3, 239);
            this.uc_AutoResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_AutoResetTime.Name = "uc_AutoResetTime";
            this.uc_AutoResetTime.NumericUpDownLocation = new System.Drawing.Point(120, 1);
            this.uc_AutoResetTime.NumericUpDownSize = new System.Drawing.Size(140, 23);
            this.uc_AutoResetTime.Size = new System.Drawing.Size(269, 25);
            this.uc_AutoResetTime.TabIndex = 38;
            this.uc_AutoResetTime.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_AutoResetTime.ValueMax = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.uc_AutoResetTime.ValueMin = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.uc_AutoResetTime.ValueReadOnly = false;
            this.uc_AutoResetTime.ValueText = "";
            this.uc_AutoResetTime.ValueTextLangToken = null;
            this.uc_AutoResetTime.ValueTitle = "自动复位时间";
            this.uc_AutoResetTime.ValueTitleLangToken = null;
            // 
            // FrmDtmfSysModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(1025, 637);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.tab_DtmfCode);
            this.Controls.Add(this.tab_PttMb);
            this.Controls.Add(this.Tab_SysCtrl);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmDtmfSysModule";
            this.Padding = new System.Windows.Forms.Padding(12, 14, 12, 14);
            this.Text = "DTMF信令";
            this.panel1.ResumeLayout(false);
            this.gb_Sys.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_DtmfEnc)).EndInit();
            this.tab_PttMb.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.gb_PttId.ResumeLayout(false);
            this.Tab_SysCtrl.ResumeLayout(false);
            this.tab_Sys1Page.ResumeLayout(false);
            this.tab_DtmfCode.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ListView lv_PttMb;
        private System.Windows.Forms.ListView lv_DtmfSys;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dgv_DtmfEnc;
        private System.Windows.Forms.TabControl tab_PttMb;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox coBox_PttTxMode;
        private System.Windows.Forms.ComboBox coBox_EndCode;
        private System.Windows.Forms.Label lbl_PttIDMode;
        private System.Windows.Forms.Label lbl_PttTxMode;
        private System.Windows.Forms.ComboBox coBox_StartCode;
        private System.Windows.Forms.Label lbl_EndCode;
        private System.Windows.Forms.Label lbl_DtmfSys;
        private System.Windows.Forms.ComboBox coBox_PttIDMode;
        private System.Windows.Forms.ComboBox coBox_Sys;
        private System.Windows.Forms.Label lbl_StartCode;
        private System.Windows.Forms.TabControl Tab_SysCtrl;
        private System.Windows.Forms.TabPage tab_Sys1Page;
        private System.Windows.Forms.TabControl tab_DtmfCode;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private ucCheck uc_sys_SideTone;
        private System.Windows.Forms.GroupBox gb_PttId;
        private System.Windows.Forms.GroupBox gb_Sys;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DtmfNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_DtmfEnc;
        private ucNumberPresentationIncDefault uc_sys_PreTime;
        private ucNumberPresentationIncDefault uc_sys_CodeDur;
        private ucNumberPresentationIncDefault uc_sys_CodeInterval;
        private ucNumberPresentationIncDefault uc_sys_ResetTime;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private ucNumberPresentationIncDefault uc_AutoResetTime;
        private ucComboBoxDefault uc_Delimiter;
        private ucComboBoxDefault uc_KillType;
        private ucComboBoxDefault uc_KWCode;
        private ucComboBoxDefault uc_DecResponse;
        private ucComboBoxDefault uc_GroupCode;
        private ucTextPresentationDefault uc_WakeCode;
        private ucTextPresentationDefault uc_KillCode;
        private ucTextPresentationDefault uc_SelfID;
    }
}
