/*
 * Connects the GPS data object to its docked panel. BindData takes ModuleDataGPS from the layout
 * with argument 15 and raises DataObjectChanged. Show creates the panel on first use,
 * CollectValues asks a live panel to copy its inputs, and Dispose releases the panel.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class GPSModule : ModuleBase
    {
        private frm_GPSModule _panel;

        public override string Name => "GPSModule";
        protected override IModulePanel ModulePanel => _panel;
        public GPSModule(IModuleService s, Core.CpsFile file)
            : base(s, file) { }
        public ModuleDataGPS MData { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataGPS>(15);
            // A missing block leaves MData as it was and raises no event.
            if (mdata == null)
                return;
            MData = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            // A panel that is null or disposed is rebuilt and given the current language before it
            // is shown.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_GPSModule(this);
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
