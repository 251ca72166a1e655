/*
 * Holds the whole data block gathered by a read trip. The base is given the fixed HeaderBytes, not
 * the received bytes, so header fields come from that table. The collected bytes are kept unparsed
 * in Data.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 读取数据回复
    /// 主机发送读取数据命令后，终端回复
    /// </summary>
    public class TestReadDataOneTimeReply : ReplyBase
    {
        /// <summary>
        /// Static and passed to every instance's base constructor in place of received bytes.
        /// </summary>
        public static byte[] HeaderBytes = new byte[]
        {
            0xAA, 0x08, 0x01, 0x01, 0x00, 0x00,
        };
        /// <summary>
        /// IsDataCrcRight below is never set by the constructor, so it stays false until a caller
        /// assigns it.
        /// </summary>
        public override ushort Cmd => 0x8101;

        /// <summary>
        /// 数据内容
        /// </summary>
        public byte[] Data { get; private set; }

        /// <summary>
        /// 数据域CRC是否正确(对于备份区，依检验出来的结果为准。割数据区，依硬件返回结果为准)
        /// </summary>
        public bool IsDataCrcRight { get; set; }

        /// <summary>
        /// 构造得到终端回复
        /// </summary>
        /// <param name="data"></param>
        public TestReadDataOneTimeReply(byte[] data) : base(HeaderBytes)
        {
            // Stores the caller's array reference, not a copy.
            Data = data;
        }
    }
}
