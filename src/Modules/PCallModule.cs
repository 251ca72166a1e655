/*
 * Presents the contact data, ModuleDataContact fetched with argument 5, in FrmPCallModule.
 * BindData keeps a non-null block as Data and raises DataObjectChanged. The panel is built lazily
 * by Show and reused while it is not disposed, CollectValues forwards to it, and Dispose releases
 * it.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class PCallModule : ModuleBase
    {
        private FrmPCallModule _panel;

        public PCallModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }
        public override string Name => "PCallModule";
        protected override IModulePanel ModulePanel => _panel;
        public ModuleDataContact Data { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataContact>(5);
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            // The language is set once when the panel is created; later changes arrive through
            // ModuleBase.ChangeLanguage.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmPCallModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        /// <summary>
        /// Skipped when the panel was never shown or has been disposed.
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
