/*
 * Reads and writes the VFO block of a binary layout: a parameter header, then a fixed run of VFO
 * records, then one name per record. ParserParamBytes pulls the name size and related values out
 * of the header. R fills VFOInfoList with two records read field by field and then reads each
 * name; W writes the list back in the same order. VFOInfo carries one record, with its own
 * bit-flag byte and the encryption-flag class borrowed from ChannelData.
 */
using System.Collections.Generic;
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ModuleDataVFO:ModuleData
    {
        /// <summary>
        /// Fixed short name for this block kind.
        /// </summary>
        public override string ShortName
        {
            get
            {
                return "VF";
            }
        } 

        /// <summary>
        /// Every instance reports 18, whatever layout info is passed to the constructor.
        /// </summary>
        public override byte Index
        {
            get
            {
                return 18;
            }
        }
       
        /// <summary>
        /// Filled by R and started empty by the constructor. W writes whatever entries it holds.
        /// </summary>
        public List<VFOInfo> VFOInfoList { get; private set; }
        public byte VFO_LEN_NAME { get; private set; }        
        public ushort SIZE_OF_VFO_NAME { get; private set; }
        public ushort SIZE_OF_VFO_INFORMATION { get; private set; }

        /// <summary>
        /// Only the list is created here; the size properties stay 0 until ParserParamBytes runs.
        /// </summary>
        public ModuleDataVFO(DataLayoutModuleInfo dmi) : base(dmi)
        {   
            VFOInfoList = new List<VFOInfo>();
        }

        /// <summary>
        /// Consumes 12 header bytes: two skipped, the name length byte, one skipped, two
        /// little-endian ushorts for the information and name sizes, then four skipped. Every read
        /// must stay, since the skipped bytes keep the later fields at their offsets.
        /// </summary>
        protected override void ParserParamBytes(BinaryReader r)
        {
            r.ReadByte();r.ReadByte();
            VFO_LEN_NAME = r.ReadByte();r.ReadByte();
            SIZE_OF_VFO_INFORMATION = r.ReadUInt16();
            SIZE_OF_VFO_NAME = r.ReadUInt16();
            r.ReadByte();r.ReadByte();r.ReadByte();r.ReadByte();
        }
      
        /// <summary>
        /// Reads exactly two records of 52 bytes each (104 bytes), then two names of
        /// SIZE_OF_VFO_NAME bytes each. With a name size of 16, for example, the call consumes 136
        /// bytes. Records are appended to VFOInfoList.
        /// </summary>
        public override void R(BinaryReader r)
        {         
            for(int i = 0;i<2;i++)
            {
                VFOInfo vI = new VFOInfo();
                vI.Reserved0 = r.ReadByte();
                vI.Reserved1 = r.ReadByte();
                vI.Type = r.ReadByte();
                vI.Power = r.ReadByte();
                vI.RxFreq = r.ReadUInt32();
                vI.TxFreq = r.ReadUInt32();
                vI.TxContactsIndex = r.ReadUInt16();
                vI.PttStrategy = r.ReadByte();
                vI.NSCambler = r.ReadByte();
                vI.CC = r.ReadByte();
                vI.Slot = r.ReadByte();
                vI.Polite = r.ReadByte();
                vI.EnhanceEncryption = r.ReadByte();
                vI.SecretIndex = r.ReadByte();
                // One byte unpacked into eight flags. Its position after SecretIndex and before
                // SignalType differs from the property order in VFOInfo.
                vI.BValues1.Read(r.ReadByte());                
                vI.SignalType = r.ReadByte();
                vI.Roaming = r.ReadByte();
                vI.EmergencySys = r.ReadByte();
                vI.AnalogBandWidth = r.ReadByte();
                vI.ScanEnable = r.ReadByte();
                vI.ScanSelectList = r.ReadByte();
                vI.AnalogRxCtdcs = r.ReadUInt16();
                vI.AnalogRxCtdcsType = r.ReadByte();
                vI.AnalogRxDcsInvert = r.ReadByte();
                vI.AnalogTxCtdcs = r.ReadUInt16();
                vI.AnalogTxCtdcsType = r.ReadByte();
                vI.AnalogTxDcsInvert = r.ReadByte();
                vI.AnalogTxCtcPara1 = r.ReadUInt16();
                vI.AnalogTxCtcPara2 = r.ReadUInt16();
                vI.PttIdIdx = r.ReadByte();
                vI.Reserved = r.ReadByte();
                vI.RxGroupListIndex = r.ReadUInt16();
                vI.OffsetDir = r.ReadByte();
                vI.Step = r.ReadByte();
                // Goes through ChannelData.BitValuesEncrypt, so only the low five bits of this
                // byte carry through to W.
                vI.BitEncrypt.Read(r.ReadByte());                
                vI.LoneWork = r.ReadByte();
                // Last field of a record. The next read is the first byte of the following record
                // or, after the second record, the start of the name block.
                vI.OffsetFrequenry = r.ReadUInt32();

                VFOInfoList.Add(vI);
            }

            // Names follow all records rather than sitting inside each one, so this second pass
            // must come after the loop above.
            foreach(var vI in VFOInfoList)
            {
                // Reads with the width taken from the header, so SIZE_OF_VFO_NAME must be parsed
                // before R runs.
                vI.VFOName =  BinaryStreamEx.ReadStringGBK(r,SIZE_OF_VFO_NAME,true);
            }            
        }



        /// <summary>
        /// Mirrors R field for field and in the same two-pass order, so a record that is read and
        /// written back keeps its offsets. Any change to one method must be made in the other as
        /// well. It writes one record per list entry, so the output length follows the list count.
        /// </summary>
        public override void W(BinaryWriter w)
        {
            var l = VFOInfoList;

            foreach(var vI in l)
            {
                w.Write(vI.Reserved0);
                w.Write(vI.Reserved1);
                w.Write(vI.Type);
                w.Write(vI.Power);
                w.Write(vI.RxFreq);
                w.Write(vI.TxFreq);
                w.Write(vI.TxContactsIndex);
                w.Write(vI.PttStrategy);
                w.Write(vI.NSCambler);
                w.Write(vI.CC);
                w.Write(vI.Slot);
                w.Write(vI.Polite);
                w.Write(vI.EnhanceEncryption);
                w.Write(vI.SecretIndex);
                w.Write(vI.BValues1.ToByte());                
                w.Write(vI.SignalType);
                w.Write(vI.Roaming);
                w.Write(vI.EmergencySys);
                w.Write(vI.AnalogBandWidth);
                w.Write(vI.ScanEnable);
                w.Write(vI.ScanSelectList);
                w.Write(vI.AnalogRxCtdcs);
                w.Write(vI.AnalogRxCtdcsType);
                w.Write(vI.AnalogRxDcsInvert);
                w.Write(vI.AnalogTxCtdcs);
                w.Write(vI.AnalogTxCtdcsType);
                w.Write(vI.AnalogTxDcsInvert);
                w.Write(vI.AnalogTxCtcPara1);
                w.Write(vI.AnalogTxCtcPara2);
                w.Write(vI.PttIdIdx);
                w.Write(vI.Reserved);
                w.Write(vI.RxGroupListIndex);
                w.Write(vI.OffsetDir);
                w.Write(vI.Step);
                // A byte read with bits above 0x10 set comes back without them; e.g. 0x3F is
                // written as 0x1F.
                w.Write(vI.BitEncrypt.ToByte());                
                w.Write(vI.LoneWork);
                w.Write(vI.OffsetFrequenry);
            }

            foreach(var vI in l)
            {
                // Uses the name size from the header; if no header has been parsed,
                // SIZE_OF_VFO_NAME is still 0.
                BinaryStreamEx.WriteStringGBKWithMaxLength(w,vI.VFOName,SIZE_OF_VFO_NAME);
            }

        }   
                  
    }

    /// <summary>
    /// Holds one VFO record as R and W lay it out, plus its name. Available, Talk and
    /// Reserved2Bytes are not read or written by ModuleDataVFO.
    /// </summary>
    public class VFOInfo
    {
        public byte Reserved0 { get; set; }
        public byte Reserved1 { get; set; }
        public byte OffsetDir { get; set; }
        public byte Step { get; set; }

        public byte Type { get; set; }        
        public byte Power { get; set; }
        public uint RxFreq { get; set; }
        public uint TxFreq { get; set; }        
        public ushort TxContactsIndex { get; set; }
        public byte PttStrategy { get; set; }
        public byte NSCambler { get; set; }
        public byte CC { get; set; }
        public byte Slot { get; set; }
        public byte Polite { get; set; }
        public byte EnhanceEncryption { get; set; }
        public byte SecretIndex { get; set; }
        public BitValues1 BValues1 { get; set; }
        public byte EmergencySys { get; set; }
        public byte AnalogBandWidth { get; set; }
        public byte ScanEnable { get; set; }
        public byte ScanSelectList { get; set; }
        public ushort AnalogRxCtdcs { get; set; }
       
        public byte AnalogRxCtdcsType { get; set; }
        public byte AnalogRxDcsInvert { get; set; }
        public ushort AnalogTxCtdcs { get; set; }
        public byte AnalogTxCtdcsType { get; set; }
        public byte AnalogTxDcsInvert { get; set; }
        public ushort AnalogTxCtcPara1 { get; set; }

        public ushort AnalogTxCtcPara2 { get; set; }

        public byte PttIdIdx { get; set; }        
        public byte Reserved { get; set; }
        public byte SignalType { get; set; }
        public ushort RxGroupListIndex { get; set; }
        public byte Roaming { get; set; }
        public byte Talk { get; set; }
        public byte LoneWork { get; set; }
        public uint OffsetFrequenry { get; set; }

        public string VFOName { get; set; }
      
        public byte[] Reserved2Bytes { get; set; }     
        public ChannelData.BitValuesEncrypt BitEncrypt { get; set; }

        public bool Available { get; set; }
       

        /// <summary>
        /// Creating the flag objects here lets R call Read on them without null checks.
        /// </summary>
        public VFOInfo()
        {
            Reserved2Bytes = new byte[2];        
            BValues1 = new BitValues1();
            BitEncrypt = new ChannelData.BitValuesEncrypt();
        }

        /// <summary>
        /// The copy gets a new Reserved2Bytes array and a new BValues1 filled by a byte round trip.
        /// SignalType is set to 0, and properties not listed in the initializer keep their
        /// defaults.
        /// </summary>
        public VFOInfo DeepClone()
        {
            var c = new VFOInfo()
            {
                OffsetDir = OffsetDir,
                Step = Step,
                Type = Type,
                Power = this.Power,
                RxFreq = this.RxFreq,
                TxFreq = this.TxFreq,
                TxContactsIndex = this.TxContactsIndex,
                NSCambler = this.NSCambler,
                CC = this.CC,
                Slot = this.Slot,
                Polite = this.Polite,
                EnhanceEncryption = this.EnhanceEncryption,
                SecretIndex = this.SecretIndex,
                SignalType = 0,
                EmergencySys = this.EmergencySys,
                AnalogBandWidth = this.AnalogBandWidth,
                ScanEnable = this.ScanEnable,
                ScanSelectList = this.ScanSelectList,
                AnalogRxCtdcs = this.AnalogRxCtdcs,
                AnalogRxCtdcsType = this.AnalogRxCtdcsType,
                AnalogRxDcsInvert = this.AnalogRxDcsInvert,
                AnalogTxCtdcs = this.AnalogTxCtdcs,
                AnalogTxCtdcsType = this.AnalogTxCtdcsType,
                AnalogTxDcsInvert = this.AnalogTxDcsInvert,
                AnalogTxCtcPara1 = this.AnalogTxCtcPara1,
                AnalogTxCtcPara2 = this.AnalogTxCtcPara2,
                PttIdIdx = this.PttIdIdx,
                Reserved = this.Reserved,
                RxGroupListIndex = RxGroupListIndex,
                Available = Available,
                OffsetFrequenry = this.OffsetFrequenry
            };
            System.Array.Copy(Reserved2Bytes,c.Reserved2Bytes,2);

            c.BValues1.Read(BValues1.ToByte());         
                       
            return c;
        }

        public override string ToString()
        {
            // Every VFO entry shows the same text, unlike ChannelData, which shows its index and
            // name.
            return "VFO";
        }

        /// <summary>
        /// Same bit layout as ChannelData.BitValues1, with the top two bits named Flag7 and Flag8.
        /// All eight bits are mapped, so this byte round-trips unchanged.
        /// </summary>
        public class BitValues1
        {
            public bool PrivateConfirmed { get; set; }
           
            public bool DirectTDMA { get; set; }
           
            public bool AESAuth { get; set; }
           
            public bool MicConfirmed { get; set; }
           
            public bool AutoRoaming { get; set; }
           
            public bool AESMode { get; set; }
           
            public bool Flag7 { get; set; }
           
            public bool Flag8 { get; set; }
           

            /// <summary>
            /// E.g. 0xC1 sets PrivateConfirmed, Flag7 and Flag8 and clears the rest.
            /// </summary>
            public void Read(byte b)
            {
                PrivateConfirmed = ((b & 0x01) == 0x01);
                DirectTDMA = ((b & 0x02) == 0x02);
                AESAuth = ((b & 0x04) == 0x04);
                MicConfirmed = ((b & 0x08) == 0x08);
                AutoRoaming = ((b & 0x10) == 0x10);
                AESMode = ((b & 0x20) == 0x20);
                Flag7 = ((b & 0x40) == 0x40);
                Flag8 = ((b & 0x80) == 0x80);
            }

            public byte ToByte()
            {
                // The masks are distinct powers of two, so the sum is the bitwise OR of the set
                // flags.
                return (byte)(0 +
                    (PrivateConfirmed ? 0x01 : 0) +
                    (DirectTDMA ? 0x02 : 0) +
                    (AESAuth ? 0x04 : 0) +
                    (MicConfirmed ? 0x08 : 0) +
                    (AutoRoaming ? 0x10 : 0) +
                    (AESMode ? 0x20 : 0) +
                    (Flag7 ? 0x40 : 0) +
                    (Flag8 ? 0x80 : 0));
            }
        }

    }  
}
