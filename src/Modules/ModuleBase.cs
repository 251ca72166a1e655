/*
 * Base for the editor modules: the constructor stores the service and file, then calls InitModule,
 * which builds Caption from the I18N key Name plus ".Caption".
 */
using Ralmevik.TELDAREL.Cps.Core;
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using WeifenLuo.WinFormsUI.Docking;

namespace Ralmevik.TELDAREL.Cps.Modules
{
    internal abstract class ModuleBase : IModule
    {
        public abstract string Name { get; }
        public IModuleService ModuleService { get; set; }
        public string Caption { get; protected set; }
        protected abstract IModulePanel ModulePanel { get; }
        public CpsFile CpsFile { get; }
        protected ModuleBase(IModuleService service, CpsFile file)
        {
            ModuleService = service;
            CpsFile = file;
            InitModule();
        }
        /// <summary>
        /// Runs from the base constructor before any derived constructor body, so Name and any
        /// override here must not depend on state those bodies set.
        /// </summary>
        protected virtual void InitModule()
        {
            Caption = ModuleService.I18N.GetString(Name + ".Caption");
        }
        public abstract void Show(DockPanel dockPanel);

        public event EventHandler DataObjectChanged;
        protected void ThrowDataObjectChanged()
        {
            DataObjectChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Refreshes Caption and, if the panel exists and is not disposed, the panel's texts, both
        /// from ModuleService.I18N.
        /// </summary>
        public void ChangeLanguage(I18n lang)
        {
            Caption = ModuleService.I18N.GetString(Name + ".Caption");
            if (ModulePanel != null && !ModulePanel.IsDisposed)
                ModulePanel.ChangeLanguage(ModuleService.I18N);
        }

        public abstract void BindData(DataLayout data);
        public virtual void CollectValues() { }
        public virtual void Dispose() { }
    }
}
