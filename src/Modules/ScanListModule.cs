/*
 * Shows the scan-list data, ModuleDataScanList read with argument 6, in FrmScanListModule.
 * BindData swaps in a non-null block as Data and raises DataObjectChanged. Show makes the panel
 * when none is alive, CollectValues asks the live panel to collect its values, and Dispose frees
 * it.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ScanListModule : ModuleBase
    {
        private FrmScanListModule _panel;
        public ScanListModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }

        public override string Name => "ScanListModule";

        protected override IModulePanel ModulePanel => _panel;
        public ModuleDataScanList Data { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataScanList>(6);
            // Without the block, Data stays as before and no event fires.
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmScanListModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        /// <summary>
        /// Has no effect before the first Show or after the panel is disposed.
        /// </summary>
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
