/*
 * Links the DTMF section of a CPS file to a dockable editing panel. BindData reads that section
 * from a DataLayout into Data, then raises the change notification. Show builds the panel when
 * none is alive, applies the current language and docks it. CollectValues has an open panel write
 * its values back, and Dispose releases the panel after the base cleanup.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 数字解码模块
    /// </summary>
    class DtmfSysModule : ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null before the first Show and after Dispose; members test it before use.
        /// </summary>
        FrmDtmfSysModule _panel = null;

        #endregion

        #region Private Properties
        public override string Name => "DtmfSysModule";

        /// <summary>
        /// 模块数据层
        /// </summary>
        public ModuleDataDTMF Data { get;private set; }

        /// <summary>
        /// 模块面板
        /// </summary>
        protected override IModulePanel ModulePanel => _panel;
        
        #endregion

        #region Constructor

        public DtmfSysModule(IModuleService service, CpsFile file) : base(service, file) { }
        #endregion

        #region Methods

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData = data.Get<ModuleDataDTMF>(ModuleDataType.DTMF);
            // A layout without a DTMF section leaves the earlier Data in place and raises nothing.
            if (moduleData == null)
            {
                return;
            }
            Data = moduleData;

            // Runs only once Data is replaced, so anything it notifies sees the new section.
            ThrowDataObjectChanged();
        }

        /// <summary>
        /// 打开显示Dock面板
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            // A panel the user closed is disposed and cannot be shown again, so a new one is
            // created here.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmDtmfSysModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
       

            _panel.Show(dockPanel);
        }

        /// <summary>
        /// 收集数据
        /// </summary>
        public override void CollectValues()
        {
            // When no live panel exists there are no edits to gather, and Data stays unchanged.
            if(_panel!=null&&!_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }
        #endregion

        #region IDisposable 成员

        public override void Dispose()
        {
            base.Dispose();

            // Nulling the field after disposal lets a later Show create a fresh panel.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        #endregion
    }
}
