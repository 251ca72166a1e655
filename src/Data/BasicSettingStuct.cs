/*
 * Holds radio-wide settings and turns a subset of them into a flat little-endian byte image.
 * ToBytes creates a memory stream, hands a writer to W and returns the buffer. W can also be
 * called directly to append the same bytes to a larger stream. Only the fields W writes reach the
 * bytes; the other properties stay in memory as far as this code goes.
 */
using System.IO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// Properties default to zero, false or null, except Sq, which starts at 1. Nothing here checks
    /// ranges, so a byte property takes any value from 0 to 255.
    /// </summary>
    public class BasicSettingStuct
    {
        public string Name { get; set; }        
        public int RadioId { get; set; }        
        public bool PasswordEnable { get; set; }        
        public string Password { get; set; }
        public ushort TOT { get; set; }
        public ushort ChannelHoldTime { get; set; }
        public byte PowerSaveLevel { get; set; }
        public bool VA { get; set; }
        public byte VoxLevel { get; set; }
        public byte VoxEnable { get; set; }        
        public byte EmergenceChannel { get; set; }
        public byte ChannelDisplayMode { get; set; }
        public byte DualStandby { get; set; }
        public byte Reserve1 { get; set; }
        public byte Reserve2 { get; set; }
        public byte MicConfirmed { get; set; }
        public byte CampanderEnable { get; set; }
        public byte AESModeEnable { get; set; }
        public byte AESAuthenticateEnable { get; set; }
        public byte DebugMode { get; set; }
        public byte VoxUndetectTime { get; set; }
        public byte VoiceEncrpySwitch { get; set; }
        public byte KeyLockTime { get; set; }
        public byte KeyLockTypes { get; set; }
        public byte Language { get; set; }
        public byte SqLevel { get; set; }
        public bool VoiceRecordSwitch{get;set;}
        public bool VibrateSwitch{get;set;}
        public byte ChannelAccessRule {get; set; }
        public byte RemoteTone { get; set; }
        public ushort TailToneSwitch { get; set; }
        public byte Brightness { get; set; }
        public byte BackLightTime { get; set; }
        public byte KeyLock { get; set; }
        public int CallRangeMin { get; set; }
        public int CallRangeMax { get; set; }
        public int GCallRangeMin { get; set; }
        public ushort Tone { get; set; }
        public int GCallRangeMax { get; set; }
        public ushort Ta { get; set; }
        public ushort Tc { get; set; }
        public ushort TxTimeout { get; set; }
        public ushort CallTimeout { get; set; }
        public ushort Nd { get; set; }
        public ushort Ne { get; set; }
        public ushort Nr { get; set; }
        public ushort Npon { get; set; }
        public ushort NpOff { get; set; }
        public ushort Nwkp { get; set; }
        /// <summary>
        /// Starts at 1, so a fresh instance writes 1 for Sq unless it is changed.
        /// </summary>
        public byte Sq { get; set;}=1;
        public byte Vox { get; set; }
        public byte CallTone { get; set; }
        public byte MicAnalogGain { get; set; }
        public byte MicDigitalGain { get; set; }
        public bool KeyTone { get; set; }
        public byte UpChannelMode { get; set; }
        public byte DownChannelMode { get; set; }
        public ushort UpBootChannelNumber { get; set; }
        public ushort DownBootChannelNumber { get; set; }
        public byte ScanResetType { get; set; }
        public byte BootSplash { get; set; }
        public string BootSplashFirstLineDisplay { get; set; }
        public string BootSplashSecondLineDisplay { get; set; }
        public byte LedControl { get; set; }
        public byte BootPasswordLen { get; set; }
        public bool BootPasswordEnable { get; set; }
        public string BootPassword { get; set; }
        public bool LoneWorkSwitch { get; set; }
        public byte LoneWorkRemindTime { get; set; }
        public byte LoneWorkResponseTime { get; set; }
        public byte DMREncrpty { get; set; }

        /// <summary>
        /// Returns exactly the bytes W produces, which is 49 for the current field list.
        /// </summary>
        public byte[] ToBytes() 
        {
            using(MemoryStream ms = new MemoryStream())
            {
                using(BinaryWriter bw = new BinaryWriter(ms))
                {
                    // Disposing the writer flushes it and closes the memory stream.
                    // MemoryStream.ToArray still works on a closed stream, so the buffer is read
                    // afterwards.
                    W(bw);
                }
                return ms.ToArray();
            }
        }

        /// <summary>
        /// Writes 49 bytes in a fixed order that a reader must follow. First come five 32-bit ints:
        /// RadioId, then the two call ranges and the two group call ranges, 20 bytes in all. Next
        /// are eleven 16-bit values from Ta to Nwkp (22 bytes), then seven single bytes. Moving,
        /// adding or retyping a property here shifts every later offset.
        /// </summary>
        public void W(BinaryWriter w)
        {
            w.Write(RadioId);
            w.Write(CallRangeMin);
            w.Write(CallRangeMax);
            w.Write(GCallRangeMin);
            w.Write(GCallRangeMax);
            w.Write(Ta);
            w.Write(Tc);
            w.Write(TxTimeout);
            w.Write(CallTimeout);
            // ChannelHoldTime sits between CallTimeout and Nd in the image, not next to TOT as in
            // the property list.
            w.Write(ChannelHoldTime);
            w.Write(Nd);
            w.Write(Ne);
            w.Write(Nr);
            w.Write(Npon);
            w.Write(NpOff);
            w.Write(Nwkp);
            w.Write(Sq);
            // Digital gain comes before analog gain here, the reverse of the property order.
            w.Write(MicDigitalGain);
            w.Write(MicAnalogGain);
            w.Write(Vox);
            w.Write(CallTone);
            // Booleans take a whole byte, 1 for true and 0 for false, rather than a single bit.
            w.Write(VA?(byte)1:(byte)0);
            w.Write(KeyTone?(byte)1:(byte)0);
        }



    }
}
