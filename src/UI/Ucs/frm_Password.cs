using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 读写密码：连接电台时发送的密码（Settings.RadioPassword）
    /// </summary>
    internal partial class frm_Password : Form
    {
        /// <summary>
        /// Shows the password in use; texts come from the current language when one is loaded.
        /// </summary>
        public frm_Password()
        {
            InitializeComponent();
            var lang = App.Instance.ModuleService?.I18N;
            if (lang != null)
            {
                this.Text = lang.GetString("ComSelect.Password.Title");
                this.lbl_Title.Text = lang.GetString("ComSelect.Password.Title");
                this.lbl_Helper.Text = lang.GetString("ComSelect.Password.Desc");
                this.btn_OK.Text = lang.GetString("Main.OK");
                this.btn_Close.Text = lang.GetString("Main.Close");
            }
            this.txt_Pwd.Text = Settings.RadioPassword ?? "";
        }

        /// <summary>
        /// Surrounding spaces are trimmed; an empty box means the radio has no password. The box
        /// takes at most 8 characters, the most the password request carries.
        /// </summary>
        private void btn_OK_Click(object sender, EventArgs e)
        {
            Settings.RadioPassword = this.txt_Pwd.Text.Trim();
        }
    }
}
