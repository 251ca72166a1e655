/*
 * Pairs a write-start request with the CPS data to be written, keeping the base round-trip
 * behaviour for reply handling.
 */
using Ralmevik.TELDAREL.Cps.Protocol.News;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    /// <summary>
    /// 一次性请求写数据的流程
    /// 从获取写数据长度开始，到写数据完成结束
    /// </summary>
    internal class TestWriteOneTimeTrip : UeRoundTrip
    {
        /// <summary>
        /// 要写入的cps文件数据
        /// </summary>
        public byte[] CpsData { get;}

        public TestWriteOneTimeTrip(TestWriteOneTimeRequest request, byte[] cpsData) : base(request)
        {
            // Keeps the caller's array reference, not a copy.
            CpsData = cpsData;
        }
    }
}
