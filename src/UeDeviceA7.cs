/*
 * Subclass of UeDevice that adds nothing and inherits BuildReadDataTask unchanged.
 */
using Ralmevik.TELDAREL.Cps.Data;
using Ralmevik.TELDAREL.Cps.DTO;

namespace Ralmevik.TELDAREL.Cps
{
    class UeDeviceA7 : UeDevice
    {
        public UeDeviceA7()
        {

        }
    }
}
