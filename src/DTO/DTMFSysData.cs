/*
 * Plain property holders for DTMF settings, encode codes and PTT-ID options, with DtmfSysData
 * holding a list of DtmfInfo; only DtmfEncCode turns its data into bytes.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;
using System.Collections.Generic;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class DtmfInfo {
        public byte SideTone { get; set; }
        public byte Reserve1 { get; set; }
        public ushort PreTime { get; set; }
        public ushort DuraTime { get; set; }
        public ushort IntervalTime { get; set; }
        public ushort RetsetTime { get; set; }
        public ushort Reserve2 { get; set; }
    }
    public class DtmfEncCode {
        public byte Len { get; set; }
        public byte Reserved1 { get; set; }
        public ushort Reserved2 { get; set; }
        public string Content { get; set; }

        /// <summary>
        /// Writes a length byte, then the ASCII text, e.g. "123" gives 3 followed by the three
        /// character bytes; Len and the reserved fields are not written, and a null Content throws.
        /// </summary>
        public byte[] ToBytes() {
            var contBytes = Encoding.ASCII.GetBytes(Content);
            var b = new byte[1 + contBytes.Length];
            b[0] = (byte) Content.Length;
            Array.Copy(contBytes, 0, b, 1, contBytes.Length);
            return b;
        }
    }
    public class DtmfPTTID {
        public byte SysIdx { get; set; }
        public byte SendMode { get; set; }
        public byte Mode { get; set; }
        public byte UpLineIdx { get; set; }
        public byte DnLineIdx { get; set; }
        public byte Reserved1 { get; set; }
        public ushort Reserved2 { get; set; }
    }
    internal class DtmfSysData: ModuleDataObjectBase {
        /// <summary>
        /// readonly fixes only the list reference; items can still be added or removed.
        /// </summary>
        public readonly List<DtmfInfo> DtmfSysList = new List<DtmfInfo>();

    }
}
