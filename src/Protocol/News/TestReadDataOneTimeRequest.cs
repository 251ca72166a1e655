/*
 * Builds the request that asks the terminal for the full data block. It carries no payload, so
 * Length is 6.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 读取数据 
    /// 主机发送
    /// </summary>
    public class TestReadDataOneTimeRequest : UePacket
    {
        public override ushort Cmd => 0x101;

        /// <summary>
        /// 构造请求数据
        /// </summary>
        public TestReadDataOneTimeRequest() : base()
        {
            // 6 is the size with no data payload; the checksum is computed after it is set.
            Length = 6;
            CalCheckSum();
        }

        public override string ToString()
        {
            // This text also becomes a trip's DescribMsg, because UeRoundTrip copies
            // request.ToString().
            return "一次性读取所有数据内容";
        }
    }
}
