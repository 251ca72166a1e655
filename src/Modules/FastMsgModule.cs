/*
 * Links the short-message section of a CPS file to a dockable editing panel. BindData takes that
 * section from DataLayout.Msg into Data and raises the change notification. Show builds the panel
 * when none is alive and docks it. CollectValues has an open panel write its controls back, and
 * Dispose releases the panel.
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using Ralmevik.TELDAREL.Cps.UI;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    class FastMsgModule : ModuleBase
    {
        #region Fields
        /// <summary>
        /// Null before the first Show and after Dispose; every member checks it before use.
        /// </summary>
        frm_FastMsgModule _panel = null;

        #endregion

        #region Properties
        public override string Name => "FastMsgModule";

        /// <summary>
        /// 对象的层数据
        /// </summary>
        public ModuleDataShortMessage Data { get; private set; }
         
        protected override IModulePanel ModulePanel => _panel;
        
        #endregion

        #region Methods
        public FastMsgModule(IModuleService service,CpsFile file):base(service,file)
        {
            
        }

        /// <summary>
        /// 绑定数据
        /// </summary>
        /// <param name="data"></param>
        public override void BindData(DataLayout data)
        {
            // Read from the layout's Msg property directly, while the other modules fetch their
            // sections with data.Get.
            var moduleData =data.Msg;
            // With no message section, the earlier Data stays and no notification is raised.
            if (moduleData == null)
            {
                return;
            }
            Data = moduleData;

            // Runs after Data is assigned, so anything it triggers reads the new section.
            ThrowDataObjectChanged();
        }

        /// <summary>
        /// 打开显示Dock面板
        /// </summary>
        /// <param name="dockPanel"></param>
        public override void Show(DockPanel dockPanel)
        {
            // A closed panel is disposed, so reopening creates a new form; the language is set
            // only at creation.
            if (_panel == null || _panel.IsDisposed)
            {
                _panel = new frm_FastMsgModule(this);
                _panel.ChangeLanguage(ModuleService.I18N);
            }
            _panel.Show(dockPanel);
        }

        /// <summary>
        /// 收集数据
        /// </summary>
        public override void CollectValues()
        {
            // Without a live panel there is nothing to collect, and Data keeps its values.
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

            // Setting the field to null after disposal lets Show build a new panel later.
            if (_panel != null)
            {
                _panel.Dispose();
                _panel = null;
            }
        }

        #endregion
    }
}
