using Ralmevik.TELDAREL.Cps.Protocol.News;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    /// <summary>
    /// 读取数据回复
    /// One chunk of the CPS data block, which the radio streams unframed after the read-header reply.
    /// </summary>
    public class ReadCpsDataReply : ReplyBase
    {
        /// <summary>
        /// RealCmd 0x0101, the same as TestReadDataOneTimeRequest's.
        /// </summary>
        public override ushort Cmd => 0x8101;

        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] DataBytes { get; private set; }

        public ReadCpsDataReply(byte[] dataBytes) : base(TestReadDataOneTimeReply.HeaderBytes)
        {
            // Built from the fixed read-data header, as TestReadDataOneTimeReply is, since the
            // bytes come without a frame.
            DataBytes = dataBytes;
        }
    }
}
