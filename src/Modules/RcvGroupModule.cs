/*
 * Connects ModuleDataRg, fetched with argument 9, to FrmRcvGroupModule. BindData updates Data and
 * notifies DataObjectChanged subscribers only when the block exists. Show, CollectValues and
 * Dispose share one panel field that Show fills on demand and Dispose clears.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class RcvGroupModule : ModuleBase
    {
        private FrmRcvGroupModule _panel;
        public RcvGroupModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }
        public override string Name => "RcvGroupModule";
        protected override IModulePanel ModulePanel => _panel;
        public ModuleDataRg Data { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataRg>(9);
            // Returning early keeps the current Data for a layout without this block.
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            // Checking IsDisposed as well as null lets a disposed form be replaced instead of
            // shown again.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmRcvGroupModule(this);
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
