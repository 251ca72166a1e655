/*
 * Links the digital-emergency section of a CPS file to a dockable editing panel. BindData reads
 * that section from a DataLayout into Data, then raises the change notification. Show creates the
 * panel when none is alive and docks it. CollectValues pushes control values back through an open
 * panel, and Dispose releases the panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 数字紧急状态模块
    /// </summary>
    internal class DigitEmergencySystemModule:ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null before the first Show and after Dispose, which is why each member checks it first.
        /// </summary>
        private FrmDigitEmergencySystem _panel = null;

        #endregion

        #region Private Properties
        public override string Name => "DigitEmergencySystemModule";

        /// <summary>
        /// 模块组件数据
        /// </summary>
        public ModuleDataDigitEmergencySystem Data { get;private set; }

        #endregion


        #region Methods

        public DigitEmergencySystemModule(IModuleService service, CpsFile file) : base(service, file) { }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData = data.Get<ModuleDataDigitEmergencySystem>(ModuleDataType.DigitEmergencySystem);
            // Without this section in the layout the previous Data stays and nothing is notified.
            if (moduleData == null)
            {
                return;
            }
            Data = moduleData;

            // Only reached once Data holds the new section, so notified code reads current data.
            ThrowDataObjectChanged();
        }
        protected override IModulePanel ModulePanel => _panel;

        public override void Show(DockPanel dockPanel)
        {
            // A closed panel is disposed, so it is rebuilt rather than reshown; language is set
            // only for a new panel.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmDigitEmergencySystem(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
         
            _panel.Show(dockPanel);
        }

        public override void CollectValues()
        {
            // If no live panel exists there are no edits to collect, and Data is left as it is.
            if(_panel!=null &&!_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }
        #endregion

        #region IDisposable 成员

        public override void Dispose()
        {
            base.Dispose();

            // base.Dispose runs first; nulling the field afterwards lets Show create a fresh panel
            // later.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        #endregion
    }
}
