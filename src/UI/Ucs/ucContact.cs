/*
 * Edits one PCallInfo contact in place. Bind copies the contact's name, call type and number into
 * the controls, and the radio buttons keep the number box's range in step with the chosen type.
 * The OK button then writes the edited values back into the same object and hides the parent. Bind
 * must run before the radio handler or OK, since both read the bound contact.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Properties;

using System;
using System.Text;
using System.Windows.Forms;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucContact : UserControl
    {
        /// <summary>
        /// The all-call number is 24 bits of ones (16777215) and lies above MaxNumber, so the
        /// number box's range is widened while the all-call button is checked.
        /// </summary>
        public const uint AllCallNumber = 0x00FFFFFF;

        /// <summary>
        /// Upper limit for individual and group numbers; it equals the Maximum given to uc_Num in
        /// InitializeComponent.
        /// </summary>
        public const uint MaxNumber = 16776415;

        public uint MaxNameBytes { get; set; } = 32;

        private PCallInfo _contact;

        private readonly Encoding _gbk = Encoding.GetEncoding("GBK");

        private bool _isBinding;

        public ucContact()
        {
            InitializeComponent();
        }

        public void Bind(PCallInfo contact, bool AllCallEnable)
        {
            // The contact is stored first because checking rb_A below raises rb_A_CheckedChanged,
            // whose else branch reads _contact.Code.
            _contact = contact;
            _isBinding = true;
            var name = contact.Name;
            if (string.IsNullOrEmpty(name))
            {
                name = $"Contact {contact.Idx}";
            }
            rb_A.Enabled = AllCallEnable;
            txt_Name.Text = name;
            rb_P.Checked = contact.Type == PCallInfoType.IndividualCall;
            rb_G.Checked = contact.Type == PCallInfoType.GroupCall;
            rb_A.Checked = contact.Type == PCallInfoType.AllCall;
            var code = contact.Code;

            // A number above the limit that is not an all-call is clamped, e.g. 16777000 becomes
            // 16776415, because uc_Num.Value must lie within Minimum..Maximum when it is assigned.
            if (contact.Type != PCallInfoType.AllCall
                && code > MaxNumber)
            {
                code = MaxNumber;
            }

            // An edit box that was left empty is refilled from the current Value before the new
            // Value is assigned.
            if (uc_Num.Text == "")
            {
                uc_Num.Text = uc_Num.Value.ToString();
            }

            uc_Num.Value = code;
            _isBinding = false;
        }

        private void rb_A_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_A.Checked)
            {
                // Maximum is raised before Value is set, because the new Value must already fit
                // the range.
                uc_Num.Maximum = AllCallNumber;
                uc_Num.Value = AllCallNumber;
            }
            else
            {
                // Runs when another type is chosen, so the number goes back to the bound contact's
                // stored code, clamped to MaxNumber, and not to what was typed before.
                uc_Num.Maximum = MaxNumber;
                uc_Num.Value = _contact.Code > MaxNumber ? MaxNumber : _contact.Code;
            }
            // An all-call number is fixed, so the box stays locked while rb_A is checked.
            uc_Num.Enabled = !rb_A.Checked;
        }

        private void btn_OK_Click(object sender, EventArgs e)
        {
            // Before Bind there is no object to write to.
            if (_contact == null)
            {
                return;
            }
            var name = txt_Name.Text.Trim();
            // An empty or blank name keeps the contact's old name.
            if (!string.IsNullOrEmpty(name))
            {
                _contact.Name = name;
            }
            if (rb_A.Checked)
            {
                _contact.Type = PCallInfoType.AllCall;
            }
            else if (rb_G.Checked)
            {
                _contact.Type = PCallInfoType.GroupCall;
            }
            else if (rb_P.Checked)
            {
                _contact.Type = PCallInfoType.IndividualCall;
            }

            // Value stays between 0 and Maximum (at most 0x00FFFFFF), so the cast to uint loses
            // nothing.
            _contact.Code = (uint)uc_Num.Value;

            Parent?.Hide();
        }

        /// <summary>
        /// Keeps the name within MaxNameBytes GBK bytes, which the page sets to the file's name slot
        /// (PHONE_NAME_LEN, 16). Example: nine Chinese characters take 18 bytes, so the name is cut
        /// back to the first eight characters (16 bytes); a character is never split. Setting Text raises this event again, and the shorter text
        /// then passes.
        /// </summary>
        private void txt_Name_TextChanged(object sender, EventArgs e)
        {
            var txt = this.txt_Name.Text.Trim();
            if (this._gbk.GetBytes(txt).Length > MaxNameBytes)
            {
                txt = this._gbk.CutToByteCount(txt, MaxNameBytes);
                this.txt_Name.Text = txt;
                this.txt_Name.SelectionStart = this.txt_Name.Text.Length;
            }
        }

        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("PCallModule.Edior.Title");
            lbl_Name.Text = lang.GetString("PCallModule.Edior.Name");
            lbl_Type.Text = lang.GetString("PCallModule.Edior.Type");
            lbl_Code.Text = lang.GetString("PCallModule.Edior.Code");
            rb_P.Text = lang.GetString("PCallModule.CallType.64");
            rb_G.Text = lang.GetString("PCallModule.CallType.128");
            rb_A.Text = lang.GetString("PCallModule.CallType.32");
            btn_OK.Text = lang.GetString("Main.OK");
        }
    }
}
