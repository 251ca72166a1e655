/*
 * Ties the key-function data to the buttons panel. BindData fetches ModuleDataKF with argument 8,
 * stores it as Data and raises DataObjectChanged. Show builds the panel lazily, CollectValues
 * forwards to it while it is alive, and Dispose clears it.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class KeyFuncModule : ModuleBase
    {
        private FrmButtonsModule _panel;

        public KeyFuncModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }
        /// <summary>
        /// Returns "ButtonsModule", the name ModuleFactory maps to this class and ModuleBase turns
        /// into the caption key "ButtonsModule.Caption".
        /// </summary>
        public override string Name => "ButtonsModule";
        protected override IModulePanel ModulePanel => _panel;
        public ModuleDataKF Data { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataKF>(8);
            // Null keeps the earlier Data and skips the event.
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmButtonsModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        public override void CollectValues()
        {
            if (_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
        }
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
