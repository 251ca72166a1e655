/*
 * Defines call-type codes and a fixed-layout channel record for native interop; the struct's field
 * order and sizes form a byte layout, so reordering, resizing or inserting a field shifts every
 * later offset.
 */
namespace Ralmevik.TELDAREL.Cps.DTO
{
    /// <summary>
    /// Each call type is one distinct high bit of a byte, and zero, the enum's default value, is
    /// Unknow.
    /// </summary>
    public enum PCallInfoType : byte
    {
        // 默认为全呼
        Unknow = 0x00,

        /// <summary>
        /// 全呼类型
        /// </summary>
        AllCall = 0x20,

        /// <summary>
        /// 单呼类型
        /// </summary>
        IndividualCall = 0x40,

        /// <summary>
        /// 组呼类型
        /// </summary>
        GroupCall = 0x80
    }

    /// <summary>
    /// With sequential layout and Pack 4, the four leading bytes fill offsets 0 to 3, the three
    /// uints sit at 4, 8 and 12, and the remaining bytes and the 8-byte key run from 16 to 37, so
    /// the marshaled size rounds up to 40.
    /// </summary>
    [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 4)]
    public struct ChannelInfoStruct
    {
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte ChanIndex;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte ChanType;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte Vox;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte Power;

        /// <summary>
        /// Frequencies and the default call are stored as unsigned 32-bit values, four bytes each,
        /// with no conversion applied in this struct.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
        public uint RxFreq;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
        public uint TxFreq;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U4)]
        public uint DefaultCall;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte ColorCode;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte TimeSlot;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte IsPoliteCall;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte EmrSys;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte Encry;

        /// <summary>
        /// The key is marshaled inline as exactly 8 bytes at offsets 21 to 28, not as a pointer, so
        /// the array should hold 8 bytes.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.ByValArray, SizeConst = 8)]
        public byte[] SecretKey;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte TypeWideNarrow;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte RxCtdcs;

        /// <summary>
        /// The two invert flags sit between RxCtdcs and TxCtdcs, so receive and transmit settings
        /// are not laid out symmetrically.
        /// </summary>
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte RxCtdcsInvert;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte TxCtdcsInvert;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte TxCtdcs;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte ScanEnable;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte ScanSelectList;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte TxContactsIdx;

        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public byte RxGrpListIdx;
    }
}
