namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    partial class UcVFODi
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.uc_RcvGroupIndex = new ucComboBoxPresentation();
            this.uc_PttStrategy = new ucComboBoxPresentation();
            this.uc_ScanEnable = new ucCheck();
            this.uc_ScanList = new ucComboBoxPresentation();
            this.ucRoaming = new ucComboBoxPresentation();
            this.uc_EmergencySys = new ucComboBoxPresentation();
            this.uc_DefCall = new ucComboBoxPresentation();
            this.uc_Polite = new ucCheck();
            this.uc_DirectTDMA = new ucCheck();
            this.uc_PrivateConfirm = new ucCheck();
            this.uc_Slot = new ucTrackBarPresentation();
            this.uc_CC = new ucTrackBarPresentation();
            this.uc_AESMode = new ucCheck();
            this.uc_AESAuthenticateEnable = new ucCheck();
            this.uc_EnhanceEncrypt = new ucCheck();
            this.uc_AutoRoaming = new ucCheck();
            this.uc_EncrptyType = new ucComboBoxPresentation();
            this.uc_MicConfirmed = new ucCheck();
            this.uc_EncGrp = new ucComboBoxPresentation();
            this.uc_MsgEncrypt = new ucCheck();
            this.uc_MultiKeyDecryption = new ucCheck();
            this.uc_RandomEncryption = new ucCheck();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.uc_RcvGroupIndex);
            this.flowLayoutPanel1.Controls.Add(this.uc_PttStrategy);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_ScanList);
            this.flowLayoutPanel1.Controls.Add(this.ucRoaming);
            this.flowLayoutPanel1.Controls.Add(this.uc_EmergencySys);
            this.flowLayoutPanel1.Controls.Add(this.uc_DefCall);
            this.flowLayoutPanel1.Controls.Add(this.uc_Polite);
            this.flowLayoutPanel1.Controls.Add(this.uc_DirectTDMA);
            this.flowLayoutPanel1.Controls.Add(this.uc_PrivateConfirm);
            this.flowLayoutPanel1.Controls.Add(this.uc_Slot);
            this.flowLayoutPanel1.Controls.Add(this.uc_CC);
            this.flowLayoutPanel1.Controls.Add(this.uc_AESMode);
            this.flowLayoutPanel1.Controls.Add(this.uc_AESAuthenticateEnable);
            this.flowLayoutPanel1.Controls.Add(this.uc_EnhanceEncrypt);
            this.flowLayoutPanel1.Controls.Add(this.uc_AutoRoaming);
            this.flowLayoutPanel1.Controls.Add(this.uc_EncrptyType);
            this.flowLayoutPanel1.Controls.Add(this.uc_MicConfirmed);
            this.flowLayoutPanel1.Controls.Add(this.uc_EncGrp);
            this.flowLayoutPanel1.Controls.Add(this.uc_MsgEncrypt);
            this.flowLayoutPanel1.Controls.Add(this.uc_MultiKeyDecryption);
            this.flowLayoutPanel1.Controls.Add(this.uc_RandomEncryption);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(775, 519);
            this.flowLayoutPanel1.TabIndex = 25;
            // 
            // uc_RcvGroupIndex
            // 
            this.uc_RcvGroupIndex.CanEdit = false;
            this.uc_RcvGroupIndex.DisplayMember = "";
            this.uc_RcvGroupIndex.DropDownHeight = 106;
            this.uc_RcvGroupIndex.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_RcvGroupIndex.Location = new System.Drawing.Point(3, 4);
            this.uc_RcvGroupIndex.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_RcvGroupIndex.Name = "uc_RcvGroupIndex";
            this.uc_RcvGroupIndex.Size = new System.Drawing.Size(360, 30);
            this.uc_RcvGroupIndex.TabIndex = 11;
            this.uc_RcvGroupIndex.Value = null;
            this.uc_RcvGroupIndex.ValueEnable = true;
            this.uc_RcvGroupIndex.ValueMember = "";
            this.uc_RcvGroupIndex.ValueText = "请选择当前信道的接收组";
            this.uc_RcvGroupIndex.ValueTextLangToken = null;
            this.uc_RcvGroupIndex.ValueTitle = "接收组";
            this.uc_RcvGroupIndex.ValueTitleLangToken = "DiChannel.RcvGroup";
            // 
            // uc_PttStrategy
            // 
            this.uc_PttStrategy.CanEdit = false;
            this.uc_PttStrategy.DisplayMember = "";
            this.uc_PttStrategy.DropDownHeight = 106;
            this.uc_PttStrategy.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_PttStrategy.Location = new System.Drawing.Point(369, 4);
            this.uc_PttStrategy.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_PttStrategy.Name = "uc_PttStrategy";
            this.uc_PttStrategy.Size = new System.Drawing.Size(360, 30);
            this.uc_PttStrategy.TabIndex = 18;
            this.uc_PttStrategy.Value = null;
            this.uc_PttStrategy.ValueEnable = true;
            this.uc_PttStrategy.ValueMember = "";
            this.uc_PttStrategy.ValueText = "";
            this.uc_PttStrategy.ValueTextLangToken = null;
            this.uc_PttStrategy.ValueTitle = "接入策略";
            this.uc_PttStrategy.ValueTitleLangToken = "DiChannel.PttStrategy";
            // 
            // uc_ScanEnable
            // 
            this.uc_ScanEnable.CheckBoxText = "启用扫描";
            this.uc_ScanEnable.Location = new System.Drawing.Point(3, 41);
            this.uc_ScanEnable.Name = "uc_ScanEnable";
            this.uc_ScanEnable.Size = new System.Drawing.Size(360, 30);
            this.uc_ScanEnable.TabIndex = 10;
            this.uc_ScanEnable.ValueCheckboxLangToken = null;
            this.uc_ScanEnable.ValueEnabled = true;
            this.uc_ScanEnable.ValueHelpeText = "勾选以决定是否启用扫描";
            this.uc_ScanEnable.ValueOn = false;
            this.uc_ScanEnable.ValueTextLangToken = null;
            this.uc_ScanEnable.ValueTitle = "扫描使能";
            this.uc_ScanEnable.ValueTitleLangToken = "DiChannel.ScanEnable";
            this.uc_ScanEnable.Visible = false;
            this.uc_ScanEnable.CheckStateChanged += new System.EventHandler(this.uc_ScanEnable_CheckStateChanged);
            // 
            // uc_ScanList
            // 
            this.uc_ScanList.CanEdit = false;
            this.uc_ScanList.DisplayMember = "";
            this.uc_ScanList.DropDownHeight = 106;
            this.uc_ScanList.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_ScanList.Location = new System.Drawing.Point(369, 42);
            this.uc_ScanList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_ScanList.Name = "uc_ScanList";
            this.uc_ScanList.Size = new System.Drawing.Size(360, 30);
            this.uc_ScanList.TabIndex = 13;
            this.uc_ScanList.Value = null;
            this.uc_ScanList.ValueEnable = true;
            this.uc_ScanList.ValueMember = "";
            this.uc_ScanList.ValueText = "请选择当前信道的扫描列表";
            this.uc_ScanList.ValueTextLangToken = null;
            this.uc_ScanList.ValueTitle = "扫描列表";
            this.uc_ScanList.ValueTitleLangToken = "DiChannel.ScanList";
            this.uc_ScanList.Visible = false;
            // 
            // ucRoaming
            // 
            this.ucRoaming.CanEdit = false;
            this.ucRoaming.DisplayMember = "";
            this.ucRoaming.DropDownHeight = 106;
            this.ucRoaming.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.ucRoaming.Location = new System.Drawing.Point(3, 80);
            this.ucRoaming.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.ucRoaming.Name = "ucRoaming";
            this.ucRoaming.Size = new System.Drawing.Size(360, 30);
            this.ucRoaming.TabIndex = 22;
            this.ucRoaming.Value = null;
            this.ucRoaming.ValueEnable = true;
            this.ucRoaming.ValueMember = "";
            this.ucRoaming.ValueText = "请选择当前信道的加密组";
            this.ucRoaming.ValueTextLangToken = null;
            this.ucRoaming.ValueTitle = "漫游列表";
            this.ucRoaming.ValueTitleLangToken = "DiChannel.Encryption";
            this.ucRoaming.Visible = false;
            // 
            // uc_EmergencySys
            // 
            this.uc_EmergencySys.CanEdit = false;
            this.uc_EmergencySys.DisplayMember = "";
            this.uc_EmergencySys.DropDownHeight = 106;
            this.uc_EmergencySys.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_EmergencySys.Location = new System.Drawing.Point(369, 80);
            this.uc_EmergencySys.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EmergencySys.Name = "uc_EmergencySys";
            this.uc_EmergencySys.Size = new System.Drawing.Size(360, 30);
            this.uc_EmergencySys.TabIndex = 18;
            this.uc_EmergencySys.Value = null;
            this.uc_EmergencySys.ValueEnable = true;
            this.uc_EmergencySys.ValueMember = "";
            this.uc_EmergencySys.ValueText = "";
            this.uc_EmergencySys.ValueTextLangToken = null;
            this.uc_EmergencySys.ValueTitle = "紧急报警系统";
            this.uc_EmergencySys.ValueTitleLangToken = "DiChannel.EmergencySys";
            // 
            // uc_DefCall
            // 
            this.uc_DefCall.CanEdit = false;
            this.uc_DefCall.DisplayMember = "";
            this.uc_DefCall.DropDownHeight = 100;
            this.uc_DefCall.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_DefCall.Location = new System.Drawing.Point(3, 118);
            this.uc_DefCall.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_DefCall.Name = "uc_DefCall";
            this.uc_DefCall.Size = new System.Drawing.Size(360, 30);
            this.uc_DefCall.TabIndex = 11;
            this.uc_DefCall.Value = null;
            this.uc_DefCall.ValueEnable = true;
            this.uc_DefCall.ValueMember = "";
            this.uc_DefCall.ValueText = "请选择当前信道的默认联系人";
            this.uc_DefCall.ValueTextLangToken = null;
            this.uc_DefCall.ValueTitle = "默认联系人";
            this.uc_DefCall.ValueTitleLangToken = "DiChannel.Contact";
            // 
            // uc_Polite
            // 
            this.uc_Polite.CheckBoxText = "启用";
            this.uc_Polite.Location = new System.Drawing.Point(369, 117);
            this.uc_Polite.Name = "uc_Polite";
            this.uc_Polite.Size = new System.Drawing.Size(360, 30);
            this.uc_Polite.TabIndex = 10;
            this.uc_Polite.ValueCheckboxLangToken = null;
            this.uc_Polite.ValueEnabled = true;
            this.uc_Polite.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_Polite.ValueOn = false;
            this.uc_Polite.ValueTextLangToken = null;
            this.uc_Polite.ValueTitle = "礼貌呼叫";
            this.uc_Polite.ValueTitleLangToken = "DiChannel.Polite";
            // 
            // uc_DirectTDMA
            // 
            this.uc_DirectTDMA.CheckBoxText = "启用";
            this.uc_DirectTDMA.Location = new System.Drawing.Point(3, 155);
            this.uc_DirectTDMA.Name = "uc_DirectTDMA";
            this.uc_DirectTDMA.Size = new System.Drawing.Size(360, 30);
            this.uc_DirectTDMA.TabIndex = 20;
            this.uc_DirectTDMA.ValueCheckboxLangToken = null;
            this.uc_DirectTDMA.ValueEnabled = true;
            this.uc_DirectTDMA.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_DirectTDMA.ValueOn = false;
            this.uc_DirectTDMA.ValueTextLangToken = "";
            this.uc_DirectTDMA.ValueTitle = "直通双时隙";
            this.uc_DirectTDMA.ValueTitleLangToken = "DiChannel.DirectTDMA";
            // 
            // uc_PrivateConfirm
            // 
            this.uc_PrivateConfirm.CheckBoxText = "启用";
            this.uc_PrivateConfirm.Location = new System.Drawing.Point(369, 155);
            this.uc_PrivateConfirm.Name = "uc_PrivateConfirm";
            this.uc_PrivateConfirm.Size = new System.Drawing.Size(360, 30);
            this.uc_PrivateConfirm.TabIndex = 19;
            this.uc_PrivateConfirm.ValueCheckboxLangToken = null;
            this.uc_PrivateConfirm.ValueEnabled = true;
            this.uc_PrivateConfirm.ValueHelpeText = "勾选以决定是否启用礼貌呼叫模式";
            this.uc_PrivateConfirm.ValueOn = false;
            this.uc_PrivateConfirm.ValueTextLangToken = "";
            this.uc_PrivateConfirm.ValueTitle = "个呼确认";
            this.uc_PrivateConfirm.ValueTitleLangToken = "DiChannel.PrivateConfirm";
            // 
            // uc_Slot
            // 
            this.uc_Slot.BackColor = System.Drawing.Color.White;
            this.uc_Slot.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_Slot.Location = new System.Drawing.Point(3, 192);
            this.uc_Slot.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_Slot.Name = "uc_Slot";
            this.uc_Slot.Size = new System.Drawing.Size(360, 40);
            this.uc_Slot.TabIndex = 7;
            this.uc_Slot.Value = 1;
            this.uc_Slot.ValueDisplayRate = 1F;
            this.uc_Slot.ValueEnable = true;
            this.uc_Slot.ValueMax = 2;
            this.uc_Slot.ValueMin = 1;
            this.uc_Slot.ValueStep = 1;
            this.uc_Slot.ValueText = "请选择时隙，只能选择1或2";
            this.uc_Slot.ValueTextLangToken = null;
            this.uc_Slot.ValueTitle = "时隙";
            this.uc_Slot.ValueTitleLangToken = "DiChannel.Slot";
            // 
            // uc_CC
            // 
            this.uc_CC.BackColor = System.Drawing.Color.White;
            this.uc_CC.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_CC.Location = new System.Drawing.Point(369, 192);
            this.uc_CC.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_CC.Name = "uc_CC";
            this.uc_CC.Size = new System.Drawing.Size(360, 40);
            this.uc_CC.TabIndex = 7;
            this.uc_CC.Value = 0;
            this.uc_CC.ValueDisplayRate = 1F;
            this.uc_CC.ValueEnable = true;
            this.uc_CC.ValueMax = 15;
            this.uc_CC.ValueMin = 0;
            this.uc_CC.ValueStep = 1;
            this.uc_CC.ValueText = "色码范围0-15";
            this.uc_CC.ValueTextLangToken = null;
            this.uc_CC.ValueTitle = "色码";
            this.uc_CC.ValueTitleLangToken = "DiChannel.ColorCode";
            // 
            // uc_AESMode
            // 
            this.uc_AESMode.CheckBoxText = "开启";
            this.uc_AESMode.Location = new System.Drawing.Point(3, 239);
            this.uc_AESMode.Name = "uc_AESMode";
            this.uc_AESMode.Size = new System.Drawing.Size(360, 26);
            this.uc_AESMode.TabIndex = 47;
            this.uc_AESMode.ValueCheckboxLangToken = null;
            this.uc_AESMode.ValueEnabled = true;
            this.uc_AESMode.ValueHelpeText = "-";
            this.uc_AESMode.ValueOn = false;
            this.uc_AESMode.ValueTextLangToken = null;
            this.uc_AESMode.ValueTitle = "AES模式";
            this.uc_AESMode.ValueTitleLangToken = null;
            this.uc_AESMode.CheckStateChanged += new System.EventHandler(this.uc_AESMode_CheckStateChanged);
            // 
            // uc_AESAuthenticateEnable
            // 
            this.uc_AESAuthenticateEnable.CheckBoxText = "开启";
            this.uc_AESAuthenticateEnable.Location = new System.Drawing.Point(369, 239);
            this.uc_AESAuthenticateEnable.Name = "uc_AESAuthenticateEnable";
            this.uc_AESAuthenticateEnable.Size = new System.Drawing.Size(360, 26);
            this.uc_AESAuthenticateEnable.TabIndex = 44;
            this.uc_AESAuthenticateEnable.ValueCheckboxLangToken = null;
            this.uc_AESAuthenticateEnable.ValueEnabled = true;
            this.uc_AESAuthenticateEnable.ValueHelpeText = "-";
            this.uc_AESAuthenticateEnable.ValueOn = false;
            this.uc_AESAuthenticateEnable.ValueTextLangToken = null;
            this.uc_AESAuthenticateEnable.ValueTitle = "AES鉴权";
            this.uc_AESAuthenticateEnable.ValueTitleLangToken = null;
            // 
            // uc_EnhanceEncrypt
            // 
            this.uc_EnhanceEncrypt.CheckBoxText = "开启";
            this.uc_EnhanceEncrypt.Location = new System.Drawing.Point(3, 271);
            this.uc_EnhanceEncrypt.Name = "uc_EnhanceEncrypt";
            this.uc_EnhanceEncrypt.Size = new System.Drawing.Size(360, 26);
            this.uc_EnhanceEncrypt.TabIndex = 84;
            this.uc_EnhanceEncrypt.ValueCheckboxLangToken = null;
            this.uc_EnhanceEncrypt.ValueEnabled = true;
            this.uc_EnhanceEncrypt.ValueHelpeText = "-";
            this.uc_EnhanceEncrypt.ValueOn = false;
            this.uc_EnhanceEncrypt.ValueTextLangToken = null;
            this.uc_EnhanceEncrypt.ValueTitle = "加密";
            this.uc_EnhanceEncrypt.ValueTitleLangToken = null;
            // 
            // uc_AutoRoaming
            // 
            this.uc_AutoRoaming.CheckBoxText = "开启";
            this.uc_AutoRoaming.Location = new System.Drawing.Point(369, 271);
            this.uc_AutoRoaming.Name = "uc_AutoRoaming";
            this.uc_AutoRoaming.Size = new System.Drawing.Size(360, 26);
            this.uc_AutoRoaming.TabIndex = 46;
            this.uc_AutoRoaming.ValueCheckboxLangToken = null;
            this.uc_AutoRoaming.ValueEnabled = true;
            this.uc_AutoRoaming.ValueHelpeText = "-";
            this.uc_AutoRoaming.ValueOn = true;
            this.uc_AutoRoaming.ValueTextLangToken = null;
            this.uc_AutoRoaming.ValueTitle = "自动漫游";
            this.uc_AutoRoaming.ValueTitleLangToken = null;
            // 
            // uc_EncrptyType
            // 
            this.uc_EncrptyType.CanEdit = false;
            this.uc_EncrptyType.DisplayMember = "";
            this.uc_EncrptyType.DropDownHeight = 106;
            this.uc_EncrptyType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_EncrptyType.Location = new System.Drawing.Point(3, 304);
            this.uc_EncrptyType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EncrptyType.Name = "uc_EncrptyType";
            this.uc_EncrptyType.Size = new System.Drawing.Size(360, 30);
            this.uc_EncrptyType.TabIndex = 88;
            this.uc_EncrptyType.Value = null;
            this.uc_EncrptyType.ValueEnable = true;
            this.uc_EncrptyType.ValueMember = "";
            this.uc_EncrptyType.ValueText = "";
            this.uc_EncrptyType.ValueTextLangToken = null;
            this.uc_EncrptyType.ValueTitle = "加密类型";
            this.uc_EncrptyType.ValueTitleLangToken = "";
            // 
            // uc_MicConfirmed
            // 
            this.uc_MicConfirmed.CheckBoxText = "开启";
            this.uc_MicConfirmed.Location = new System.Drawing.Point(369, 303);
            this.uc_MicConfirmed.Name = "uc_MicConfirmed";
            this.uc_MicConfirmed.Size = new System.Drawing.Size(360, 26);
            this.uc_MicConfirmed.TabIndex = 45;
            this.uc_MicConfirmed.ValueCheckboxLangToken = null;
            this.uc_MicConfirmed.ValueEnabled = true;
            this.uc_MicConfirmed.ValueHelpeText = "-";
            this.uc_MicConfirmed.ValueOn = true;
            this.uc_MicConfirmed.ValueTextLangToken = "BaseConfigsModule.MicConfirmed";
            this.uc_MicConfirmed.ValueTitle = "麦权确认";
            this.uc_MicConfirmed.ValueTitleLangToken = null;
            // 
            // uc_EncGrp
            // 
            this.uc_EncGrp.CanEdit = false;
            this.uc_EncGrp.DisplayMember = "";
            this.uc_EncGrp.DropDownHeight = 106;
            this.uc_EncGrp.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
            this.uc_EncGrp.Location = new System.Drawing.Point(3, 342);
            this.uc_EncGrp.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_EncGrp.Name = "uc_EncGrp";
            this.uc_EncGrp.Size = new System.Drawing.Size(360, 30);
            this.uc_EncGrp.TabIndex = 16;
            this.uc_EncGrp.Value = null;
            this.uc_EncGrp.ValueEnable = true;
            this.uc_EncGrp.ValueMember = "";
            this.uc_EncGrp.ValueText = "请选择当前信道的加密组";
            this.uc_EncGrp.ValueTextLangToken = null;
            this.uc_EncGrp.ValueTitle = "加密";
            this.uc_EncGrp.ValueTitleLangToken = "DiChannel.Encryption";
            // 
            // uc_MsgEncrypt
            // 
            this.uc_MsgEncrypt.CheckBoxText = "开启";
            this.uc_MsgEncrypt.Location = new System.Drawing.Point(369, 341);
            this.uc_MsgEncrypt.Name = "uc_MsgEncrypt";
            this.uc_MsgEncrypt.Size = new System.Drawing.Size(360, 26);
            this.uc_MsgEncrypt.TabIndex = 85;
            this.uc_MsgEncrypt.ValueCheckboxLangToken = null;
            this.uc_MsgEncrypt.ValueEnabled = true;
            this.uc_MsgEncrypt.ValueHelpeText = "-";
            this.uc_MsgEncrypt.ValueOn = false;
            this.uc_MsgEncrypt.ValueTextLangToken = null;
            this.uc_MsgEncrypt.ValueTitle = "短信加密";
            this.uc_MsgEncrypt.ValueTitleLangToken = null;
            // 
            // uc_MultiKeyDecryption
            // 
            this.uc_MultiKeyDecryption.CheckBoxText = "开启";
            this.uc_MultiKeyDecryption.Location = new System.Drawing.Point(3, 379);
            this.uc_MultiKeyDecryption.Name = "uc_MultiKeyDecryption";
            this.uc_MultiKeyDecryption.Size = new System.Drawing.Size(360, 26);
            this.uc_MultiKeyDecryption.TabIndex = 86;
            this.uc_MultiKeyDecryption.ValueCheckboxLangToken = null;
            this.uc_MultiKeyDecryption.ValueEnabled = true;
            this.uc_MultiKeyDecryption.ValueHelpeText = "-";
            this.uc_MultiKeyDecryption.ValueOn = false;
            this.uc_MultiKeyDecryption.ValueTextLangToken = null;
            this.uc_MultiKeyDecryption.ValueTitle = "多密钥解密";
            this.uc_MultiKeyDecryption.ValueTitleLangToken = null;
            // 
            // uc_RandomEncryption
            // 
            this.uc_RandomEncryption.CheckBoxText = "开启";
            this.uc_RandomEncryption.Location = new System.Drawing.Point(369, 379);
            this.uc_RandomEncryption.Name = "uc_RandomEncryption";
            this.uc_RandomEncryption.Size = new System.Drawing.Size(360, 26);
            this.uc_RandomEncryption.TabIndex = 87;
            this.uc_RandomEncryption.ValueCheckboxLangToken = null;
            this.uc_RandomEncryption.ValueEnabled = true;
            this.uc_RandomEncryption.ValueHelpeText = "-";
            this.uc_RandomEncryption.ValueOn = false;
            this.uc_RandomEncryption.ValueTextLangToken = null;
            this.uc_RandomEncryption.ValueTitle = "随机秘钥加密";
            this.uc_RandomEncryption.ValueTitleLangToken = null;
            // 
            // UcVFODi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "UcVFODi";
            this.Size = new System.Drawing.Size(775, 519);
            this.Load += new System.EventHandler(this.UcChannelDi_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private ucComboBoxPresentation uc_RcvGroupIndex;
        private ucComboBoxPresentation uc_ScanList;
        private ucCheck uc_ScanEnable;
        private ucComboBoxPresentation uc_EncGrp;
        private ucComboBoxPresentation ucRoaming;
        private ucCheck uc_Polite;
        private ucCheck uc_PrivateConfirm;
        private ucComboBoxPresentation uc_EmergencySys;
        private ucTrackBarPresentation uc_Slot;
        private ucComboBoxPresentation uc_PttStrategy;
        private ucCheck uc_DirectTDMA;
        private ucComboBoxPresentation uc_DefCall;
        private ucTrackBarPresentation uc_CC;
        private ucCheck uc_AESAuthenticateEnable;
        private ucCheck uc_MicConfirmed;
        private ucCheck uc_AutoRoaming;
        private ucCheck uc_AESMode;
        private ucCheck uc_EnhanceEncrypt;
        private ucComboBoxPresentation uc_EncrptyType;
        private ucCheck uc_MsgEncrypt;
        private ucCheck uc_MultiKeyDecryption;
        private ucCheck uc_RandomEncryption;
    }
}
