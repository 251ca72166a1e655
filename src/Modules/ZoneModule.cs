/*
 * Links ModuleDataZone, fetched with argument 3, to FrmZoneModule. BindData sets Data and raises
 * DataObjectChanged for a non-null block, Show creates the panel lazily, and Dispose releases it.
 * There is no CollectValues override, so calls to it run the empty one in ModuleBase.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class ZoneModule : ModuleBase
    {
        private FrmZoneModule _panel;
        public ZoneModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }
        protected override IModulePanel ModulePanel => _panel;
        public override string Name => "ZoneModule";
        public ModuleDataZone Data { get; private set; }

        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataZone>(3);
            // A null block keeps the current Data and raises no event.
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmZoneModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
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
