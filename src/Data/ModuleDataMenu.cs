/*
 * Reads and writes the menu settings block: a reset-time byte, a flags byte expanded into eight
 * booleans, and 102 reserved bytes kept as they are so they round-trip, 104 bytes in all. R and W
 * handle the fields in the same order.
 */
using Ralmevik.TELDAREL.Cps.Core;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ModuleDataMenu : ModuleData
    {
        public override string ShortName => "MU";

        public override byte Index => 16;                //CPS中0x10

        public byte MenuResetTime { get; set; }

        public BitValues2 BitValues { get; set; }

        /// <summary>
        /// Default 102-byte buffer; R replaces it with whatever ReadBytes returns, which is shorter
        /// only if the stream ends early, and W writes its current length.
        /// </summary>
        public byte[] Reserved2 { get; set; } = new byte[102];



        public ModuleDataMenu(DataLayoutModuleInfo dmi) : base(dmi)
        {
            BitValues = new BitValues2();
        }

        public override void R(BinaryReader r)
        {
            MenuResetTime = r.ReadByte();
            byte flags = r.ReadByte();

            this.BitValues.Read(flags);

            Reserved2 = r.ReadBytes(102);
        }

        public override void W(BinaryWriter w)
        {
            w.Write(MenuResetTime);
            w.Write(this.BitValues.ToByte());
            w.Write(Reserved2);
        }

        /// <summary>
        /// Maps one byte to eight booleans, bit 0 to ChannelEdit up to bit 7 to Flag8; Read and
        /// ToByte are inverses of each other.
        /// </summary>
        public class BitValues2
        {
            public bool ChannelEdit { get; set; }
            public bool FreqShow { get; set; }
            public bool Flag3 { get; set; }
            public bool Flag4 { get; set; }
            public bool Flag5 { get; set; }
            public bool Flag6 { get; set; }
            public bool Flag7 { get; set; }
            public bool Flag8 { get; set; }


            public void Read(byte b)
            {
                this.ChannelEdit = (b & 0x01) == 0x01;
                this.FreqShow    = (b & 0x02) == 0x02;
                this.Flag3       = (b & 0x04) == 0x04;
                this.Flag4       = (b & 0x08) == 0x08;
                this.Flag5       = (b & 0x10) == 0x10;
                this.Flag6       = (b & 0x20) == 0x20;
                this.Flag7       = (b & 0x40) == 0x40;
                this.Flag8       = (b & 0x80) == 0x80;
            }

            /// <summary>
            /// Each flag adds a different single bit, so the sum equals a bitwise OR and stays
            /// within 0 to 0xFF; for example ChannelEdit and FreqShow set give 0x03, and Read(0x03)
            /// restores exactly those two.
            /// </summary>
            public byte ToByte()
            {
                return (byte)(
                    0x00
                    + (this.ChannelEdit ? 0x01 : 0x00)
                    + (this.FreqShow    ? 0x02 : 0x00)
                    + (this.Flag3       ? 0x04 : 0x00)
                    + (this.Flag4       ? 0x08 : 0x00)
                    + (this.Flag5       ? 0x10 : 0x00)
                    + (this.Flag6       ? 0x20 : 0x00)
                    + (this.Flag7       ? 0x40 : 0x00)
                    + (this.Flag8       ? 0x80 : 0x00)
                );
            }
        }
    }
}
