/*
 * Dialog for choosing the serial port, high baud rate and read/write password, pre-filled from
 * Settings and written back only when OK is pressed with a port chosen. The port list is refreshed
 * whenever USBMonitor raises its event. OnLoad translates the texts and stores the I18n that the
 * Shown and DropDown handlers need.
 */
namespace Ralmevik.TELDAREL.Cps
{
    using Ralmevik.TELDAREL.Cps.Core;
    using Ralmevik.TELDAREL.Cps.Helpers;
    using Ralmevik.TELDAREL.Cps.Interfaces;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Windows.Forms;

    public class frm_SerialportWork : Form, ILanguageChangeAble
    {
        private Button btn_OK;
        private IContainer components;
        public bool IsOk { get; private set; }
        private I18n Lang { get; set; }
        /// <summary>
        /// Single shared instance created when the class is first used; IsOk is reset to false in
        /// OnLoad.
        /// </summary>
        public static readonly frm_SerialportWork Instance = new frm_SerialportWork();
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation uc_Pwd;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_Bundrate;
        private Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation uc_ComNames;
        public frm_SerialportWork()
        {
            this.InitializeComponent();
            // The static port list is replaced here and read by the refresh handler and both
            // warning checks, so an empty array means no port was found.
            USBMonitor.PortNameList = SerialPort.GetPortNames();
            this.uc_ComNames.SetItems<string>(USBMonitor.PortNameList);
            if (!string.IsNullOrEmpty(Settings.PortName))
            {
                this.uc_ComNames.Value = Settings.PortName;
            }
            this.uc_Bundrate.SetItems<int>(Settings.HighRates);
            this.uc_Bundrate.Value = Settings.baudRateHigh;
            if (!string.IsNullOrEmpty(Settings.RadioPassword))
            {
                this.uc_Pwd.Value = Settings.RadioPassword;
            }
            // Subscribe to USB monitor events
            USBMonitor.USBMonitorEventArgs += (s, e) =>
            {
                // After the items are replaced, the handler reapplies the saved password and port
                // so a refresh keeps the earlier choice.
                this.PortNameListRefreshHandle();
            };
        }
        public void ChangeLanguage(I18n lang)
        {
            this.Lang = lang;
            this.Text = lang.GetString("ComSelect.WinTitle");
            this.btn_OK.Text = lang.GetString("ComSelect.OK");
            ((ILanguageChangeAble)this.uc_ComNames).ChangeLanguage(lang);
            ((ILanguageChangeAble)this.uc_Bundrate).ChangeLanguage(lang);
            this.uc_Pwd.ChangeLanguage(lang);
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            if (this.uc_ComNames.Value == null)
            {
                // The designer gives btn_OK a Cancel result; setting None here keeps the dialog
                // open so the user can pick a port after the warning.
                base.DialogResult = DialogResult.None;
                MessageBoxEx.Warn("G.Warn", "ComSelect.Select");
            }
            else
            {
                Settings.PortName = this.uc_ComNames.Value.ToString();
                // The cast unboxes an int, matching the int items set from Settings.HighRates in
                // the constructor.
                Settings.baudRateHigh = (int)this.uc_Bundrate.Value;
                // The password is stored trimmed, so surrounding spaces typed in the box are
                // dropped.
                Settings.RadioPassword = this.uc_Pwd.Value.Trim();
                base.DialogResult = DialogResult.OK;
                this.IsOk = true;
            }
        }

        private void uc_ComNames_DropDown(object sender, EventArgs e)
        {
            if (USBMonitor.PortNameList.Length < 1)
            {
                // Lang is only set by ChangeLanguage, so this handler relies on OnLoad having run
                // first.
                MessageBox.Show(this.Lang.GetString("G.USBInfo"), this.Lang.GetString("G.Warn"));
            }
        }
        private void PortNameListRefreshHandle()
        {
            this.uc_ComNames.SetItems<string>(USBMonitor.PortNameList);
            if (!string.IsNullOrEmpty(Settings.RadioPassword))
            {
                this.uc_Pwd.Value = Settings.RadioPassword;
            }
            if (!string.IsNullOrEmpty(Settings.PortName))
            {
                this.uc_ComNames.Value = Settings.PortName;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            this.IsOk = false;
            // This must run before Shown fires, because the Shown handler reads Lang to build its
            // warning.
            this.ChangeLanguage(App.Instance.ModuleService.I18N);
        }
        private void frm_SerialportWork_Shown(object sender, EventArgs e)
        {
            if (USBMonitor.PortNameList.Length < 1)
            {
                MessageBox.Show(this.Lang.GetString("G.USBInfo"), this.Lang.GetString("G.Warn"));
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Setting AcceptButton makes Enter act like clicking btn_OK, so the same port check runs
        /// from the keyboard.
        /// </summary>
        private void InitializeComponent()
        {
            this.btn_OK = new Button();
            this.uc_Pwd = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucTextPresentation();
            this.uc_Bundrate = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.uc_ComNames = new Ralmevik.TELDAREL.Cps.UI.Ucs.ucComboBoxPresentation();
            this.SuspendLayout();
            // 
            // btn_OK
            // 
            this.btn_OK.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.btn_OK.DialogResult = DialogResult.Cancel;
            this.btn_OK.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.btn_OK.Location = new Point(12, 200);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Size = new Size(336, 45);
            this.btn_OK.TabIndex = 1;
            this.btn_OK.Text = "OK";
            this.btn_OK.UseVisualStyleBackColor = true;
            this.btn_OK.Click += new EventHandler(this.btn_OK_Click);
            // 
            // uc_Pwd
            // 
            this.uc_Pwd.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_Pwd.Location = new Point(12, 139);
            this.uc_Pwd.Margin = new Padding(3, 4, 3, 4);
            this.uc_Pwd.Name = "uc_Pwd";
            this.uc_Pwd.SelectionStart = 0;
            this.uc_Pwd.Size = new Size(336, 55);
            this.uc_Pwd.TabIndex = 2;
            this.uc_Pwd.Value = "";
            this.uc_Pwd.ValueHelpeText = "如果没有密码请留空";
            this.uc_Pwd.ValueMaxLen = 32767;
            this.uc_Pwd.ValueReadOnly = false;
            this.uc_Pwd.ValueTextLangToken = "ComSelect.Password.Desc";
            this.uc_Pwd.ValueTitle = "请输入读写密码";
            this.uc_Pwd.ValueTitleLangToken = "ComSelect.Password.Title";
            // 
            // uc_Bundrate
            // 
            this.uc_Bundrate.CanEdit = false;
            this.uc_Bundrate.DropDownHeight = 106;
            this.uc_Bundrate.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_Bundrate.Location = new Point(12, 76);
            this.uc_Bundrate.Margin = new Padding(3, 4, 3, 4);
            this.uc_Bundrate.Name = "uc_Bundrate";
            this.uc_Bundrate.Size = new Size(336, 55);
            this.uc_Bundrate.TabIndex = 0;
            this.uc_Bundrate.Value = null;
            this.uc_Bundrate.ValueEnable = true;
            this.uc_Bundrate.ValueText = "高速波特率，用于高速读写频，有效提高读写速度";
            this.uc_Bundrate.ValueTextLangToken = "ComSelect.Bundrate.Desc";
            this.uc_Bundrate.ValueTitle = "请选择高速波特率：";
            this.uc_Bundrate.ValueTitleLangToken = "ComSelect.Bundrate.Title";
            // 
            // uc_ComNames
            // 
            this.uc_ComNames.CanEdit = false;
            this.uc_ComNames.DropDownHeight = 106;
            this.uc_ComNames.Font = new Font("微软雅黑", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(134)));
            this.uc_ComNames.Location = new Point(12, 13);
            this.uc_ComNames.Margin = new Padding(3, 4, 3, 4);
            this.uc_ComNames.Name = "uc_ComNames";
            this.uc_ComNames.Size = new Size(336, 55);
            this.uc_ComNames.TabIndex = 0;
            this.uc_ComNames.Value = null;
            this.uc_ComNames.ValueEnable = true;
            this.uc_ComNames.ValueText = "选择通信串口，如果使用的通信串口不正确将导致超时失败";
            this.uc_ComNames.ValueTextLangToken = "ComSelect.Desc";
            this.uc_ComNames.ValueTitle = "请选择通信串口：";
            this.uc_ComNames.ValueTitleLangToken = "ComSelect.Title";
            this.uc_ComNames.DropDown += new EventHandler(this.uc_ComNames_DropDown);
            // 
            // frm_SerialportWork
            // 
            this.AcceptButton = this.btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(360, 257);
            this.Controls.Add(this.uc_Pwd);
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.uc_Bundrate);
            this.Controls.Add(this.uc_ComNames);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frm_SerialportWork";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = SizeGripStyle.Hide;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "请选择串口";
            this.Shown += new EventHandler(this.frm_SerialportWork_Shown);
            this.ResumeLayout(false);
        }
    }
}
