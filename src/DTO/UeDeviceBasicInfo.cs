/*
 * Plain holder of device identification strings, all null until set, with no behavior.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class UeDeviceBasicInfo
    {
        public String Sn { get; set; }

        public String DeviceName { get; set; }

        public String KindCode { get; set; }

        public String MechineType { get; set; }

        public String HzRange { get; set; }

        public String Ver { get; set; }
    }
}
