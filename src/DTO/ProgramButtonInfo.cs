/*
 * Maps one programmable button to the function indexes for its short and long press.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class ProgramButtonInfo
    {
        public Byte ButtonIndex { get; set; }

        public Byte FuncIndexShortPress { get; set; }

        public Byte FuncIndexLongPress { get; set; }
    }
}
