/*
 * Builds the request that starts a one-time write. It tells the terminal the data format version,
 * the data length, the data CRC and the baud rate, all packed into a 12-byte payload. The numbers
 * are written most significant byte first on a little-endian host. Length and checksum are set
 * only after the payload is filled.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 一次性写入cps数据的请求
    /// 下发数据长度和格式版本号给终端
    /// </summary>
    internal class TestWriteOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x201;

        /// <summary>
        /// CPS数格式版本
        /// </summary>
        public ushort CpsDataVersion { get; private set; }

        /// <summary>
        /// CPS数据长度
        /// </summary>
        public uint DataLength { get; private set; }

        /// <summary>
        /// CPS Crc校验码
        /// </summary>
        public byte[] CpsDataCrc { get; private set; }

        /// <summary>
        /// 串口波特率
        /// </summary>
        public int Boudrate { get; private set; }


        /// <summary>
        /// 构造数据
        /// </summary>
        /// <param name="cpsDataVersion"></param>
        /// <param name="dataLenght"></param>
        /// <param name="cpsDataCrc"></param>
        public TestWriteOneTimeRequest(ushort cpsDataVersion,uint dataLenght,byte[] cpsDataCrc,int boudrate):base()
        {
            CpsDataVersion = cpsDataVersion;
            DataLength = dataLenght;
            CpsDataCrc = cpsDataCrc;
            Boudrate = boudrate;


            // 2 bytes of version, 4 of length and 4 of baud rate leave exactly 2 for the CRC.
            // cpsDataCrc must be that size, because a MemoryStream over an existing array cannot
            // grow past 12 bytes.
            DataPayload = new byte[12];
            // The stream writes straight into DataPayload, so the array stays filled after the
            // writers are disposed.
            using (MemoryStream ms = new MemoryStream(DataPayload))
            {
                using (BinaryWriter bw = new BinaryWriter(ms))
                {
                    var bo = BitConverter.GetBytes(CpsDataVersion);
                    // Version 3 is written as 00 03 once reversed on a little-endian host.
                    Array.Reverse(bo);
                    bw.Write(bo);

                    bo = BitConverter.GetBytes(DataLength);
                    // A length of 0x1234 becomes 00 00 12 34.
                    Array.Reverse(bo);
                    bw.Write(bo);

                    // The CRC bytes are written unreversed, in the order the caller supplied.
                    bw.Write(CpsDataCrc);

                    bo = BitConverter.GetBytes(Boudrate);
                    Array.Reverse(bo);
                    bw.Write(bo);
                }
            }
            // A 12-byte payload always gives Length 18.
            Length = (byte)(6 + DataPayload.Length);
            CalCheckSum();
        }

        public override string ToString()
        {
            return "请求写入所有数据,下发数据长度和版本，CRC";
        }

    }
}
