/*
 * Links the model-information section of a CPS file to a dockable editing panel. BindData takes
 * that section from a DataLayout and stores it in Data, then raises the change notification. Show
 * creates the panel on first use or after it was closed and docks it. CollectValues asks an open
 * panel to write its controls back, and Dispose releases the panel.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Core;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 机型信息编辑控件
    /// </summary>
    class BasicInfoModule : ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null before the first Show and after Dispose; members test for null or IsDisposed before
        /// using it.
        /// </summary>
        FrmBasicInfo _panel = null;
        #endregion

        #region Private Properties
        public override string Name => "BasicInfoModule";

        /// <summary>
        /// 模块需要设置的数据
        /// </summary>
        public ModuleDataBasicInfo Data { get;private set; }

        /// <summary>
        /// 模块内容面板
        /// </summary>
        protected override IModulePanel ModulePanel => _panel;
        #endregion

        #region Methods
        public BasicInfoModule(IModuleService s,CpsFile file):base(s,file)
        { }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData  = data.Get<ModuleDataBasicInfo>(ModuleDataType.BasicInfo);
            // A layout without this section leaves the earlier Data untouched and skips the
            // notification.
            if(moduleData==null)
            {
                return;
            }
            Data = moduleData;

            // Called only after Data is assigned, so listeners read the newly bound section.
            ThrowDataObjectChanged();
        }
        
        /// <summary>
        /// 打开显示Dock面板
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            // Reopening after the user closed the panel needs a new form, because a disposed one
            // cannot be shown again.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new FrmBasicInfo(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
              
            _panel.Show(dockPanel);
        }

        public override void CollectValues()
        {
            // Nothing is collected while no live panel exists, so Data keeps whatever it held.
            if(_panel!=null&&!_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }

        /// <summary>
        /// 释放资源
        /// </summary>
        public override void Dispose()
        {
            base.Dispose();

            // Clearing the field after disposing lets a later Show create a fresh panel.
            if(_panel!=null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }
        #endregion
    }
}
