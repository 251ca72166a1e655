using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// GPS语音项：定位成功时的语音播报（ModuleDataGPS.VoiceGPS，0 关，1 开）
    /// </summary>
    public partial class uc_VoiceGPS : UserControl, ILanguageChangeAble
    {
        /// <summary>
        /// GPS语音项的标题
        /// </summary>
        public string ValueTitle
        {
            get { return lbl_Title.Text; }
            set { lbl_Title.Text = value; }
        }

        public uc_VoiceGPS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定值
        /// </summary>
        /// <param name="v">ModuleDataGPS.VoiceGPS</param>
        public void BindValue(byte v)
        {
            // Bit 0 is the announcement; the other bits are ignored.
            cb_1.Checked = (v & 0x01) == 0x01;
        }

        /// <summary>
        /// 获得值
        /// </summary>
        /// <returns>1 when the box is checked, else 0</returns>
        public byte GetValue()
        {
            return cb_1.Checked ? (byte)1 : (byte)0;
        }

        /// <summary>
        /// 更改语言的方法
        /// </summary>
        /// <param name="lang">语言资源</param>
        public void ChangeLanguage(I18n lang)
        {
            lbl_Title.Text = lang.GetString("GPSModule.VoiceGPS.Title");
            cb_1.Text = lang.GetString("GPSModule.VoiceGPS.1");
        }
    }
}
