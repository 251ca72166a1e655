namespace Ralmevik.TELDAREL.Cps.Modules
{
    partial class frm_GPSModule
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
            this.uc_GPSOnOff = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck();
            this.uc_GPSTimeZoneNo = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_VoiceGPS = new Ralmevik.TELDAREL.Cps.UI.Ucs.uc_VoiceGPS();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.txt_BordSn = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.toolDescribe1 = new Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uc_GPSOnOff
            // 
            this.uc_GPSOnOff.CheckBoxText = "启用/不启用";
            this.uc_GPSOnOff.Location = new System.Drawing.Point(5, 5);
            this.uc_GPSOnOff.Name = "uc_GPSOnOff";
            this.uc_GPSOnOff.Size = new System.Drawing.Size(442, 49);
            this.uc_GPSOnOff.TabIndex = 0;
            this.uc_GPSOnOff.ValueCheckboxLangToken = null;
            this.uc_GPSOnOff.ValueEnabled = true;
            this.uc_GPSOnOff.ValueHelpeText = "";
            this.uc_GPSOnOff.ValueOn = false;
            this.uc_GPSOnOff.ValueTextLangToken = null;
            this.uc_GPSOnOff.ValueTitle = "GPS开关：";
            this.uc_GPSOnOff.ValueTitleLangToken = null;
            // 
            // uc_GPSTimeZoneNo
            // 
            this.uc_GPSTimeZoneNo.CanEdit = false;
            this.uc_GPSTimeZoneNo.DisplayMember = "";
            this.uc_GPSTimeZoneNo.DropDownHeight = 106;
            this.uc_GPSTimeZoneNo.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uc_GPSTimeZoneNo.Location = new System.Drawing.Point(5, 63);
            this.uc_GPSTimeZoneNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.uc_GPSTimeZoneNo.Name = "uc_GPSTimeZoneNo";
            this.uc_GPSTimeZoneNo.Size = new System.Drawing.Size(334, 47);
            this.uc_GPSTimeZoneNo.TabIndex = 3;
            this.uc_GPSTimeZoneNo.Value = null;
            this.uc_GPSTimeZoneNo.ValueEnable = true;
            this.uc_GPSTimeZoneNo.ValueMember = "";
            this.uc_GPSTimeZoneNo.ValueText = "";
            this.uc_GPSTimeZoneNo.ValueTextLangToken = null;
            this.uc_GPSTimeZoneNo.ValueTitle = "GPS时区：";
            this.uc_GPSTimeZoneNo.ValueTitleLangToken = null;
            // 
            // uc_VoiceGPS
            // 
            this.uc_VoiceGPS.Location = new System.Drawing.Point(5, 119);
            this.uc_VoiceGPS.Name = "uc_VoiceGPS";
            this.uc_VoiceGPS.Size = new System.Drawing.Size(275, 56);
            this.uc_VoiceGPS.TabIndex = 4;
            this.uc_VoiceGPS.ValueTitle = "GPS语音项";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Inset;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.uc_VoiceGPS, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.uc_GPSOnOff, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.uc_GPSTimeZoneNo, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(10, 10);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(780, 430);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // txt_BordSn
            // 
            this.txt_BordSn.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_BordSn.Location = new System.Drawing.Point(5, 63);
            this.txt_BordSn.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txt_BordSn.Name = "txt_BordSn";
            this.txt_BordSn.SelectionStart = 0;
            this.txt_BordSn.Size = new System.Drawing.Size(389, 47);
            this.txt_BordSn.TabIndex = 40;
            this.txt_BordSn.Value = "";
            this.txt_BordSn.ValueHelpeText = "通过一串字符和数字来代表某款机型信息";
            this.txt_BordSn.ValueMaxLen = 32767;
            this.txt_BordSn.ValueReadOnly = false;
            this.txt_BordSn.ValueTextLangToken = null;
            this.txt_BordSn.ValueTitle = "宽带Sn号";
            this.txt_BordSn.ValueTitleLangToken = null;
            // 
            // frm_GPSModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.tableLayoutPanel1);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Document;
            this.Name = "frm_GPSModule";
            this.Text = "frm_GPSModule";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucCheck uc_GPSOnOff;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_GPSTimeZoneNo;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.uc_VoiceGPS uc_VoiceGPS;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation txt_BordSn;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ToolDescribe toolDescribe1;
    }
}
