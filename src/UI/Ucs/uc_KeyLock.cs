/*
 * Maps the low four bits of a key-lock byte to four checkboxes. BindValue sets the boxes from a
 * byte, GetValue builds a byte back from them, and ChangeLanguage replaces the labels with text
 * from the language resource. The constructor decides from two settings which boxes are visible.
 * Hidden boxes still take part in BindValue and GetValue, so a hidden bit is returned as it was
 * bound.
 */
using System;
using System.Text;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 侧键锁定项
    /// </summary>
    public partial class uc_KeyLock : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// 侧键锁定具体项的标题
        /// </summary>
        public string ValueTitle
        {
            // ChangeLanguage overwrites this label, so a title set here lasts only until the next
            // language change.
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }


        /// <summary>
        /// 初始化控件
        /// </summary>
        public uc_KeyLock()
        {
            InitializeComponent();

            // Which boxes show depends on two settings. When the key-lock setting is off, all
            // four are hidden.
            if (Settings.BasicSettingModule_KeyLockVisable && !Settings.BasicSettingModule_ChennelKeyLockVisable)
            {
                cb_1.Visible = true;
                cb_2.Visible = true;
                cb_3.Visible = true;
                cb_4.Visible = false;
            }
            else if (Settings.BasicSettingModule_KeyLockVisable && Settings.BasicSettingModule_ChennelKeyLockVisable)
            {
                cb_1.Visible = true;
                cb_2.Visible = true;
                cb_3.Visible = true;
                cb_4.Visible = true;
            }
            else
            {
                cb_1.Visible = false;
                cb_2.Visible = false;
                cb_3.Visible = false;
                cb_4.Visible = false;
            }
            
        }

        /// <summary>
        /// 绑定值
        /// </summary>
        /// <param name="v">输入值</param>
        public void BindValue(byte v)
        {
            // Bit 0 maps to cb_1 through bit 3 to cb_4. For example, v = 0x05 checks cb_1 and
            // cb_3. Bits 4 to 7 are ignored, so GetValue returns them as 0.
            cb_1.Checked = (v & 0x01) == 0x01;
            cb_2.Checked = ((v & 0x02) == 0x02);
            cb_3.Checked = ((v & 0x04) == 0x04);
            cb_4.Checked = ((v & 0x08) == 0x08);
        }

        /// <summary>
        /// 获得值
        /// </summary>
        /// <returns>获得值</returns>
        public byte GetValue()
        {
            // The bits are built up in an int and narrowed at the end. For example, cb_2 and cb_4
            // checked give 0x02 | 0x08 = 0x0A.
            int r = 0;
            if (cb_1.Checked) r |= 0x01;
            if (cb_2.Checked) r |= 0x02;
            if (cb_3.Checked) r |= 0x04;
            if (cb_4.Checked) r |= 0x08;

            return (byte)r;
        }

        /// <summary>
        /// 更改语言的方法
        /// </summary>
        /// <param name="lang">语言资源</param>
        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.Title");
            cb_1.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.1");
            cb_2.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.2");
            cb_3.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.3");
            cb_4.Text = lang.GetString("BaseConfigsModule.KeyLockTypes.4");
        }
        private void Uc_KeyLock_Load(object sender, EventArgs e)
        {

        }
    }
}
