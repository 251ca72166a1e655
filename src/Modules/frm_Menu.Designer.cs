namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_Menu
    {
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucMenuResetTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_ChannelEdit = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_FreqShow = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new System.Drawing.Point(16, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(883, 711);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.flowLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(875, 685);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.ucMenuResetTime);
            this.flowLayoutPanel1.Controls.Add(this.uc_ChannelEdit);
            this.flowLayoutPanel1.Controls.Add(this.uc_FreqShow);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(869, 679);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // ucMenuResetTime
            // 
            this.ucMenuResetTime.DecimalPlaces = 0;
            this.ucMenuResetTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.ucMenuResetTime.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.ucMenuResetTime.Location = new System.Drawing.Point(3, 4);
            this.ucMenuResetTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucMenuResetTime.Name = "ucMenuResetTime";
            this.ucMenuResetTime.Size = new System.Drawing.Size(305, 29);
            this.ucMenuResetTime.TabIndex = 1;
            this.ucMenuResetTime.Value = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucMenuResetTime.ValueMax = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.ucMenuResetTime.ValueMin = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ucMenuResetTime.ValueReadOnly = false;
            this.ucMenuResetTime.ValueText = "";
            this.ucMenuResetTime.ValueTextLangToken = null;
            this.ucMenuResetTime.ValueTitle = "菜单复位时间(s)";
            this.ucMenuResetTime.ValueTitleLangToken = null;
            // 
            // uc_ChannelEdit
            // 
            this.uc_ChannelEdit.CheckBoxText = "启用";
            this.uc_ChannelEdit.Location = new System.Drawing.Point(3, 40);
            this.uc_ChannelEdit.Name = "uc_ChannelEdit";
            this.uc_ChannelEdit.Size = new System.Drawing.Size(305, 29);
            this.uc_ChannelEdit.TabIndex = 2;
            this.uc_ChannelEdit.ValueCheckboxLangToken = null;
            this.uc_ChannelEdit.ValueEnabled = true;
            this.uc_ChannelEdit.ValueHelpeText = "";
            this.uc_ChannelEdit.ValueOn = false;
            this.uc_ChannelEdit.ValueTextLangToken = null;
            this.uc_ChannelEdit.ValueTitle = "信道编程显示";
            this.uc_ChannelEdit.ValueTitleLangToken = null;
            // 
            // uc_FreqShow
            // 
            this.uc_FreqShow.CheckBoxText = "启用";
            this.uc_FreqShow.Location = new System.Drawing.Point(3, 75);
            this.uc_FreqShow.Name = "uc_FreqShow";
            this.uc_FreqShow.Size = new System.Drawing.Size(305, 29);
            this.uc_FreqShow.TabIndex = 3;
            this.uc_FreqShow.ValueCheckboxLangToken = null;
            this.uc_FreqShow.ValueEnabled = true;
            this.uc_FreqShow.ValueHelpeText = "";
            this.uc_FreqShow.ValueOn = false;
            this.uc_FreqShow.ValueTextLangToken = null;
            this.uc_FreqShow.ValueTitle = "待机频率显示";
            this.uc_FreqShow.ValueTitleLangToken = null;
            // 
            // frm_Menu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(903, 731);
            this.Controls.Add(this.tabControl1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "frm_Menu";
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
