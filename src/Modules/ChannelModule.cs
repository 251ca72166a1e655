/*
 * Links the channel section of a CPS file to a dockable editing panel. BindData fetches that
 * section from a DataLayout into MData and then raises the change notification. Show builds the
 * panel on first use or after it was closed, applies the current language and docks it. Dispose
 * releases the panel after the base cleanup.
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
    /// 信道信息编辑模块
    /// </summary>
    class ChannelModule : ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null until Show runs, and reset to null by Dispose.
        /// </summary>
        private frm_ChannelModule _panel = null;
        #endregion

        #region Methods

        public ChannelModule(IModuleService service, CpsFile file) : base(service, file) { }

        /// <summary>
        /// 模块组件名称
        /// </summary>
        public override string Name => "ChannelModule";

        /// <summary>
        /// 模块内容面板
        /// </summary>
        protected override IModulePanel ModulePanel => _panel;

        /// <summary>
        /// 模块欲保存的数据
        /// </summary>
        public ModuleDataChannel MData { get; private set; } = null;

        /// <summary>
        /// 绑定模块数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            var moduleData = data.Get<ModuleDataChannel>(ModuleDataType.Channel);
            // When the layout holds no channel section, MData keeps its previous value and no
            // notification is raised.
            if (moduleData == null)
            {
                return;
            }
            MData = moduleData;

            // Placed after the assignment so that whatever it triggers sees the new MData.
            ThrowDataObjectChanged();
        }

        /// <summary>
        /// 打开显示Dock面板
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            // A disposed panel cannot be shown again, so a new one is built; ChangeLanguage runs
            // only at creation.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_ChannelModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }

            _panel.Show(dockPanel);
        }
        #endregion

        #region IDisposable 成员
        public override void Dispose()
        {
            base.Dispose();

            // Setting _panel to null after disposing it lets a later Show construct a new panel.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        #endregion
    }
}
