/*
 * Base for module data objects that lets subclasses raise DataChanged with empty arguments,
 * copying the handler to a local first.
 */
using Ralmevik.TELDAREL.Cps.Interfaces;
using System;

namespace Ralmevik.TELDAREL.Cps.Core
{
    public abstract class ModuleDataObjectBase : IModuleDataObject
    {
        public event EventHandler DataChanged;

        protected void ThrowOnDataChanged()
        {
            var handler = DataChanged;
            handler?.Invoke(this, EventArgs.Empty);
        }
    }
}
