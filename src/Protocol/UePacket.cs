using System;
using System.Collections.Generic;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// 协议包
    /// Frame: 0xAA, LEN (whole frame, 6 + payload), command (2 bytes, high byte first), payload,
    /// XOR check over LEN, command and payload, 0xBB. A reply sets 0x8000 in the command.
    /// </summary>
    public abstract class UePacket : IPacket
    {
        private byte _checkSum;

        /// <summary>
        /// 指令编码
        /// A request holds its command with the two bytes swapped (0x401 goes out as 01 04); a reply
        /// holds it as received (0x8104).
        /// </summary>
        public abstract ushort Cmd { get; }

        /// <summary>
        /// True for packets the host sends; replies override it.
        /// </summary>
        public virtual bool IsRequest => true;

        /// <summary>
        /// The command as sent, without the reply bit, so a request and its reply share it
        /// (0x401 and 0x8104 both give 0x0104).
        /// </summary>
        public virtual ushort RealCmd => IsRequest ? (ushort)((Cmd >> 8) | (Cmd << 8)) : (ushort)(Cmd & 0x7FFF);

        /// <summary>
        /// 包长度, the whole frame: 6 + payload.
        /// </summary>
        public byte Length { get; protected set; } = 6;

        /// <summary>
        /// 数据域
        /// </summary>
        public byte[] DataPayload { get; protected set; } = new byte[0];

        /// <summary>
        /// Computes the XOR check from the current Length, command and payload.
        /// </summary>
        public void CalCheckSum()
        {
            var cmd = FrameCmd;
            var sum = (byte)(Length ^ (cmd >> 8) ^ (cmd & 0xFF));
            foreach (var b in DataPayload)
            {
                sum ^= b;
            }
            _checkSum = sum;
        }

        /// <summary>
        /// The frame, with the check last computed by CalCheckSum.
        /// </summary>
        public byte[] ToBytes()
        {
            var bytes = new byte[Length];
            bytes[0] = 0xAA;
            bytes[1] = Length;
            bytes[2] = (byte)(FrameCmd >> 8);
            bytes[3] = (byte)FrameCmd;
            Array.Copy(DataPayload, 0, bytes, 4, DataPayload.Length);
            bytes[Length - 2] = _checkSum;
            bytes[Length - 1] = 0xBB;
            return bytes;
        }

        private ushort FrameCmd => IsRequest ? RealCmd : (ushort)(RealCmd | 0x8000);

        /// <summary>
        /// Check of the whole CPS data block, high byte first: CRC-16/CCITT-FALSE (poly 0x1021, start 0xFFFF), as the radio's own check is not known.
        /// </summary>
        public static byte[] CrcEx(IList<byte> data)
        {
            ushort crc = 0xFFFF;
            foreach (var b in data)
            {
                crc ^= (ushort)(b << 8);
                for (int i = 0; i < 8; i++)
                {
                    crc = (crc & 0x8000) != 0 ? (ushort)((crc << 1) ^ 0x1021) : (ushort)(crc << 1);
                }
            }
            return new byte[] { (byte)(crc >> 8), (byte)crc };
        }
    }
}
