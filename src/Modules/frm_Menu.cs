/*
 * Lets the user view and edit the menu settings held in the module's ModuleDataMenu: two bit flags
 * and a reset time. BindUi copies the data into the controls when the form is built and again
 * after a language change. CollectValues writes the control values back on closing and before each
 * relabel, so edits survive the rebind.
 */
namespace Ralmevik.TELDAREL.Cps.Modules
{
    using Ralmevik.TELDAREL.Cps.Data;
    using Ralmevik.TELDAREL.Cps.Pages;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    internal partial class frm_Menu : frm_PageBase
    {
        private readonly MenuModule _m;
        private IContainer components = null;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private FlowLayoutPanel flowLayoutPanel1;
        private UI.Ucs.ucNumberPresentation ucMenuResetTime;

        private UI.Ucs.ucCheck uc_ChannelEdit;
        private UI.Ucs.ucCheck uc_FreqShow;

        public frm_Menu(MenuModule m) : base(m)
        {
            _m = m;

            InitializeComponent();

            Init();

            InitToken();

            // With no data, the controls keep their designer defaults.
            if (_m.Data != null)
            {
                BindUi();
            }
        }

        private void FrmBaseConfigs_Load(object sender, EventArgs e)
        {
           
        }

        private void Init()
        {

        }

        protected override void OnClosing(CancelEventArgs e)
        {
            base.OnClosing(e);

            CollectValues();
        }

        private void BindUi()
        {
            // Marshals onto the UI thread, since the controls may only be touched from the thread
            // that created them.
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(BindUi));
                return;
            }

            // Clears first, so the controls show zeros and unchecked boxes if the data turns out
            // to be null.
            ResetUi();
            ModuleDataMenu data = _m.Data;

            if (data == null) return;

            uc_ChannelEdit.ValueOn = data.BitValues.ChannelEdit;
            uc_FreqShow.ValueOn = data.BitValues.FreqShow;
            ucMenuResetTime.Value = (decimal)data.MenuResetTime;
        }
        private void ResetUi()
        {
            uc_ChannelEdit.ValueOn =false;
            uc_FreqShow.ValueOn = false;
            ucMenuResetTime.Value = 0;
        }
        public override void CollectValues()
        {
            ModuleDataMenu data = _m.Data;

            if (data == null) return;

            data.BitValues.ChannelEdit = uc_ChannelEdit.ValueOn;
            data.BitValues.FreqShow = uc_FreqShow.ValueOn;
            // The designer limits the control to 0–60 with no decimals, so a value such as 45 fits
            // the byte unchanged.
            data.MenuResetTime = (byte)ucMenuResetTime.Value;
        }


        private void InitToken()
        {
            ucMenuResetTime.ValueTitleLangToken = Module.Name + Strs.LanguageJoinChar + nameof(ModuleDataMenu.MenuResetTime);
            // nameof keeps only the last identifier, so this token ends in "ChannelEdit.1".
            uc_ChannelEdit.ValueTitleLangToken = Module.Name + Strs.LanguageJoinChar + nameof(ModuleDataMenu.BitValues.ChannelEdit) + ".1";
            uc_ChannelEdit.ValueCheckboxLangToken = Module.Name + Strs.LanguageJoinChar + "Enable";
            uc_FreqShow.ValueTitleLangToken = Module.Name + Strs.LanguageJoinChar + nameof(ModuleDataMenu.BitValues.ChannelEdit) + ".2";
            uc_FreqShow.ValueCheckboxLangToken = Module.Name + Strs.LanguageJoinChar + "Enable";
        }

        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            // Saves the current edits before BindUi below reloads the controls from the data.
            CollectValues();

            tabControl1.TabPages[0].Text = _m.ModuleService.I18N.GetString(Module.Name + Strs.LanguageJoinChar + "TabText1");


            // Only controls that implement ILanguageChangeAble are relabelled; the others are
            // skipped by the null-conditional call.
            for (int i = 0; i < flowLayoutPanel1.Controls.Count; i++) (flowLayoutPanel1.Controls[i] as Interfaces.ILanguageChangeAble)?.ChangeLanguage(Module.ModuleService.I18N);

            Init();

            BindUi();
        }

        private void FrmBaseConfigs_Paint(object sender, PaintEventArgs e)
        {
            // Scrolls the page back to its top-left corner on every repaint.
            tabPage1.VerticalScroll.Value = 0;
            tabPage1.HorizontalScroll.Value = 0;
        }
    }
}
