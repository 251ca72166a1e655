namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal partial class FrmBaseConfigs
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
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_RadioName = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_RadioId = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_PwdSet = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucPasswordSet();
            this.uc_BootPwdSet = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucPasswordSet();
            this.uc_PowerSaveEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_PowerSaveLevel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Sq = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_VoxFlag = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_VoxLv = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_VoxUnderDetectTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation();
            this.uc_TotEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_Tot = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.uc_ChannelAccessRole = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_ChannelHoldTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_EmergenceChannel = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_UpVFOMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_DownVFOMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ScanResetType = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_DualStandby = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_CampanderEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_TailTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_VoiceEncrpySwitch = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_Vibrate = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_VoiceAnn = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_VoiceRecord = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_DebugModeEnable = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_LoneWorkResponseTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.uc_LoneWorkRemindTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_KeyTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.ucTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTone();
            this.uc_RemoteTone = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_KeyLock = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_KeyLockTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation();
            this.uc_KeyLockTypes = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_KeyLock();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_Brightness = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_Langs = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_BackLightTime = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ChannelDisplayMode = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.ucCkLEDControl = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_BootSplash = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_BootFirstDisplay = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_BootSecondDisplay = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.uc_DmrAuth = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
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
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(875, 685);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "总体设置";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.flowLayoutPanel3, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 679);
            this.tableLayoutPanel1.TabIndex = 27;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2.Controls.Add(this.txt_RadioName);
            this.flowLayoutPanel2.Controls.Add(this.uc_RadioId);
            this.flowLayoutPanel2.Controls.Add(this.uc_PwdSet);
            this.flowLayoutPanel2.Controls.Add(this.uc_BootPwdSet);
            this.flowLayoutPanel2.Controls.Add(this.uc_PowerSaveEnable);
            this.flowLayoutPanel2.Controls.Add(this.uc_PowerSaveLevel);
            this.flowLayoutPanel2.Controls.Add(this.uc_Sq);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxFlag);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxLv);
            this.flowLayoutPanel2.Controls.Add(this.uc_VoxUnderDetectTime);
            this.flowLayoutPanel2.Controls.Add(this.uc_TotEnable);
            this.flowLayoutPanel2.Controls.Add(this.uc_Tot);
            this.flowLayoutPanel2.Controls.Add(this.uc_ChannelAccessRole);
            this.flowLayoutPanel2.Controls.Add(this.uc_ChannelHoldTime);
            this.flowLayoutPanel2.Controls.Add(this.uc_EmergenceChannel);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(444, 658);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // txt_RadioName
            // 
            this.txt_RadioName.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_RadioName.Location = new System.Drawing.Point(3, 4);
            this.txt_RadioName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_RadioName.Name = "txt_RadioName";
            this.txt_RadioName.SelectionStart = 0;
            this.txt_RadioName.Size = new System.Drawing.Size(367, 27);
            this.txt_RadioName.TabIndex = 34;
            this.txt_RadioName.Value = "";
            this.txt_RadioName.ValueHelpeText = "";
            this.txt_RadioName.ValueMaxLen = 16;
            this.txt_RadioName.ValueReadOnly = false;
            this.txt_RadioName.ValueTextLangToken = null;
            this.txt_RadioName.ValueTitle = "设备别名";
            this.txt_RadioName.ValueTitleLangToken = null;
            // 
            // uc_RadioId
            // 
            this.uc_RadioId.DecimalPlaces = 0;
            this.uc_RadioId.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RadioId.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_RadioId.Location = new System.Drawing.Point(3, 39);
            this.uc_RadioId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RadioId.Name = "uc_RadioId";
            this.uc_RadioId.Size = new System.Drawing.Size(360, 30);
            this.uc_RadioId.TabIndex = 32;
            this.uc_RadioId.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_RadioId.ValueMax = new decimal(new int[] { 16776415, 0, 0, 0 });
            this.uc_RadioId.ValueMin = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_RadioId.ValueReadOnly = false;
            this.uc_RadioId.ValueText = "RadioId";
            this.uc_RadioId.ValueTextLangToken = null;
            this.uc_RadioId.ValueTitle = "设备ID";
            this.uc_RadioId.ValueTitleLangToken = null;
            // 
            // uc_PwdSet
            // 
            this.uc_PwdSet.Checked = false;
            this.uc_PwdSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_PwdSet.Location = new System.Drawing.Point(3, 77);
            this.uc_PwdSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PwdSet.Name = "uc_PwdSet";
            this.uc_PwdSet.SelectionStart = 0;
            this.uc_PwdSet.Size = new System.Drawing.Size(400, 30);
            this.uc_PwdSet.TabIndex = 36;
            this.uc_PwdSet.Value = "";
            this.uc_PwdSet.ValueCheckLangToken = null;
            this.uc_PwdSet.ValueHelpeText = "这里是一行很多信息的描述";
            this.uc_PwdSet.ValueMaxLen = 6;
            this.uc_PwdSet.ValueReadOnly = false;
            this.uc_PwdSet.ValueTextLangToken = null;
            this.uc_PwdSet.ValueTitle = "读写密码";
            this.uc_PwdSet.ValueTitleLangToken = null;
            this.uc_PwdSet.OnButtonClicked += new System.EventHandler(this.Uc_PwdSet_OnButtonClicked);
            // 
            // uc_BootPwdSet
            // 
            this.uc_BootPwdSet.Checked = false;
            this.uc_BootPwdSet.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.uc_BootPwdSet.Location = new System.Drawing.Point(3, 115);
            this.uc_BootPwdSet.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootPwdSet.Name = "uc_BootPwdSet";
            this.uc_BootPwdSet.SelectionStart = 0;
            this.uc_BootPwdSet.Size = new System.Drawing.Size(400, 30);
            this.uc_BootPwdSet.TabIndex = 91;
            this.uc_BootPwdSet.Value = "";
            this.uc_BootPwdSet.ValueCheckLangToken = null;
            this.uc_BootPwdSet.ValueHelpeText = "这里是一行很多信息的描述";
            this.uc_BootPwdSet.ValueMaxLen = 6;
            this.uc_BootPwdSet.ValueReadOnly = false;
            this.uc_BootPwdSet.ValueTextLangToken = null;
            this.uc_BootPwdSet.ValueTitle = "开机密码";
            this.uc_BootPwdSet.ValueTitleLangToken = null;
            // 
            // uc_PowerSaveEnable
            // 
            this.uc_PowerSaveEnable.CheckBoxText = "启用";
            this.uc_PowerSaveEnable.Location = new System.Drawing.Point(3, 152);
            this.uc_PowerSaveEnable.Name = "uc_PowerSaveEnable";
            this.uc_PowerSaveEnable.Size = new System.Drawing.Size(360, 28);
            this.uc_PowerSaveEnable.TabIndex = 53;
            this.uc_PowerSaveEnable.ValueCheckboxLangToken = null;
            this.uc_PowerSaveEnable.ValueEnabled = true;
            this.uc_PowerSaveEnable.ValueHelpeText = "-";
            this.uc_PowerSaveEnable.ValueOn = false;
            this.uc_PowerSaveEnable.ValueTextLangToken = null;
            this.uc_PowerSaveEnable.ValueTitle = "省电模式开关";
            this.uc_PowerSaveEnable.ValueTitleLangToken = null;
            this.uc_PowerSaveEnable.CheckStateChanged += new System.EventHandler(this.uc_PowerSaveEnable_CheckStateChanged);
            // 
            // uc_PowerSaveLevel
            // 
            this.uc_PowerSaveLevel.CanEdit = false;
            this.uc_PowerSaveLevel.DisplayMember = "";
            this.uc_PowerSaveLevel.DropDownHeight = 106;
            this.uc_PowerSaveLevel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_PowerSaveLevel.Location = new System.Drawing.Point(3, 187);
            this.uc_PowerSaveLevel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PowerSaveLevel.Name = "uc_PowerSaveLevel";
            this.uc_PowerSaveLevel.Size = new System.Drawing.Size(343, 31);
            this.uc_PowerSaveLevel.TabIndex = 52;
            this.uc_PowerSaveLevel.Value = null;
            this.uc_PowerSaveLevel.ValueEnable = true;
            this.uc_PowerSaveLevel.ValueMember = "";
            this.uc_PowerSaveLevel.ValueText = "";
            this.uc_PowerSaveLevel.ValueTextLangToken = null;
            this.uc_PowerSaveLevel.ValueTitle = "省电模式";
            this.uc_PowerSaveLevel.ValueTitleLangToken = null;
            // 
            // uc_Sq
            // 
            this.uc_Sq.CanEdit = false;
            this.uc_Sq.DisplayMember = "";
            this.uc_Sq.DropDownHeight = 106;
            this.uc_Sq.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Sq.Location = new System.Drawing.Point(3, 226);
            this.uc_Sq.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Sq.Name = "uc_Sq";
            this.uc_Sq.Size = new System.Drawing.Size(343, 33);
            this.uc_Sq.TabIndex = 38;
            this.uc_Sq.Value = null;
            this.uc_Sq.ValueEnable = true;
            this.uc_Sq.ValueMember = "";
            this.uc_Sq.ValueText = "";
            this.uc_Sq.ValueTextLangToken = null;
            this.uc_Sq.ValueTitle = "静噪等级";
            this.uc_Sq.ValueTitleLangToken = null;
            // 
            // uc_VoxFlag
            // 
            this.uc_VoxFlag.CheckBoxText = "启用";
            this.uc_VoxFlag.Location = new System.Drawing.Point(3, 266);
            this.uc_VoxFlag.Name = "uc_VoxFlag";
            this.uc_VoxFlag.Size = new System.Drawing.Size(343, 28);
            this.uc_VoxFlag.TabIndex = 79;
            this.uc_VoxFlag.ValueCheckboxLangToken = null;
            this.uc_VoxFlag.ValueEnabled = true;
            this.uc_VoxFlag.ValueHelpeText = "-";
            this.uc_VoxFlag.ValueOn = false;
            this.uc_VoxFlag.ValueTextLangToken = null;
            this.uc_VoxFlag.ValueTitle = "声控使能";
            this.uc_VoxFlag.ValueTitleLangToken = null;
            this.uc_VoxFlag.CheckStateChanged += new System.EventHandler(this.uc_VoxFlag_CheckStateChanged);
            // 
            // uc_VoxLv
            // 
            this.uc_VoxLv.BackColor = System.Drawing.Color.White;
            this.uc_VoxLv.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxLv.Location = new System.Drawing.Point(3, 301);
            this.uc_VoxLv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxLv.Name = "uc_VoxLv";
            this.uc_VoxLv.Size = new System.Drawing.Size(400, 40);
            this.uc_VoxLv.TabIndex = 87;
            this.uc_VoxLv.Value = 1;
            this.uc_VoxLv.ValueDisplayRate = 1F;
            this.uc_VoxLv.ValueEnable = true;
            this.uc_VoxLv.ValueMax = 3;
            this.uc_VoxLv.ValueMin = 1;
            this.uc_VoxLv.ValueStep = 1;
            this.uc_VoxLv.ValueText = "The Vox Level ,Value Range[1,9]";
            this.uc_VoxLv.ValueTextLangToken = null;
            this.uc_VoxLv.ValueTitle = "灵敏度";
            this.uc_VoxLv.ValueTitleLangToken = null;
            // 
            // uc_VoxUnderDetectTime
            // 
            this.uc_VoxUnderDetectTime.BackColor = System.Drawing.Color.White;
            this.uc_VoxUnderDetectTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_VoxUnderDetectTime.Location = new System.Drawing.Point(3, 349);
            this.uc_VoxUnderDetectTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_VoxUnderDetectTime.Name = "uc_VoxUnderDetectTime";
            this.uc_VoxUnderDetectTime.Size = new System.Drawing.Size(400, 40);
            this.uc_VoxUnderDetectTime.TabIndex = 66;
            this.uc_VoxUnderDetectTime.Value = 0;
            this.uc_VoxUnderDetectTime.ValueDisplayRate = 500F;
            this.uc_VoxUnderDetectTime.ValueEnable = true;
            this.uc_VoxUnderDetectTime.ValueMax = 10;
            this.uc_VoxUnderDetectTime.ValueMin = 0;
            this.uc_VoxUnderDetectTime.ValueStep = 1;
            this.uc_VoxUnderDetectTime.ValueText = "The Sq Level,Value Range[0-9]";
            this.uc_VoxUnderDetectTime.ValueTextLangToken = null;
            this.uc_VoxUnderDetectTime.ValueTitle = "延迟检测(毫秒)";
            this.uc_VoxUnderDetectTime.ValueTitleLangToken = null;
            // 
            // uc_TotEnable
            // 
            this.uc_TotEnable.CheckBoxText = "启用";
            this.uc_TotEnable.Location = new System.Drawing.Point(3, 396);
            this.uc_TotEnable.Name = "uc_TotEnable";
            this.uc_TotEnable.Size = new System.Drawing.Size(343, 28);
            this.uc_TotEnable.TabIndex = 92;
            this.uc_TotEnable.ValueCheckboxLangToken = null;
            this.uc_TotEnable.ValueEnabled = true;
            this.uc_TotEnable.ValueHelpeText = "-";
            this.uc_TotEnable.ValueOn = false;
            this.uc_TotEnable.ValueTextLangToken = null;
            this.uc_TotEnable.ValueTitle = "TOT使能";
            this.uc_TotEnable.ValueTitleLangToken = null;
            this.uc_TotEnable.CheckStateChanged += new System.EventHandler(this.uc_TotEnable_CheckStateChanged);
            // 
            // uc_Tot
            // 
            this.uc_Tot.DecimalPlaces = 0;
            this.uc_Tot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Tot.Increment = new decimal(new int[] { 15, 0, 0, 0 });
            this.uc_Tot.Location = new System.Drawing.Point(3, 431);
            this.uc_Tot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Tot.Name = "uc_Tot";
            this.uc_Tot.Size = new System.Drawing.Size(384, 33);
            this.uc_Tot.TabIndex = 94;
            this.uc_Tot.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Tot.ValueMax = new decimal(new int[] { 495, 0, 0, 0 });
            this.uc_Tot.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_Tot.ValueReadOnly = false;
            this.uc_Tot.ValueText = "";
            this.uc_Tot.ValueTextLangToken = null;
            this.uc_Tot.ValueTitle = "TOT";
            this.uc_Tot.ValueTitleLangToken = null;
            // 
            // uc_ChannelAccessRole
            // 
            this.uc_ChannelAccessRole.CheckBoxText = "开启";
            this.uc_ChannelAccessRole.Location = new System.Drawing.Point(3, 471);
            this.uc_ChannelAccessRole.Name = "uc_ChannelAccessRole";
            this.uc_ChannelAccessRole.Size = new System.Drawing.Size(360, 26);
            this.uc_ChannelAccessRole.TabIndex = 89;
            this.uc_ChannelAccessRole.ValueCheckboxLangToken = null;
            this.uc_ChannelAccessRole.ValueEnabled = true;
            this.uc_ChannelAccessRole.ValueHelpeText = "-";
            this.uc_ChannelAccessRole.ValueOn = false;
            this.uc_ChannelAccessRole.ValueTextLangToken = null;
            this.uc_ChannelAccessRole.ValueTitle = "信道繁忙开关";
            this.uc_ChannelAccessRole.ValueTitleLangToken = null;
            this.uc_ChannelAccessRole.Visible = false;
            // 
            // uc_ChannelHoldTime
            // 
            this.uc_ChannelHoldTime.DecimalPlaces = 0;
            this.uc_ChannelHoldTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelHoldTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_ChannelHoldTime.Location = new System.Drawing.Point(3, 504);
            this.uc_ChannelHoldTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelHoldTime.Name = "uc_ChannelHoldTime";
            this.uc_ChannelHoldTime.Size = new System.Drawing.Size(360, 30);
            this.uc_ChannelHoldTime.TabIndex = 88;
            this.uc_ChannelHoldTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_ChannelHoldTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_ChannelHoldTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_ChannelHoldTime.ValueReadOnly = false;
            this.uc_ChannelHoldTime.ValueText = "The Channel Hold Time";
            this.uc_ChannelHoldTime.ValueTextLangToken = null;
            this.uc_ChannelHoldTime.ValueTitle = " ";
            this.uc_ChannelHoldTime.ValueTitleLangToken = null;
            this.uc_ChannelHoldTime.Visible = false;
            // 
            // uc_EmergenceChannel
            // 
            this.uc_EmergenceChannel.DecimalPlaces = 0;
            this.uc_EmergenceChannel.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_EmergenceChannel.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_EmergenceChannel.Location = new System.Drawing.Point(3, 542);
            this.uc_EmergenceChannel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EmergenceChannel.Name = "uc_EmergenceChannel";
            this.uc_EmergenceChannel.Size = new System.Drawing.Size(400, 30);
            this.uc_EmergenceChannel.TabIndex = 86;
            this.uc_EmergenceChannel.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_EmergenceChannel.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_EmergenceChannel.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_EmergenceChannel.ValueReadOnly = false;
            this.uc_EmergenceChannel.ValueText = "紧急呼叫信道";
            this.uc_EmergenceChannel.ValueTextLangToken = null;
            this.uc_EmergenceChannel.ValueTitle = "紧急呼叫信道";
            this.uc_EmergenceChannel.ValueTitleLangToken = null;
            this.uc_EmergenceChannel.Visible = false;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3.Controls.Add(this.uc_UpVFOMode);
            this.flowLayoutPanel3.Controls.Add(this.uc_DownVFOMode);
            this.flowLayoutPanel3.Controls.Add(this.uc_ScanResetType);
            this.flowLayoutPanel3.Controls.Add(this.uc_DualStandby);
            this.flowLayoutPanel3.Controls.Add(this.uc_CampanderEnable);
            this.flowLayoutPanel3.Controls.Add(this.uc_TailTone);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoiceEncrpySwitch);
            this.flowLayoutPanel3.Controls.Add(this.uc_Vibrate);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoiceAnn);
            this.flowLayoutPanel3.Controls.Add(this.uc_VoiceRecord);
            this.flowLayoutPanel3.Controls.Add(this.uc_DebugModeEnable);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkResponseTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_LoneWorkRemindTime);
            this.flowLayoutPanel3.Controls.Add(this.uc_DmrAuth);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(453, 3);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(444, 658);
            this.flowLayoutPanel3.TabIndex = 1;
            this.flowLayoutPanel3.WrapContents = false;
            // 
            // uc_UpVFOMode
            // 
            this.uc_UpVFOMode.CanEdit = false;
            this.uc_UpVFOMode.DisplayMember = "";
            this.uc_UpVFOMode.DropDownHeight = 106;
            this.uc_UpVFOMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_UpVFOMode.Location = new System.Drawing.Point(3, 4);
            this.uc_UpVFOMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_UpVFOMode.Name = "uc_UpVFOMode";
            this.uc_UpVFOMode.Size = new System.Drawing.Size(360, 33);
            this.uc_UpVFOMode.TabIndex = 97;
            this.uc_UpVFOMode.Value = null;
            this.uc_UpVFOMode.ValueEnable = true;
            this.uc_UpVFOMode.ValueMember = "";
            this.uc_UpVFOMode.ValueText = "";
            this.uc_UpVFOMode.ValueTextLangToken = null;
            this.uc_UpVFOMode.ValueTitle = "上边机模式";
            this.uc_UpVFOMode.ValueTitleLangToken = null;
            // 
            // uc_DownVFOMode
            // 
            this.uc_DownVFOMode.CanEdit = false;
            this.uc_DownVFOMode.DisplayMember = "";
            this.uc_DownVFOMode.DropDownHeight = 106;
            this.uc_DownVFOMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DownVFOMode.Location = new System.Drawing.Point(3, 45);
            this.uc_DownVFOMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DownVFOMode.Name = "uc_DownVFOMode";
            this.uc_DownVFOMode.Size = new System.Drawing.Size(360, 33);
            this.uc_DownVFOMode.TabIndex = 98;
            this.uc_DownVFOMode.Value = null;
            this.uc_DownVFOMode.ValueEnable = true;
            this.uc_DownVFOMode.ValueMember = "";
            this.uc_DownVFOMode.ValueText = "";
            this.uc_DownVFOMode.ValueTextLangToken = null;
            this.uc_DownVFOMode.ValueTitle = "下边机模式";
            this.uc_DownVFOMode.ValueTitleLangToken = null;
            // 
            // uc_ScanResetType
            // 
            this.uc_ScanResetType.CanEdit = false;
            this.uc_ScanResetType.DisplayMember = "";
            this.uc_ScanResetType.DropDownHeight = 106;
            this.uc_ScanResetType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ScanResetType.Location = new System.Drawing.Point(3, 86);
            this.uc_ScanResetType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanResetType.Name = "uc_ScanResetType";
            this.uc_ScanResetType.Size = new System.Drawing.Size(360, 33);
            this.uc_ScanResetType.TabIndex = 100;
            this.uc_ScanResetType.Value = null;
            this.uc_ScanResetType.ValueEnable = true;
            this.uc_ScanResetType.ValueMember = "";
            this.uc_ScanResetType.ValueText = "";
            this.uc_ScanResetType.ValueTextLangToken = null;
            this.uc_ScanResetType.ValueTitle = "扫描恢复方式";
            this.uc_ScanResetType.ValueTitleLangToken = null;
            // 
            // uc_DualStandby
            // 
            this.uc_DualStandby.CanEdit = false;
            this.uc_DualStandby.DisplayMember = "";
            this.uc_DualStandby.DropDownHeight = 106;
            this.uc_DualStandby.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_DualStandby.Location = new System.Drawing.Point(3, 127);
            this.uc_DualStandby.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DualStandby.Name = "uc_DualStandby";
            this.uc_DualStandby.Size = new System.Drawing.Size(360, 33);
            this.uc_DualStandby.TabIndex = 99;
            this.uc_DualStandby.Value = null;
            this.uc_DualStandby.ValueEnable = true;
            this.uc_DualStandby.ValueMember = "";
            this.uc_DualStandby.ValueText = "";
            this.uc_DualStandby.ValueTextLangToken = null;
            this.uc_DualStandby.ValueTitle = "双待";
            this.uc_DualStandby.ValueTitleLangToken = null;
            // 
            // uc_CampanderEnable
            // 
            this.uc_CampanderEnable.CheckBoxText = "开启";
            this.uc_CampanderEnable.Location = new System.Drawing.Point(3, 167);
            this.uc_CampanderEnable.Name = "uc_CampanderEnable";
            this.uc_CampanderEnable.Size = new System.Drawing.Size(360, 26);
            this.uc_CampanderEnable.TabIndex = 91;
            this.uc_CampanderEnable.ValueCheckboxLangToken = null;
            this.uc_CampanderEnable.ValueEnabled = true;
            this.uc_CampanderEnable.ValueHelpeText = "-";
            this.uc_CampanderEnable.ValueOn = true;
            this.uc_CampanderEnable.ValueTextLangToken = null;
            this.uc_CampanderEnable.ValueTitle = "压扩使能";
            this.uc_CampanderEnable.ValueTitleLangToken = null;
            // 
            // uc_TailTone
            // 
            this.uc_TailTone.CanEdit = false;
            this.uc_TailTone.DisplayMember = "";
            this.uc_TailTone.DropDownHeight = 106;
            this.uc_TailTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_TailTone.Location = new System.Drawing.Point(3, 200);
            this.uc_TailTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_TailTone.Name = "uc_TailTone";
            this.uc_TailTone.Size = new System.Drawing.Size(360, 33);
            this.uc_TailTone.TabIndex = 92;
            this.uc_TailTone.Value = null;
            this.uc_TailTone.ValueEnable = true;
            this.uc_TailTone.ValueMember = "";
            this.uc_TailTone.ValueText = "";
            this.uc_TailTone.ValueTextLangToken = null;
            this.uc_TailTone.ValueTitle = "尾音消除";
            this.uc_TailTone.ValueTitleLangToken = null;
            // 
            // uc_VoiceEncrpySwitch
            // 
            this.uc_VoiceEncrpySwitch.CheckBoxText = "开启";
            this.uc_VoiceEncrpySwitch.Location = new System.Drawing.Point(3, 240);
            this.uc_VoiceEncrpySwitch.Name = "uc_VoiceEncrpySwitch";
            this.uc_VoiceEncrpySwitch.Size = new System.Drawing.Size(360, 26);
            this.uc_VoiceEncrpySwitch.TabIndex = 94;
            this.uc_VoiceEncrpySwitch.ValueCheckboxLangToken = null;
            this.uc_VoiceEncrpySwitch.ValueEnabled = true;
            this.uc_VoiceEncrpySwitch.ValueHelpeText = "-";
            this.uc_VoiceEncrpySwitch.ValueOn = true;
            this.uc_VoiceEncrpySwitch.ValueTextLangToken = null;
            this.uc_VoiceEncrpySwitch.ValueTitle = "语音加密";
            this.uc_VoiceEncrpySwitch.ValueTitleLangToken = null;
            // 
            // uc_Vibrate
            // 
            this.uc_Vibrate.CheckBoxText = "开启";
            this.uc_Vibrate.Location = new System.Drawing.Point(3, 272);
            this.uc_Vibrate.Name = "uc_Vibrate";
            this.uc_Vibrate.Size = new System.Drawing.Size(356, 22);
            this.uc_Vibrate.TabIndex = 80;
            this.uc_Vibrate.ValueCheckboxLangToken = null;
            this.uc_Vibrate.ValueEnabled = true;
            this.uc_Vibrate.ValueHelpeText = "-";
            this.uc_Vibrate.ValueOn = false;
            this.uc_Vibrate.ValueTextLangToken = null;
            this.uc_Vibrate.ValueTitle = "振动开关";
            this.uc_Vibrate.ValueTitleLangToken = null;
            // 
            // uc_VoiceAnn
            // 
            this.uc_VoiceAnn.CheckBoxText = "使能";
            this.uc_VoiceAnn.Location = new System.Drawing.Point(3, 300);
            this.uc_VoiceAnn.Name = "uc_VoiceAnn";
            this.uc_VoiceAnn.Size = new System.Drawing.Size(360, 26);
            this.uc_VoiceAnn.TabIndex = 83;
            this.uc_VoiceAnn.ValueCheckboxLangToken = null;
            this.uc_VoiceAnn.ValueEnabled = true;
            this.uc_VoiceAnn.ValueHelpeText = "-";
            this.uc_VoiceAnn.ValueOn = false;
            this.uc_VoiceAnn.ValueTextLangToken = null;
            this.uc_VoiceAnn.ValueTitle = "语音播报";
            this.uc_VoiceAnn.ValueTitleLangToken = null;
            // 
            // uc_VoiceRecord
            // 
            this.uc_VoiceRecord.CheckBoxText = "开启";
            this.uc_VoiceRecord.Location = new System.Drawing.Point(3, 332);
            this.uc_VoiceRecord.Name = "uc_VoiceRecord";
            this.uc_VoiceRecord.Size = new System.Drawing.Size(356, 25);
            this.uc_VoiceRecord.TabIndex = 81;
            this.uc_VoiceRecord.ValueCheckboxLangToken = null;
            this.uc_VoiceRecord.ValueEnabled = true;
            this.uc_VoiceRecord.ValueHelpeText = "-";
            this.uc_VoiceRecord.ValueOn = false;
            this.uc_VoiceRecord.ValueTextLangToken = null;
            this.uc_VoiceRecord.ValueTitle = "录音开关";
            this.uc_VoiceRecord.ValueTitleLangToken = null;
            // 
            // uc_DebugModeEnable
            // 
            this.uc_DebugModeEnable.CheckBoxText = "启用";
            this.uc_DebugModeEnable.Location = new System.Drawing.Point(3, 363);
            this.uc_DebugModeEnable.Name = "uc_DebugModeEnable";
            this.uc_DebugModeEnable.Size = new System.Drawing.Size(360, 28);
            this.uc_DebugModeEnable.TabIndex = 93;
            this.uc_DebugModeEnable.ValueCheckboxLangToken = null;
            this.uc_DebugModeEnable.ValueEnabled = true;
            this.uc_DebugModeEnable.ValueHelpeText = "-";
            this.uc_DebugModeEnable.ValueOn = false;
            this.uc_DebugModeEnable.ValueTextLangToken = null;
            this.uc_DebugModeEnable.ValueTitle = "调试模式";
            this.uc_DebugModeEnable.ValueTitleLangToken = null;
            // 
            // uc_LoneWorkResponseTime
            // 
            this.uc_LoneWorkResponseTime.DecimalPlaces = 0;
            this.uc_LoneWorkResponseTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LoneWorkResponseTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_LoneWorkResponseTime.Location = new System.Drawing.Point(3, 398);
            this.uc_LoneWorkResponseTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LoneWorkResponseTime.Name = "uc_LoneWorkResponseTime";
            this.uc_LoneWorkResponseTime.Size = new System.Drawing.Size(384, 33);
            this.uc_LoneWorkResponseTime.TabIndex = 101;
            this.uc_LoneWorkResponseTime.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_LoneWorkResponseTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_LoneWorkResponseTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_LoneWorkResponseTime.ValueReadOnly = false;
            this.uc_LoneWorkResponseTime.ValueText = "";
            this.uc_LoneWorkResponseTime.ValueTextLangToken = null;
            this.uc_LoneWorkResponseTime.ValueTitle = "单独工作响应时间(m)";
            this.uc_LoneWorkResponseTime.ValueTitleLangToken = null;
            // 
            // uc_LoneWorkRemindTime
            // 
            this.uc_LoneWorkRemindTime.DecimalPlaces = 0;
            this.uc_LoneWorkRemindTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_LoneWorkRemindTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_LoneWorkRemindTime.Location = new System.Drawing.Point(3, 439);
            this.uc_LoneWorkRemindTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_LoneWorkRemindTime.Name = "uc_LoneWorkRemindTime";
            this.uc_LoneWorkRemindTime.Size = new System.Drawing.Size(384, 33);
            this.uc_LoneWorkRemindTime.TabIndex = 102;
            this.uc_LoneWorkRemindTime.Value = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_LoneWorkRemindTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_LoneWorkRemindTime.ValueMin = new decimal(new int[] { 0, 0, 0, 0 });
            this.uc_LoneWorkRemindTime.ValueReadOnly = false;
            this.uc_LoneWorkRemindTime.ValueText = "";
            this.uc_LoneWorkRemindTime.ValueTextLangToken = null;
            this.uc_LoneWorkRemindTime.ValueTitle = "单独工作预报警时间(s)";
            this.uc_LoneWorkRemindTime.ValueTitleLangToken = null;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(875, 685);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "按键与提示音";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel1, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.flowLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.Size = new System.Drawing.Size(869, 679);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_KeyTone);
            this.flowLayoutPanel1.Controls.Add(this.ucTone);
            this.flowLayoutPanel1.Controls.Add(this.uc_RemoteTone);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(437, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(429, 673);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // uc_KeyTone
            // 
            this.uc_KeyTone.CheckBoxText = "使能";
            this.uc_KeyTone.Location = new System.Drawing.Point(3, 3);
            this.uc_KeyTone.Name = "uc_KeyTone";
            this.uc_KeyTone.Size = new System.Drawing.Size(360, 28);
            this.uc_KeyTone.TabIndex = 44;
            this.uc_KeyTone.ValueCheckboxLangToken = null;
            this.uc_KeyTone.ValueEnabled = true;
            this.uc_KeyTone.ValueHelpeText = "-";
            this.uc_KeyTone.ValueOn = false;
            this.uc_KeyTone.ValueTextLangToken = null;
            this.uc_KeyTone.ValueTitle = "提示音使能";
            this.uc_KeyTone.ValueTitleLangToken = null;
            this.uc_KeyTone.CheckStateChanged += new System.EventHandler(this.uc_KeyTone_CheckStateChanged);
            // 
            // ucTone
            // 
            this.ucTone.Location = new System.Drawing.Point(3, 37);
            this.ucTone.Name = "ucTone";
            this.ucTone.Size = new System.Drawing.Size(378, 141);
            this.ucTone.TabIndex = 45;
            this.ucTone.ValueTitle = "提示音项";
            // 
            // uc_RemoteTone
            // 
            this.uc_RemoteTone.CanEdit = false;
            this.uc_RemoteTone.DisplayMember = "";
            this.uc_RemoteTone.DropDownHeight = 106;
            this.uc_RemoteTone.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_RemoteTone.Location = new System.Drawing.Point(3, 185);
            this.uc_RemoteTone.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RemoteTone.Name = "uc_RemoteTone";
            this.uc_RemoteTone.Size = new System.Drawing.Size(336, 39);
            this.uc_RemoteTone.TabIndex = 46;
            this.uc_RemoteTone.Value = null;
            this.uc_RemoteTone.ValueEnable = true;
            this.uc_RemoteTone.ValueMember = "";
            this.uc_RemoteTone.ValueText = "";
            this.uc_RemoteTone.ValueTextLangToken = null;
            this.uc_RemoteTone.ValueTitle = "远程提示音";
            this.uc_RemoteTone.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLock);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTime);
            this.flowLayoutPanel4.Controls.Add(this.uc_KeyLockTypes);
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(428, 673);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // uc_KeyLock
            // 
            this.uc_KeyLock.CheckBoxText = "开启";
            this.uc_KeyLock.Location = new System.Drawing.Point(3, 3);
            this.uc_KeyLock.Name = "uc_KeyLock";
            this.uc_KeyLock.Size = new System.Drawing.Size(360, 26);
            this.uc_KeyLock.TabIndex = 56;
            this.uc_KeyLock.ValueCheckboxLangToken = null;
            this.uc_KeyLock.ValueEnabled = true;
            this.uc_KeyLock.ValueHelpeText = "-";
            this.uc_KeyLock.ValueOn = false;
            this.uc_KeyLock.ValueTextLangToken = null;
            this.uc_KeyLock.ValueTitle = "按键锁定使能";
            this.uc_KeyLock.ValueTitleLangToken = null;
            this.uc_KeyLock.CheckStateChanged += new System.EventHandler(this.uc_KeyLock_CheckStateChanged);
            // 
            // uc_KeyLockTime
            // 
            this.uc_KeyLockTime.DecimalPlaces = 0;
            this.uc_KeyLockTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_KeyLockTime.Increment = new decimal(new int[] { 1, 0, 0, 0 });
            this.uc_KeyLockTime.Location = new System.Drawing.Point(3, 36);
            this.uc_KeyLockTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTime.Name = "uc_KeyLockTime";
            this.uc_KeyLockTime.Size = new System.Drawing.Size(319, 29);
            this.uc_KeyLockTime.TabIndex = 62;
            this.uc_KeyLockTime.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.uc_KeyLockTime.ValueMax = new decimal(new int[] { 255, 0, 0, 0 });
            this.uc_KeyLockTime.ValueMin = new decimal(new int[] { 5, 0, 0, 0 });
            this.uc_KeyLockTime.ValueReadOnly = false;
            this.uc_KeyLockTime.ValueText = "";
            this.uc_KeyLockTime.ValueTextLangToken = null;
            this.uc_KeyLockTime.ValueTitle = "按键延时锁定时间";
            this.uc_KeyLockTime.ValueTitleLangToken = null;
            // 
            // uc_KeyLockTypes
            // 
            this.uc_KeyLockTypes.Location = new System.Drawing.Point(3, 73);
            this.uc_KeyLockTypes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_KeyLockTypes.Name = "uc_KeyLockTypes";
            this.uc_KeyLockTypes.Size = new System.Drawing.Size(356, 99);
            this.uc_KeyLockTypes.TabIndex = 61;
            this.uc_KeyLockTypes.ValueTitle = "侧键锁定项";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.tableLayoutPanel3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(875, 685);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "界面相关";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel5, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.flowLayoutPanel6, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel3.Size = new System.Drawing.Size(869, 679);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.uc_Brightness);
            this.flowLayoutPanel5.Controls.Add(this.uc_Langs);
            this.flowLayoutPanel5.Controls.Add(this.uc_BackLightTime);
            this.flowLayoutPanel5.Controls.Add(this.uc_ChannelDisplayMode);
            this.flowLayoutPanel5.Controls.Add(this.ucCkLEDControl);
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel5.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(428, 673);
            this.flowLayoutPanel5.TabIndex = 0;
            // 
            // uc_Brightness
            // 
            this.uc_Brightness.CanEdit = false;
            this.uc_Brightness.DisplayMember = "";
            this.uc_Brightness.DropDownHeight = 106;
            this.uc_Brightness.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Brightness.Location = new System.Drawing.Point(3, 4);
            this.uc_Brightness.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Brightness.Name = "uc_Brightness";
            this.uc_Brightness.Size = new System.Drawing.Size(360, 40);
            this.uc_Brightness.TabIndex = 93;
            this.uc_Brightness.Value = null;
            this.uc_Brightness.ValueEnable = true;
            this.uc_Brightness.ValueMember = "";
            this.uc_Brightness.ValueText = "";
            this.uc_Brightness.ValueTextLangToken = null;
            this.uc_Brightness.ValueTitle = "背光亮度";
            this.uc_Brightness.ValueTitleLangToken = null;
            // 
            // uc_Langs
            // 
            this.uc_Langs.CanEdit = false;
            this.uc_Langs.DisplayMember = "";
            this.uc_Langs.DropDownHeight = 106;
            this.uc_Langs.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_Langs.Location = new System.Drawing.Point(3, 52);
            this.uc_Langs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Langs.Name = "uc_Langs";
            this.uc_Langs.Size = new System.Drawing.Size(360, 35);
            this.uc_Langs.TabIndex = 92;
            this.uc_Langs.Value = null;
            this.uc_Langs.ValueEnable = true;
            this.uc_Langs.ValueMember = "";
            this.uc_Langs.ValueText = "";
            this.uc_Langs.ValueTextLangToken = null;
            this.uc_Langs.ValueTitle = "语言选择";
            this.uc_Langs.ValueTitleLangToken = null;
            // 
            // uc_BackLightTime
            // 
            this.uc_BackLightTime.CanEdit = false;
            this.uc_BackLightTime.DisplayMember = "";
            this.uc_BackLightTime.DropDownHeight = 106;
            this.uc_BackLightTime.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BackLightTime.Location = new System.Drawing.Point(3, 95);
            this.uc_BackLightTime.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BackLightTime.Name = "uc_BackLightTime";
            this.uc_BackLightTime.Size = new System.Drawing.Size(360, 33);
            this.uc_BackLightTime.TabIndex = 94;
            this.uc_BackLightTime.Value = null;
            this.uc_BackLightTime.ValueEnable = true;
            this.uc_BackLightTime.ValueMember = "";
            this.uc_BackLightTime.ValueText = "";
            this.uc_BackLightTime.ValueTextLangToken = null;
            this.uc_BackLightTime.ValueTitle = "背光时间(s)";
            this.uc_BackLightTime.ValueTitleLangToken = null;
            // 
            // uc_ChannelDisplayMode
            // 
            this.uc_ChannelDisplayMode.CanEdit = false;
            this.uc_ChannelDisplayMode.DisplayMember = "";
            this.uc_ChannelDisplayMode.DropDownHeight = 106;
            this.uc_ChannelDisplayMode.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_ChannelDisplayMode.Location = new System.Drawing.Point(3, 136);
            this.uc_ChannelDisplayMode.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ChannelDisplayMode.Name = "uc_ChannelDisplayMode";
            this.uc_ChannelDisplayMode.Size = new System.Drawing.Size(360, 33);
            this.uc_ChannelDisplayMode.TabIndex = 95;
            this.uc_ChannelDisplayMode.Value = null;
            this.uc_ChannelDisplayMode.ValueEnable = true;
            this.uc_ChannelDisplayMode.ValueMember = "";
            this.uc_ChannelDisplayMode.ValueText = "";
            this.uc_ChannelDisplayMode.ValueTextLangToken = null;
            this.uc_ChannelDisplayMode.ValueTitle = "频道显示方式";
            this.uc_ChannelDisplayMode.ValueTitleLangToken = null;
            // 
            // ucCkLEDControl
            // 
            this.ucCkLEDControl.CheckBoxText = "开启";
            this.ucCkLEDControl.Location = new System.Drawing.Point(3, 176);
            this.ucCkLEDControl.Name = "ucCkLEDControl";
            this.ucCkLEDControl.Size = new System.Drawing.Size(360, 26);
            this.ucCkLEDControl.TabIndex = 96;
            this.ucCkLEDControl.ValueCheckboxLangToken = null;
            this.ucCkLEDControl.ValueEnabled = true;
            this.ucCkLEDControl.ValueHelpeText = "-";
            this.ucCkLEDControl.ValueOn = true;
            this.ucCkLEDControl.ValueTextLangToken = null;
            this.ucCkLEDControl.ValueTitle = "LED";
            this.ucCkLEDControl.ValueTitleLangToken = null;
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.uc_BootSplash);
            this.flowLayoutPanel6.Controls.Add(this.uc_BootFirstDisplay);
            this.flowLayoutPanel6.Controls.Add(this.uc_BootSecondDisplay);
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel6.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel6.Location = new System.Drawing.Point(437, 3);
            this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.Size = new System.Drawing.Size(429, 673);
            this.flowLayoutPanel6.TabIndex = 1;
            // 
            // uc_BootSplash
            // 
            this.uc_BootSplash.CanEdit = false;
            this.uc_BootSplash.DisplayMember = "";
            this.uc_BootSplash.DropDownHeight = 106;
            this.uc_BootSplash.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BootSplash.Location = new System.Drawing.Point(3, 4);
            this.uc_BootSplash.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootSplash.Name = "uc_BootSplash";
            this.uc_BootSplash.Size = new System.Drawing.Size(360, 33);
            this.uc_BootSplash.TabIndex = 96;
            this.uc_BootSplash.Value = null;
            this.uc_BootSplash.ValueEnable = true;
            this.uc_BootSplash.ValueMember = "";
            this.uc_BootSplash.ValueText = "";
            this.uc_BootSplash.ValueTextLangToken = null;
            this.uc_BootSplash.ValueTitle = "开机画面";
            this.uc_BootSplash.ValueTitleLangToken = null;
            // 
            // uc_BootFirstDisplay
            // 
            this.uc_BootFirstDisplay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BootFirstDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_BootFirstDisplay.Location = new System.Drawing.Point(3, 45);
            this.uc_BootFirstDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootFirstDisplay.Name = "uc_BootFirstDisplay";
            this.uc_BootFirstDisplay.SelectionStart = 0;
            this.uc_BootFirstDisplay.Size = new System.Drawing.Size(367, 27);
            this.uc_BootFirstDisplay.TabIndex = 98;
            this.uc_BootFirstDisplay.Value = "";
            this.uc_BootFirstDisplay.ValueHelpeText = "";
            this.uc_BootFirstDisplay.ValueMaxLen = 8;
            this.uc_BootFirstDisplay.ValueReadOnly = false;
            this.uc_BootFirstDisplay.ValueTextLangToken = null;
            this.uc_BootFirstDisplay.ValueTitle = "开机画面第一行";
            this.uc_BootFirstDisplay.ValueTitleLangToken = null;
            // 
            // uc_BootSecondDisplay
            // 
            this.uc_BootSecondDisplay.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_BootSecondDisplay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.uc_BootSecondDisplay.Location = new System.Drawing.Point(3, 80);
            this.uc_BootSecondDisplay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_BootSecondDisplay.Name = "uc_BootSecondDisplay";
            this.uc_BootSecondDisplay.SelectionStart = 0;
            this.uc_BootSecondDisplay.Size = new System.Drawing.Size(367, 27);
            this.uc_BootSecondDisplay.TabIndex = 97;
            this.uc_BootSecondDisplay.Value = "";
            this.uc_BootSecondDisplay.ValueHelpeText = "";
            this.uc_BootSecondDisplay.ValueMaxLen = 8;
            this.uc_BootSecondDisplay.ValueReadOnly = false;
            this.uc_BootSecondDisplay.ValueTextLangToken = null;
            this.uc_BootSecondDisplay.ValueTitle = "开机画面第二行";
            this.uc_BootSecondDisplay.ValueTitleLangToken = null;
            // 
            // uc_DmrAuth
            // 
            this.uc_DmrAuth.CheckBoxText = "启用";
            this.uc_DmrAuth.Enabled = false;
            this.uc_DmrAuth.Location = new System.Drawing.Point(3, 479);
            this.uc_DmrAuth.Name = "uc_DmrAuth";
            this.uc_DmrAuth.Size = new System.Drawing.Size(360, 28);
            this.uc_DmrAuth.TabIndex = 103;
            this.uc_DmrAuth.ValueCheckboxLangToken = null;
            this.uc_DmrAuth.ValueEnabled = false;
            this.uc_DmrAuth.ValueHelpeText = "-";
            this.uc_DmrAuth.ValueOn = false;
            this.uc_DmrAuth.ValueTextLangToken = null;
            this.uc_DmrAuth.ValueTitle = "高级加密-DMRA";
            this.uc_DmrAuth.ValueTitleLangToken = null;
            // 
            // FrmBaseConfigs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(903, 731);
            this.Controls.Add(this.tabControl1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "FrmBaseConfigs";
            this.Text = "基本设置";
            this.Load += new System.EventHandler(this.FrmBaseConfigs_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmBaseConfigs_Paint);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabPage tabPage3;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_KeyLock;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_KeyLockTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.uc_KeyLock uc_KeyLockTypes;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_KeyTone;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTone ucTone;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_RemoteTone;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Brightness;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_BackLightTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_ChannelDisplayMode;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_BootSplash;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation uc_BootFirstDisplay;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation uc_BootSecondDisplay;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation txt_RadioName;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_RadioId;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucPasswordSet uc_PwdSet;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_PowerSaveEnable;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_PowerSaveLevel;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Sq;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_VoxFlag;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation uc_VoxLv;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTrackBarPresentation uc_VoxUnderDetectTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_ChannelAccessRole;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_ChannelHoldTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentation uc_EmergenceChannel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_UpVFOMode;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_DownVFOMode;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_ScanResetType;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_DualStandby;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_CampanderEnable;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_TailTone;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_VoiceEncrpySwitch;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_Vibrate;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_VoiceAnn;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_VoiceRecord;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_DebugModeEnable;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe toolDescribe1;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucPasswordSet uc_BootPwdSet;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_TotEnable;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc uc_Tot;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck ucCkLEDControl;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc uc_LoneWorkResponseTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucNumberPresentationInc uc_LoneWorkRemindTime;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Langs;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_DmrAuth;
    }
}
