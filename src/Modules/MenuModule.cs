/*
 * Binds the menu data object to its panel. BindData reads ModuleDataMenu with argument 16 and
 * notifies listeners through DataObjectChanged, while Show, CollectValues and Dispose manage one
 * lazily created frm_Menu.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 菜单模块
    /// </summary>
    class MenuModule : ModuleBase
    {
        private frm_Menu _panel;

        public MenuModule(IModuleService service, Core.CpsFile file)
            : base(service, file)
        {
        }
        protected override IModulePanel ModulePanel => _panel;

        public override string Name => "MenuModule";
        public ModuleDataMenu Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataMenu>(16);
            // When the layout has no such block, Data keeps its previous value and listeners are
            // not told.
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_Menu(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        public override void CollectValues()
        {
            if (_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
        }
        /// <summary>
        /// The base runs first, then the panel is disposed and nulled so a later Show builds a
        /// fresh one.
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
    }
}
