/*
 * Event arguments pairing a type label with an untyped data object, both set by the constructor
 * and still writable.
 */
using Ralmevik.TELDAREL.Cps.DTO;
using System;

namespace Ralmevik.TELDAREL.Cps.Core
{
    public class CpsFileDataEventArgs : EventArgs
    {
        public string DataType { get; set; }

        public object DataObject { get; set; }

        public CpsFileDataEventArgs(string dataType, object obj)
        {
            this.DataType = dataType;
            this.DataObject = obj;
        }
    }
}
