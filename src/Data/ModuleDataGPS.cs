/*
 * Reads and writes three setting bytes in a fixed order: the GPS switch, the time zone number and
 * the voice position setting. R and W must keep the same order.
 */
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{

    /// <summary>
    /// GPS 数据
    /// </summary>
    class ModuleDataGPS : ModuleData
    {
        public override string ShortName => "GP";

        public override byte Index => 0x0F;

        /// <summary>
        /// GPS开关：0:off  1:on
        /// </summary>
        public byte GPSOnOff { get; set; }

        /// <summary>
        /// GPS时区编号
        /// </summary>
        public byte GPSTimeZoneNo { get; set; }

        /// <summary>
        /// GPS定出位置：0：OFF	1：ON
        /// </summary>
        public byte VoiceGPS { get; set; }

        public ModuleDataGPS(DataLayoutModuleInfo dmi) : base(dmi) { }

        public override void R(BinaryReader r)
        {
            GPSOnOff = r.ReadByte();
            GPSTimeZoneNo = r.ReadByte();
            VoiceGPS = r.ReadByte();
        }

        public override void W(BinaryWriter w)
        {
            w.Write(GPSOnOff);
            w.Write(GPSTimeZoneNo);
            w.Write(VoiceGPS);
        }
    }
}
