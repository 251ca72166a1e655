/*
 * Exposes the ModuleDataEncrypt block, read with argument 10, to frm_MimaListModule. BindData
 * replaces Data and raises DataObjectChanged only for a non-null block. The panel is created on
 * the first Show or after disposal, and CollectValues and Dispose act on it only while it exists.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Helpers;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class MimaListModule : ModuleBase
    {
        private frm_MimaListModule _panel;
        public MimaListModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }
        public override string Name => "MimaListModule";
        public ModuleDataEncrypt Data { get; private set; }
        protected override IModulePanel ModulePanel => _panel;
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataEncrypt>(10);
            if (mdata == null)
                return;
            Data = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            // A new panel gets the current language once here; later switches reach it through
            // ModuleBase.ChangeLanguage.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_MimaListModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
        /// <summary>
        /// Does nothing until the panel has been shown.
        /// </summary>
        public override void CollectValues()
        {
            if (_panel != null && !_panel.IsDisposed)
                _panel.CollectValues();
        }
        public override void Dispose()
        {
            base.Dispose();
            if (this._panel != null)
            {
                this._panel.Dispose();
                this._panel = null;
            }
        }

    }
}
