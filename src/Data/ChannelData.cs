/*
 * Models one channel entry and copies it without sharing mutable parts. Two nested flag classes
 * each map a single byte to named booleans, one bit per flag, and pack them back again. DeepClone
 * uses that byte round trip to give the copy its own flag objects. Plain values are assigned
 * directly, and the two-byte reserved array is copied into a new array. The constructor creates
 * the array and both flag objects, so a new instance can take Read calls at once.
 */
using System;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ChannelData
    {
        public ushort Index { get; set; }
        public string Name { get; set; }
        public byte Type { get; set; }        
        public byte Power { get; set; }
        public uint RxFreq { get; set; }
        public uint TxFreq { get; set; }        
        public ushort TxContactsIndex { get; set; }
        public byte PttStrategy { get; set; }
        public byte SignalType { get; set; }
        public byte NScambler { get; set; }
        public byte CC { get; set; }
        public byte Slot { get; set; }
        public byte Polite { get; set; }
        public byte EnhanceEncryption { get; set; }
        public byte SecretIndex { get; set; }
        public byte[] Reserved2Bytes { get; set; } 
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
        public ushort RxGroupListIndex { get; set; }
        public byte Roaming { get; set; }
        public byte OffsetDir { get; set; }
        public byte Step { get; set; }
        public byte Talk { get; set; }
        public byte LoneWork { get; set; }
        public uint OffsetFrequenry { get; set; }

        public bool Available { get; set; }
       

        /// <summary>
        /// Allocating here means BValues1, BitEncrypt and Reserved2Bytes are non-null right after
        /// construction; DeepClone and any Read on the flags rely on that.
        /// </summary>
        public ChannelData()
        {
            Reserved2Bytes = new byte[2];        
            BValues1 = new BitValues1();
            BitEncrypt = new BitValuesEncrypt();
        }

        /// <summary>
        /// The result shares no arrays or flag objects with this instance. Name is an immutable
        /// string, so sharing it has no effect. A newly added property must be added here too, or
        /// the copy keeps its default.
        /// </summary>
        public ChannelData DeepClone()
        {
            var c = new ChannelData()
            {
                Index = Index,
                Name = Name,
                Type = Type,
                Power = this.Power,
                RxFreq = this.RxFreq,
                TxFreq = this.TxFreq,
                TxContactsIndex = this.TxContactsIndex,
                PttStrategy = this.PttStrategy,
                SignalType = this.SignalType,
                NScambler = this.NScambler,
                CC = this.CC,
                Slot = this.Slot,
                Polite = this.Polite,
                EnhanceEncryption = this.EnhanceEncryption,
                SecretIndex = this.SecretIndex,
                Reserved2Bytes = new byte[2],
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
                Roaming = this.Roaming,
                OffsetDir = this.OffsetDir,
                Step = this.Step,
                Talk = this.Talk,
                LoneWork = this.LoneWork,
                OffsetFrequenry = this.OffsetFrequenry,
                Available = Available,
            };
            // Copies two bytes into the clone's new array. Array.Copy throws if this instance's
            // Reserved2Bytes was replaced by a shorter array, and bytes past the second are not
            // copied.
            System.Array.Copy(Reserved2Bytes,c.Reserved2Bytes,2);

            // Packing to a byte and unpacking into the clone's own objects copies every mapped
            // flag while keeping the two instances independent.
            c.BValues1.Read(BValues1.ToByte());         
            c.BitEncrypt.Read(BitEncrypt.ToByte());
                       
            return c;
        }

        public override string ToString()
        {
            // Gives, e.g., "[3]Ch1" for Index 3 and Name "Ch1".
            return string.Format("[{0}]{1}",Index,Name);
        }

        /// <summary>
        /// Bit 0x01 is the lowest. Each of the eight bits has a property, so Read followed by
        /// ToByte returns the same byte.
        /// </summary>
        public class BitValues1
        {
            public bool PrivateConfirmed { get; set; }
           
            public bool DirectTDMA { get; set; }
           
            public bool AESAuth { get; set; }
           
            public bool MicConfirmed { get; set; }
           
            public bool AutoRoaming { get; set; }
           
            public bool AESMode { get; set; }
           
            public bool TalkState { get; set; }
           
            public bool TalkCtrl { get; set; }

            /// <summary>
            /// Each flag is set from one mask; e.g. 0x21 sets PrivateConfirmed and AESMode and
            /// clears the other six.
            /// </summary>
            public void Read(byte b)
            {
                PrivateConfirmed = ((b & 0x01) == 0x01);
                DirectTDMA = ((b & 0x02) == 0x02);
                AESAuth = ((b & 0x04) == 0x04);
                MicConfirmed = ((b & 0x08) == 0x08);
                AutoRoaming = ((b & 0x10) == 0x10);
                AESMode = ((b & 0x20) == 0x20);
                TalkState = ((b & 0x40) == 0x40);
                TalkCtrl = ((b & 0x80) == 0x80);
            }

            public byte ToByte()
            {
                // The masks are distinct powers of two, so adding them equals OR-ing them, and the
                // sum never exceeds 0xFF.
                return (byte)(0 +
                    (PrivateConfirmed ? 0x01 : 0) +
                    (DirectTDMA ? 0x02 : 0) +
                    (AESAuth ? 0x04 : 0) +
                    (MicConfirmed ? 0x08 : 0) +
                    (AutoRoaming ? 0x10 : 0) +
                    (AESMode ? 0x20 : 0) +
                    (TalkState ? 0x40 : 0) +
                    (TalkCtrl ? 0x80 : 0));
            }
        }

        /// <summary>
        /// Only the low five bits are mapped. Read drops bits 0x20, 0x40 and 0x80, so a round trip
        /// of 0xEA gives 0x0A.
        /// </summary>
        public class BitValuesEncrypt
        {
            public bool MultiKeyDecryption { get; set; }
           
            public bool EnhancedEncrypt { get; set; }
           
            public bool DataEncrypt { get; set; }
           
            public bool EncryptEnable { get; set; }
           
            public bool RandomEncryption { get; set; }
           

            /// <summary>
            /// For 0x0A this sets EnhancedEncrypt and EncryptEnable and clears the other three.
            /// </summary>
            public void Read(byte b)
            {
                MultiKeyDecryption = ((b & 0x01) == 0x01);
                EnhancedEncrypt = ((b & 0x02) == 0x02);
                DataEncrypt = ((b & 0x04) == 0x04);
                EncryptEnable = ((b & 0x08) == 0x08);
                RandomEncryption = ((b & 0x10) == 0x10);                
            }

            /// <summary>
            /// The result is at most 0x1F, since only five masks are summed.
            /// </summary>
            public byte ToByte()
            {
                return (byte)(0 +
                    (MultiKeyDecryption ? 0x01 : 0) +
                    (EnhancedEncrypt ? 0x02 : 0) +
                    (DataEncrypt ? 0x04 : 0) +
                    (EncryptEnable ? 0x08 : 0) +
                    (RandomEncryption ? 0x10 : 0));
            }
        }

        /// <summary>
        /// Set in the constructor even though it is declared last. DeepClone copies it by the same
        /// byte round trip as BValues1.
        /// </summary>
        public BitValuesEncrypt BitEncrypt { get; set; }
    }    
}
