/*
 * Declares a single DataChanged event that data objects raise.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public interface IModuleDataObject
    {
        event EventHandler DataChanged;
    }
}
