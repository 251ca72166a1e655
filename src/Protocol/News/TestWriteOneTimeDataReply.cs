/*
 * Decodes the terminal's verdict after the data body has been written, keeping two error-code
 * bytes.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 所有数据体写入成功后，终端回复校验结果
    /// </summary>
    public class TestWriteOneTimeDataReply : ReplyBase
    {
        public override ushort Cmd => 0x8103;

        /// <summary>
        /// Crc校验错误码
        /// </summary>
        public byte[] ErrorCode { get; private set; }

        /// <summary>
        /// 构造出数据回复
        /// </summary>
        /// <param name="data"></param>
        public TestWriteOneTimeDataReply(byte[] data) : base(data)
        {
            // Payload byte 0 is skipped; bytes 1 and 2 form the code, so the payload needs at
            // least three bytes.
            ErrorCode = new byte[2];
            ErrorCode[0] = DataPayload[1];
            ErrorCode[1] = DataPayload[2];
        }

        public override string ToString()
        {
            return "请求一次性写入CPS数据体回复";
        }
    }
}
