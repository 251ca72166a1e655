/*
 * Links the basic-config section of a loaded CPS file to a dockable editing panel. BindData pulls
 * that section out of a DataLayout into ModuleData, and Show builds the panel when needed and
 * docks it. CollectValues has an open panel write its controls back, and Dispose releases the
 * panel. The panel is constructed with this module instance.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 基本配置
    /// </summary>
    class BaseConfigsModule : ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null until Show first runs and again after Dispose, so every member checks for null or
        /// IsDisposed before using it.
        /// </summary>
        FrmBaseConfigs _panel = null;

        #endregion

        #region Private Properties
        public override string Name => "BaseConfigsModule";

        /// <summary>
        /// 模块组件数据
        /// </summary>
        public ModuleDataBasicConfig ModuleData { get;private set; } = null;

        /// <summary>
        /// 模块内容面板
        /// </summary>
        protected override IModulePanel ModulePanel => _panel;

        #endregion

        #region Methods
        public BaseConfigsModule(IModuleService s,CpsFile file):base(s,file)
        { }
        
        /// <summary>
        /// 打开显示Dock面板
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            // A closed panel reports IsDisposed, so reopening builds a fresh form instead of
            // showing a dead one; the language is applied only when the form is created.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmBaseConfigs(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }
       
        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData  = data.Get<ModuleDataBasicConfig>(ModuleDataType.BasicConfig);
            // If the layout has no basic-config section, the data bound earlier stays in place and
            // no change notification is raised.
            if(moduleData==null)
            {
                return;
            }

            ModuleData = moduleData;

            // Runs only after ModuleData has been replaced, so anything it triggers sees the new
            // section.
            ThrowDataObjectChanged();
        }

        /// <summary>
        /// 收集控件数据
        /// </summary>
        public override void CollectValues()
        {
            if(_panel!=null&&!_panel.IsDisposed)
            {
                // With no open panel there is nothing to collect, and ModuleData keeps its current
                // values.
                _panel.CollectValues();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            // base.Dispose runs first; setting _panel to null afterwards lets a later Show build a
            // new panel.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }


        #endregion
    }
}
