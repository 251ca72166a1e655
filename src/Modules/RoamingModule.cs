/*
 * Binds ModuleDataRoaming, taken with argument 17, to frm_RoamingModule. BindData stores a
 * non-null block in MData and raises DataObjectChanged. The panel exists only after Show builds it
 * with the current language, and CollectValues and Dispose act on it only then.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal class RoamingModule : ModuleBase
    {
        private frm_RoamingModule _panel;
        public RoamingModule(IModuleService service, Core.CpsFile file)
            : base(service, file) { }

        public override string Name => "RoamingModule";
        protected override IModulePanel ModulePanel => _panel;
        public ModuleDataRoaming MData { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataRoaming>(17);
            // A null block leaves MData untouched and raises nothing.
            if (mdata == null)
                return;
            MData = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_RoamingModule(this);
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
        /// The base Dispose is an empty virtual; after it, the panel is released and cleared so it
        /// can be rebuilt later.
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
