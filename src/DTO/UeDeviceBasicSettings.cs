/*
 * Basic radio settings with a binary round trip. W and R handle only part of the properties, in
 * one fixed order: five Int32 values, eleven UInt16 timers, five bytes and two boolean bytes, 49
 * bytes in all. Name, Password, TOT, the power, VOX and squelch-level settings and the other
 * switches are not serialized. R must read in exactly the order W writes, so a change to one needs
 * the same change in the other.
 */
using System;
using System.IO;
using System.Linq;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class UeDeviceBasicSettings
    {
        public string Name { get; set; }

        public int RadioId { get; set; }

        public string Password { get; set; }

        public UInt16 TOT { get; set; }

        public UInt16 ChannelHoldTime { get; set; }

        public Byte PowerSaveLevel { get; set; }

        public bool VA { get; set; }

        public Byte VoxLevel { get; set; }

        public Byte EmergenceChannel { get; set; }

        public int Resrved { get; set; }

        public Byte Language { get; set; }


        public Byte SqLevel { get; set; }

        public Boolean VoiceRecordSwitch { get; set; }

        public Boolean VibrateSwitch { get; set; }

        public Byte ChannelAccessRule { get; set; }

        public bool TailToneSwitch { get; set; }


        public int CallRangeMin { get; set; }

        public int CallRangeMax { get; set; }

        public int GCallRangeMin { get; set; }

        public int GCallRangeMax { get; set; }

        public UInt16 Ta { get; set; }

        public UInt16 Tc { get; set; }

        public UInt16 TxTimeout { get; set; }

        public UInt16 CallTimeout { get; set; }

        /// <summary>
        /// 接收静噪延时
        /// </summary>
        public UInt16 Nd { get; set; }

        /// <summary>
        /// 发射静噪延时
        /// </summary>
        public UInt16 Ne { get; set; }

        /// <summary>
        /// 噪声滤波器的噪声静噪延时
        /// </summary>
        public UInt16 Nr { get; set; }

        /// <summary>
        /// 导频音静噪开门延时。有导频音的限塑机型选该项进入设置导频音静噪开门延时。
        /// </summary>
        public UInt16 Npon { get; set; }

        /// <summary>
        /// 导频音静噪关门延时。有导频音的限塑机型选该项进入设置导频音静噪关门延时。
        /// </summary>
        public UInt16 NpOff { get; set; }

        /// <summary>
        /// 唤醒停留时间。
        /// </summary>
        public UInt16 Nwkp { get; set; }

        /// <summary>
        /// 接收静噪音量 ,1 ~ 6档 固定值 1
        /// </summary>
        public Byte Sq { get; set; } = 1;

        public Byte Vox { get; set; }

        public Byte CallTone { get; set; }

        public Byte MicAnalogGain { get; set; }

        public Byte MicDigitalGain { get; set; }

        public Boolean KeyTone { get; set; }

        public Boolean VoiceAnnouncement { get; set; }



        /// <summary>
        /// The writer is disposed before ToArray, so all bytes are flushed; a MemoryStream still
        /// allows ToArray once closed.
        /// </summary>
        public Byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var w = new BinaryWriter(ms))
                {
                    this.W(w);
                }
                return ms.ToArray();
            }
        }

        public void W(BinaryWriter w)
        {
            // Values are written little-endian by BinaryWriter: RadioId first, then the four call
            // range limits.
            w.Write(RadioId);
            w.Write(CallRangeMin);
            w.Write(CallRangeMax);

            w.Write(GCallRangeMin);
            w.Write(GCallRangeMax);

            // These eleven 2-byte values must stay in this order to match R.
            w.Write(this.Ta);
            w.Write(this.Tc);
            w.Write(this.TxTimeout);
            w.Write(this.CallTimeout);
            w.Write(this.ChannelHoldTime);
            w.Write(this.Nd);
            w.Write(this.Ne);
            w.Write(this.Nr);
            w.Write(this.Npon);
            w.Write(this.NpOff);
            w.Write(this.Nwkp);

            // Digital gain is written before analog gain, the reverse of their declaration order,
            // and R matches this.
            w.Write(this.Sq);
            w.Write(this.MicDigitalGain);
            w.Write(this.MicAnalogGain);

            w.Write(this.Vox);
            w.Write(this.CallTone);

            // Booleans are stored as single bytes, 1 for true and 0 for false.
            w.Write(this.VoiceAnnouncement ? (byte)1 : (byte)0);
            w.Write(this.KeyTone ? (byte)1 : (byte)0);
        }

        public void R(BinaryReader r)
        {
            // Throws EndOfStreamException if fewer than 49 bytes remain.
            RadioId = r.ReadInt32();
            CallRangeMin = r.ReadInt32();
            CallRangeMax = r.ReadInt32();
            GCallRangeMin = r.ReadInt32();
            GCallRangeMax = r.ReadInt32();

            this.Ta = r.ReadUInt16();
            this.Tc = r.ReadUInt16();
            this.TxTimeout = r.ReadUInt16();
            this.CallTimeout = r.ReadUInt16();
            this.ChannelHoldTime = r.ReadUInt16();
            this.Nd = r.ReadUInt16();
            this.Ne = r.ReadUInt16();
            this.Nr = r.ReadUInt16();
            this.Npon = r.ReadUInt16();
            this.NpOff = r.ReadUInt16();
            this.Nwkp = r.ReadUInt16();

            this.Sq = r.ReadByte();
            this.MicDigitalGain = r.ReadByte();
            this.MicAnalogGain = r.ReadByte();

            this.Vox = r.ReadByte();
            this.CallTone = r.ReadByte();

            // Only exactly 1 reads as true; 2, for example, reads as false.
            this.VoiceAnnouncement = (r.ReadByte() == 1);
            this.KeyTone = (r.ReadByte() == 1);

        }
    }
}
