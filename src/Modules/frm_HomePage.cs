using Ralmevik.TELDAREL.Cps.Pages;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// Start page: the module caption and the About texts from Config.config.
    /// </summary>
    internal partial class frm_HomePage : frm_PageBase
    {
        public frm_HomePage(HomeModule m) : base(m)
        {
            InitializeComponent();
        }

        /// <summary>
        /// The About texts are not translated; they are read again here because Settings.Load may
        /// run after the page is built.
        /// </summary>
        public override void ChangeLanguage(I18n lang)
        {
            base.ChangeLanguage(lang);
            lbl_Title.Text = Settings.Title;
            lbl_ProductName.Text = Settings.ProductName;
            lbl_Description.Text = Settings.Description;
            lbl_CompanyName.Text = Settings.CompanyName;
            lbl_Copyright.Text = Settings.Copyright;
            lbl_Web.Text = Settings.Web;
        }
    }
}
