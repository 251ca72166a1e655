/*
 * Holds a fixed 16-byte block of DMR settings: thirteen single-byte values, one byte of packed
 * flags and two trailing bytes. R and W walk the same field order, so a field added to one must be
 * added at the same place in the other. EncDecBitValue unpacks the flag byte into eight booleans
 * and packs them back.
 */
using System;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Data
{
    class ModuleDataDMRSetting : ModuleData
    {
        public override string ShortName => "DR";

        public override byte Index => 0x0D;


        public ushort SIZE_WHOLE { get; private set; }

        public byte HoldTime { get; set; }
        public byte RemoteDuration { get; set; }
        public byte ActiveWait { get; set; }
        public byte ActiveResend { get; set; }
        public byte PreSendCount { get; set; }
        public byte RadioKillEnc { get; set; }
        public byte RadioActiveEnc { get; set; }
        public byte RadioCheckEnc { get; set; }

        public byte RadioKillDec { get; set; }
        public byte RadioActiveDec { get; set; }
        public byte RadioCheckDec { get; set; }

        public byte MsgTransfFormat { get; set; }
        public byte VioceHeadNum { get; set; }
        public EncDecBitValue EncDec { get; set; }

        /// <summary>
        /// Two trailing bytes kept as read; W writes them back unchanged, so R must have set them
        /// before W runs.
        /// </summary>
        public byte[] R4 { get; set; }


        public ModuleDataDMRSetting(DataLayoutModuleInfo dmi) : base(dmi)
        {
            // Created here so that R and W can use it directly.
            this.EncDec = new EncDecBitValue();
        }


        protected override void ParserParamBytes(BinaryReader r)
        {
            this.SIZE_WHOLE = r.ReadUInt16();
        }

        /// <summary>
        /// Reads 16 bytes: the thirteen single bytes in declaration order, then the flag byte, then
        /// the two R4 bytes.
        /// </summary>
        public override void R(BinaryReader r)
        {
            this.HoldTime = r.ReadByte();
            this.RemoteDuration = r.ReadByte();
            this.ActiveWait = r.ReadByte();
            this.ActiveResend = r.ReadByte();
            this.PreSendCount = r.ReadByte();
            this.RadioKillEnc = r.ReadByte();
            this.RadioActiveEnc = r.ReadByte();
            this.RadioCheckEnc = r.ReadByte();

            this.RadioKillDec = r.ReadByte();
            this.RadioActiveDec = r.ReadByte();
            this.RadioCheckDec = r.ReadByte();
            this.MsgTransfFormat = r.ReadByte();
            this.VioceHeadNum = r.ReadByte();
            this.EncDec.Read(r.ReadByte());
            this.R4 = r.ReadBytes(2);
        }

        /// <summary>
        /// Writes the same 16 bytes in the same order as R, with EncDec repacked from its booleans.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            w.Write(HoldTime);
            w.Write(RemoteDuration);

            w.Write(ActiveWait);
            w.Write(ActiveResend);

            w.Write(PreSendCount);
            w.Write(RadioKillEnc);

            w.Write(RadioActiveEnc);
            w.Write(RadioCheckEnc);
            w.Write(RadioKillDec);
            w.Write(RadioActiveDec);
            w.Write(RadioCheckDec);
            w.Write(MsgTransfFormat);

            w.Write(VioceHeadNum);
            w.Write(EncDec.ToByte());
            w.Write(R4);
        }

        /// <summary>
        /// Maps one byte to eight flags, from bit 0 (CallAlertEnc) up to bit 7 (Byte8).
        /// </summary>
        public class EncDecBitValue
        {
            public bool CallAlertEnc { get; set; }

            public bool CallAlertDec { get; set; }

            public bool RemoMonitorEnc { get; set; }
            public bool RemoMonitorDec { get; set; }
            public bool Byte5 { get; set; }
            public bool Byte6 { get; set; }
            public bool Byte7 { get; set; }
            public bool Byte8 { get; set; }

            /// <summary>
            /// Each flag tests one bit; for example, 0x05 sets CallAlertEnc and RemoMonitorEnc and
            /// clears the rest.
            /// </summary>
            public void Read(byte b)
            {
                CallAlertEnc = ((b & 0x01) == 0x01);
                CallAlertDec = ((b & 0x02) == 0x02);
                RemoMonitorEnc = ((b & 0x04) == 0x04);
                RemoMonitorDec = ((b & 0x08) == 0x08);
                Byte5 = ((b & 0x10) == 0x10);
                Byte6 = ((b & 0x20) == 0x20);
                Byte7 = ((b & 0x40) == 0x40);
                Byte8 = ((b & 0x80) == 0x80);
            }

            public byte ToByte()
            {
                // Each flag adds a distinct power of two, so the sum equals a bitwise OR and stays
                // within 0 to 255; packing after Read(b) returns b for any b.
                return (byte)(0x00
                            + (CallAlertEnc ? 0x01 : 0x00)
                            + (CallAlertDec ? 0x02 : 0x00)
                            + (RemoMonitorEnc ? 0x04 : 0x00)
                            + (RemoMonitorDec ? 0x08 : 0x00)
                            + (Byte5 ? 0x10 : 0x00)
                            + (Byte6 ? 0x20 : 0x00)
                            + (Byte7 ? 0x40 : 0x00)
                            + (Byte8 ? 0x80 : 0x00)
                            );
            }
        }

    }
}
