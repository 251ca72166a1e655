using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 提示音项：BasicConfig.Tone 的各个位
    /// </summary>
    public partial class ucTone : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// Bits 4 to 15 have no box; they are kept from the bound value so a save writes them back.
        /// </summary>
        private ushort _otherBits;

        /// <summary>
        /// 提示音项的标题
        /// </summary>
        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        public ucTone()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定值
        /// </summary>
        /// <param name="tone">BasicConfig.Tone</param>
        /// <param name="enable">whether the short-message module is in the file; the message tone
        /// box is usable only then</param>
        public void BindValue(ushort tone, bool enable)
        {
            // Bit 0 is cb_1 (power-on tone), bit 1 cb_2 (call tone), bit 2 cb_3 (message tone) and
            // bit 3 cb_4 (low-battery tone). For example, 0x0005 checks cb_1 and cb_3.
            cb_1.Checked = (tone & 0x01) == 0x01;
            cb_2.Checked = (tone & 0x02) == 0x02;
            cb_3.Checked = (tone & 0x04) == 0x04;
            cb_4.Checked = (tone & 0x08) == 0x08;
            cb_3.Enabled = enable;
            _otherBits = (ushort)(tone & 0xFFF0);
        }

        /// <summary>
        /// 获得值
        /// </summary>
        /// <returns>BasicConfig.Tone</returns>
        public ushort GetValue()
        {
            // The reverse of BindValue. A disabled message-tone box keeps its bound state, so its
            // bit is written back unchanged.
            int r = _otherBits;
            if (cb_1.Checked) r |= 0x01;
            if (cb_2.Checked) r |= 0x02;
            if (cb_3.Checked) r |= 0x04;
            if (cb_4.Checked) r |= 0x08;
            return (ushort)r;
        }

        /// <summary>
        /// 更改语言的方法
        /// </summary>
        /// <param name="lang">语言资源</param>
        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("BaseConfigsModule.Tone.Title");
            cb_1.Text = lang.GetString("BaseConfigsModule.Tone.1");
            cb_2.Text = lang.GetString("BaseConfigsModule.Tone.2");
            cb_3.Text = lang.GetString("BaseConfigsModule.Tone.3");
            cb_4.Text = lang.GetString("BaseConfigsModule.Tone.4");
        }
    }
}
