/*
 * Declares a registry of IModule instances: modules are added with Regist, looked up by name or
 * predicate, cleared, and relabelled through ChangeLanugage, with ModuleAppended as the event for
 * additions.
 */
using System;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public interface IModuleService
    {
        I18n I18N { get; }
        IModule GetModule(String name);
        void Regist(IModule module);
        void ShowHtmlHelp(String urlKey);

        IList<IModule> FindAll(Predicate<IModule> predicate);
        IList<IModule> GetAll();
        void Clear();
        void ChangeLanugage(String langName);

        event EventHandler<ModuleServiceEventArgs> ModuleAppended;
    }
}
