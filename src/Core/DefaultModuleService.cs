using Ralmevik.TELDAREL.Cps.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.Core
{
    /// <summary>
    /// Registry of modules, keyed by name without regard to case.
    /// </summary>
    class DefaultModuleService : IModuleService
    {
        private readonly MainForm _mainForm;

        private readonly List<IModule> _moduleList;

        public event EventHandler<ModuleServiceEventArgs> ModuleAppended;

        private void ThrowModuleAppended(IModule module)
        {
            ModuleAppended?.Invoke(this, new ModuleServiceEventArgs(module));

        }

        public I18n I18N { get; private set; }


        public DefaultModuleService(MainForm mainForm)
        {
            _mainForm = mainForm;
            I18N = new I18n();
            _moduleList = new List<IModule>();
        }

        public IModule GetModule(string name)
        {
            return _moduleList.FirstOrDefault(a => a.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public void Regist(IModule module)
        {
            // A duplicate name is silently ignored and raises no event.
            if (!_moduleList.Exists(a => a.Name.Equals(module.Name, StringComparison.OrdinalIgnoreCase)))
            {
                _moduleList.Add(module);
                ThrowModuleAppended(module);
            }
        }

        public void Clear()
        {
            _moduleList.Clear();
        }

        public void ShowHtmlHelp(string urlKey)
        {
        }

        public IList<IModule> FindAll(Predicate<IModule> predicate)
        {
            return _moduleList.FindAll(predicate);
        }

        public IList<IModule> GetAll()
        {
            // This returns the live internal list, not a copy.
            return this._moduleList;
        }

        public void ChangeLanugage(string langName)
        {
            I18N.Change(langName);
            // The language is switched first so that every module reads the new strings.
            _moduleList.ForEach(a => a.ChangeLanguage(I18N));
        }
    }
}
