/*
 * A quick message with header fields; GetLen adds the four header bytes to Length, so 10 gives 14,
 * and 252 wraps to 0.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class FastMsgInfo : ModuleDataObjectBase
    {
        public Byte Index { get; set; }

        public Byte Length { get; set; }

        public Byte Reserved1 { get; set; }

        public Byte Reserved2 { get; set; }

        public String Content { get; set; }

        public byte GetLen()
        {
            return (byte)(4 + this.Length);
        }
    }
}
