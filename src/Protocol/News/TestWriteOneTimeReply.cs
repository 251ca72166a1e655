namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 终端回复
    /// </summary>
    public class TestWriteOneTimeReply : ReplyBase
    {
        /// <summary>
        /// The constructor reads payload byte 1 as the error code, so the payload must hold at
        /// least 2 bytes.
        /// </summary>
        public override ushort Cmd => 0x8102;

        /// <summary>
        /// 数据域长度校验错误码
        /// </summary>
        public byte ErrorCode { get; private set; }

        /// <summary>
        /// 构造数据
        /// </summary>
        /// <param name="data"></param>
        public TestWriteOneTimeReply(byte[] data):base(data)
        {
            //[0]包类型
            //[1]错误码
            ErrorCode = DataPayload[1];
        }
    }
}
