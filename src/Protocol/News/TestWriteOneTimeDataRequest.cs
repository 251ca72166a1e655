/*
 * Carries the whole CPS data body for a write trip. The packet keeps Length 6 and no payload, and
 * the bytes sit in Data, which WriteCpsDataOneTimeTirp streams directly.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 直接写入数据
    /// </summary>
    internal class TestWriteOneTimeDataRequest : UePacket
    {
        public override ushort Cmd => 0x301;

        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] Data { get; }

        /// <summary>
        /// 构造数据请求双向传输，不同于data write
        /// </summary>
        public TestWriteOneTimeDataRequest(byte[] data) :base()
        {
            //包大小为6字节固定,里面的数据去掉
            Length = 6;
            // Stores the caller's array reference, so later changes to that array show in what is
            // sent.
            Data = data;
        }

        /// <summary>
        /// Also used as the trip's DescribMsg through UeRoundTrip.
        /// </summary>
        public override string ToString()
        {
            return "请求一次性写入CPS数据体";
        }
    }
}
