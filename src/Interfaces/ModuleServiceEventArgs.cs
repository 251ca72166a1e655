/*
 * Carries the module an event concerns; the module is set once, at construction.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public class ModuleServiceEventArgs : EventArgs
    {
        public ModuleServiceEventArgs(IModule module)
        {
            Module = module;
        }

        public IModule Module { get; private set; }
    }
}
