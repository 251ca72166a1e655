/*
 * Wraps a NumericUpDown together with a title label and a helper label, and re-raises the box's
 * events with this control as the sender. Value changes come out through ValueChanged. Focus
 * changes come out through OnTextBoxGotFocus and OnTextBoxLostFocus, followed by this control's
 * own focus events. The properties pass straight through to the inner controls, except Value,
 * which clamps out-of-range input. Both labels can be localized through language tokens.
 */
using System;
using Ralmevik.TELDAREL.Cps.Interfaces;

namespace Ralmevik.TELDAREL.Cps.UI.Ucs
{
    public partial class ucNumberPresentation : System.Windows.Forms.UserControl, ILanguageChangeAble
    {
        public ucNumberPresentation()
        {
            InitializeComponent();
            numericUpDown1.ValueChanged += new EventHandler((s, e) =>
            {
                ThrowValueChange();
            });
            numericUpDown1.LostFocus += NumericUpDown1_LostFocus;
            numericUpDown1.GotFocus += NumericUpDown1_GotFocus;
        }

        private void NumericUpDown1_GotFocus(object sender, EventArgs e)
        {
            OnTextBoxGotFocus?.Invoke(this, e);
            // base.OnGotFocus also raises this control's own GotFocus event, after the custom
            // event has run.
            base.OnGotFocus(e);
        }

        private void NumericUpDown1_LostFocus(object sender, EventArgs e)
        {
            OnTextBoxLostFocus?.Invoke(this, e);
            // base.OnLostFocus likewise raises this control's own LostFocus event after
            // OnTextBoxLostFocus.
            base.OnLostFocus(e);
        }

        public event EventHandler OnTextBoxLostFocus;

        public event EventHandler OnTextBoxGotFocus;

        private void ThrowValueChange()
        {
            ValueChanged?.Invoke(this, EventArgs.Empty);
        }

        public string ValueTitle
        {
            get => lbl_Title.Text;
            set => lbl_Title.Text = value;
        }

        public decimal Increment
        {
            get => numericUpDown1.Increment;
            set => numericUpDown1.Increment = value;
        }

        public decimal Value
        {
            get => numericUpDown1.Value;
            set
            {
                // An equal value returns at once without touching the inner box.
                if (value == this.numericUpDown1.Value) return;
                // Out-of-range values are clamped: with the default Maximum of 65535, setting
                // 70000 stores 65535.
                if (value > numericUpDown1.Maximum)
                {
                    numericUpDown1.Value = numericUpDown1.Maximum;
                    return;
                }
                if (value < numericUpDown1.Minimum)
                {
                    numericUpDown1.Value = numericUpDown1.Minimum;
                    return;
                }
                numericUpDown1.Value = value;
            }
        }

        public int DecimalPlaces
        {
            get => numericUpDown1.DecimalPlaces;
            set => numericUpDown1.DecimalPlaces = value;
        }

        public bool ValueReadOnly
        {
            get => numericUpDown1.ReadOnly;
            set => numericUpDown1.ReadOnly = value;
        }

        public string ValueText
        {
            get => lbl_Helper.Text;
            set => lbl_Helper.Text = value;
        }

        public string ValueTitleLangToken { get; set; }

        public string ValueTextLangToken { get; set; }
        /// <summary>
        /// Reached only through an ILanguageChangeAble reference. An empty token leaves any text
        /// set through ValueTitle or ValueText in place.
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

        public decimal ValueMax
        {
            get => numericUpDown1.Maximum;
            // The range starts at 0 to 65535, as set in InitializeComponent.
            set => numericUpDown1.Maximum = value;
        }

        public decimal ValueMin
        {
            get => numericUpDown1.Minimum;
            set => numericUpDown1.Minimum = value;
        }

        public event EventHandler ValueChanged;
    }
}
