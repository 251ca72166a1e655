using System;
using System.Windows.Forms;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    /// <summary>
    /// 通用展示滑动条：标题、滑动条、当前显示值和一行说明
    /// </summary>
    public partial class ucTrackBarPresentation : UserControl, ILanguageChangeAble
    {
        private float _displayRate = 1F;

        /// <summary>
        /// The value label follows every move of the slider.
        /// </summary>
        public ucTrackBarPresentation()
        {
            InitializeComponent();
            trackBar1.ValueChanged += (s, e) => ShowValue();
            ShowValue();
        }

        /// <summary>
        /// The shown number is Value times ValueDisplayRate. Example: with a rate of 500, a
        /// Value of 3 shows 1500.
        /// </summary>
        private void ShowValue()
        {
            lbl_Value.Text = (trackBar1.Value * _displayRate).ToString();
        }

        public string ValueTitle
        {
            get => lbl_Title.Text;
            set => lbl_Title.Text = value;
        }

        /// <summary>
        /// Clamps values instead of throwing. Example: with ValueMax 15, setting 20 stores 15.
        /// </summary>
        public int Value
        {
            get => trackBar1.Value;
            set
            {
                if (value > trackBar1.Maximum)
                {
                    trackBar1.Value = trackBar1.Maximum;
                    return;
                }
                if (value < trackBar1.Minimum)
                {
                    trackBar1.Value = trackBar1.Minimum;
                    return;
                }
                trackBar1.Value = value;
            }
        }

        public int ValueMax
        {
            get => trackBar1.Maximum;
            set => trackBar1.Maximum = value;
        }

        public int ValueMin
        {
            get => trackBar1.Minimum;
            set => trackBar1.Minimum = value;
        }

        /// <summary>
        /// How far one arrow key, page key or click on the bar moves the slider.
        /// </summary>
        public int ValueStep
        {
            get => trackBar1.SmallChange;
            set
            {
                trackBar1.SmallChange = value;
                trackBar1.LargeChange = value;
            }
        }

        /// <summary>
        /// Factor from the stored Value to the shown number; Value itself is not changed.
        /// </summary>
        public float ValueDisplayRate
        {
            get => _displayRate;
            set
            {
                _displayRate = value;
                ShowValue();
            }
        }

        public bool ValueEnable
        {
            get => trackBar1.Enabled;
            set => trackBar1.Enabled = value;
        }

        public string ValueText
        {
            get => lbl_Helper.Text;
            set => lbl_Helper.Text = value;
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }

        /// <summary>
        /// A label whose token is empty keeps its current text.
        /// </summary>
        void ILanguageChangeAble.ChangeLanguage(I18n i18)
        {
            if (!string.IsNullOrEmpty(ValueTitleLangToken))
            {
                lbl_Title.Text = i18.GetString(ValueTitleLangToken);
            }
            if (!string.IsNullOrEmpty(ValueTextLangToken))
            {
                lbl_Helper.Text = i18.GetString(ValueTextLangToken);
            }
        }
    }
}
