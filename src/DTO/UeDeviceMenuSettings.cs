/*
 * Six on/off menu options, all false by default, with no serialization of their own.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class UeDeviceMenuSettings
    {
        public Boolean CallPrompt { get; set; }

        public Boolean Scan { get; set; }

        public Boolean EditLisForScan { get; set; }

        public Boolean BackLight { get; set; }

        public Boolean NoiseReduction { get; set; }

        public Boolean Vox { get; set; }
    }
}
