/*
 * Links the VFO section of a CPS file to a dockable editing panel. BindData fetches that section
 * from a DataLayout into MData, then raises the change notification. Show creates the panel on
 * first use or after it was closed and docks it. CollectValues has an open panel write its values
 * back, and Dispose releases the panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class VFOModule:ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null until Show runs and after Dispose, so members check it first.
        /// </summary>
        FrmVFOModule _panel = null;
        #endregion
        #region Methods
        public VFOModule(IModuleService service, CpsFile file) : base(service, file) { }
        public override string Name => "VFOModule";

        protected override IModulePanel ModulePanel => _panel;

        /// <summary>
        /// 模块模块数据
        /// </summary>
        public ModuleDataVFO MData { get; private set; }

        /// <summary>
        /// 绑定模块数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData = data.Get<ModuleDataVFO>(ModuleDataType.VFO);
            // If the layout has no VFO section, MData keeps its earlier value and nothing is
            // notified.
            if (moduleData == null)
            {
                return;
            }
            MData = moduleData;

            // Comes after the assignment so that notified code sees the new MData.
            ThrowDataObjectChanged();
        }

        public override void Show(DockPanel dockPanel)
        {
            // A closed panel is disposed, so reopening builds a new one and applies the language
            // again.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmVFOModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
          
            _panel.Show(dockPanel);
        }

        public override void CollectValues()
        {
            // Without an open panel no values are gathered and MData stays as it was.
            if(_panel!=null&& !_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }
        #endregion

        #region IDisposable 成员

        public override void Dispose()
        {
            base.Dispose();

            // Clearing the field after disposal lets a later Show build a fresh panel.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        #endregion
    }
}
