/*
 * Shows the home page panel; the module is built without a CpsFile and its BindData ignores the
 * layout, so it carries no data object.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class HomeModule : ModuleBase
    {
        private frm_HomePage _panel;

        public override string Name => "HomeModule";
        protected override IModulePanel ModulePanel => _panel;
        public HomeModule(IModuleService s)
            : base(s, null) { }
        public override void Show(DockPanel dockPanel)
        {
            // Rebuilt whenever the previous panel was disposed; this class has no Dispose
            // override, so disposing the module does not dispose the panel.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_HomePage(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        public override void BindData(DataLayout data)
        {

        }
    }
}
