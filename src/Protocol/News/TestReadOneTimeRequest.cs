/*
 * Builds the request that asks the terminal for the total data length, carrying the serial baud
 * rate as a four-byte payload. Length and checksum are set after the payload is in place.
 */
using System;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 一次性读取CPS数据长度的请求
    /// </summary>
    public class TestReadOneTimeRequest : UePacket
    {
        /// <summary>
        /// 协议Cmd值,结合IsRequest属性
        /// </summary>
        public override ushort Cmd => 0x01;

        /// <summary>
        /// 波特率
        /// </summary>
        public int Boudrate { get; private set; }

        /// <summary>
        /// 构造数据 
        /// </summary>
        /// <param name="boudrate">串口波特率</param>
        public TestReadOneTimeRequest(int boudrate):base()
        {
            Boudrate = boudrate;

            var boudrateBytes = BitConverter.GetBytes(Boudrate);
            // BitConverter uses host byte order; reversing gives most significant byte first on a
            // little-endian host, so 115200 (0x0001C200) is sent as 00 01 C2 00.
            Array.Reverse(boudrateBytes);
            DataPayload = boudrateBytes;
            // A four-byte int payload always gives Length 10.
            Length =(byte)(6+DataPayload.Length);

            CalCheckSum();
        }

        public override string ToString()
        {
            return "一次性读取所有数据长度请求";
        }
    }
}
