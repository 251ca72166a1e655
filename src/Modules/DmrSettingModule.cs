/*
 * Links the digital-settings section of a CPS file to a dockable editing panel. BindData pulls
 * that section out of a DataLayout into MData and raises the change notification. Show builds the
 * panel on first use or after it was closed and docks it. CollectValues has an open panel write
 * its controls back, and Dispose releases the panel.
 */
using System;
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    /// <summary>
    /// 数字设置
    /// </summary>
    class DmrSettingModule : ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null until Show first runs and after Dispose; every member guards against that.
        /// </summary>
        private frm_DMRSetting _panel = null;
        #endregion

        #region MyRegion
        public DmrSettingModule(IModuleService service, CpsFile file) : base(service, file) { }

        /// <summary>
        /// 模块组件名称
        /// </summary>
        public override string Name => "DMRSettingModule";

        /// <summary>
        /// 模块内容面板
        /// </summary>
        protected override IModulePanel ModulePanel => _panel;

        /// <summary>
        /// 模块模块数据
        /// </summary>
        public ModuleDataDMRSetting MData { get; private set; } = null;

        /// <summary>
        /// 绑定模块数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData = data.Get<ModuleDataDMRSetting>(ModuleDataType.DMRSetting);
            // If the layout lacks this section, MData keeps its earlier value and the notification
            // is skipped.
            if (moduleData == null)
            {
                return;
            }
            MData = moduleData;

            // Comes after the assignment so that anything it triggers sees the new MData.
            ThrowDataObjectChanged();
        }

        /// <summary>
        /// 打开显示Dock面板
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            // Reopening after the panel was closed needs a new form; ChangeLanguage applies only
            // when the panel is created.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_DMRSetting(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
          
            _panel.Show(dockPanel);
        }
        #endregion

        #region IDisposable 成员
        public override void Dispose()
        {
            base.Dispose();

            // Clearing the reference after disposal lets a later Show build a new panel.
            if(_panel!=null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        /// <summary>
        /// 收集界面数据
        /// </summary>
        public override void CollectValues()
        {
            // With no open panel, nothing is read back and MData keeps its current values.
            if (_panel != null && !_panel.IsDisposed)
            {
                _panel.CollectValues();
            }
        }
        #endregion
    }
}
