/*
 * Grid row for an encryption entry; Index defaults to 0xff, as in Encrpyt.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class EncrpytGridViewDTO
    {
        public byte Index { get; set; } = 0xff;

        public String Content { get; set; }

        public String BetterContent { get; set; }
    }
}
