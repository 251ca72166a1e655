/*
 * Declares the contract for a dockable module: it is bound to a DataLayout, shown in a DockPanel,
 * relabelled through I18n, and signals changes through DataObjectChanged.
 */
using System;
using WeifenLuo.WinFormsUI.Docking;
using Ralmevik.TELDAREL.Cps.Data;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public interface IModule
    {
        String Name { get; }
        String Caption { get; }
        IModuleService ModuleService { get; set; }
        void ChangeLanguage(I18n lang);
        void BindData(DataLayout data);
        event EventHandler DataObjectChanged;
        void CollectValues();
        void Show(DockPanel dockPanel);
        void Dispose();
    }
}
