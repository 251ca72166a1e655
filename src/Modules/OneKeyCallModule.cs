/*
 * Links the ModuleDataPushToCall block, read with argument 14, to the frm_OneKeyCall panel.
 * BindData stores it in MData and raises DataObjectChanged. Show creates the panel only when none
 * is alive, and CollectValues and Dispose touch it only when it exists.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class OneKeyCallModule : ModuleBase
    {
        private frm_OneKeyCall _panel;
        public OneKeyCallModule(IModuleService service, CpsFile file)
            : base(service, file)
        {

        }
        public override string Name => "OneKeyCallModule";
        protected override IModulePanel ModulePanel => _panel;
        public ModuleDataPushToCall MData { get; private set; }
        public override void BindData(DataLayout data)
        {
            var mdata = data.Get<ModuleDataPushToCall>(14);
            // No block means MData is kept and nothing is raised, so subscribers see no change.
            if (mdata == null)
                return;
            MData = mdata;
            ThrowDataObjectChanged();
        }
        public override void Show(DockPanel dockPanel)
        {
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_OneKeyCall(this);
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
        /// Nulling _panel after disposal makes the next Show build a new form.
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
