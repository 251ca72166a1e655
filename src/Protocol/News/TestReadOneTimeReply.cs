/*
 * Decodes the terminal's reply that reports the data block's length, the format version numbers
 * and a two-byte CRC. Fields are read only when the base reports Success; otherwise they stay at
 * zero.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 读取长度为XX的数据请求回复
    /// </summary>
    public class TestReadOneTimeReply : ReplyBase
    {
        
        public override ushort Cmd => 0x8100;

       
        /// <summary>
        /// 数据块的长度
        /// </summary>
        public int DataBlockLength { get; private set; }

        /// <summary>
        /// 读取的CRC
        /// </summary>
        public byte[] DataBlockCrc { get; private set; }


        /// <summary>
        /// 波特率
        /// </summary>
        public int Boadrate { get; private set; }

        /// <summary>
        /// CPS支持的结构体版本
        /// </summary>
        public int CpsDataStuctVer { get; private set; }

        /// <summary>
        /// 硬件版本号
        /// </summary>
        public int HardwareDataStuctVerCode { get; private set; }

        /// <summary>
        /// 构造数据
        /// </summary>
        /// <param name="buffBytes"></param>
        public TestReadOneTimeReply(byte[] buffBytes):base(buffBytes)
        {
            // Allocated before the Success check, so a failed reply still exposes two zero bytes
            // rather than null.
            DataBlockCrc = new byte[2];

            if(Success)
            {
                // Payload byte 0 is skipped; the three integers start at offsets 1, 5 and 9, four
                // bytes apart, and the CRC follows at 13 and 14, so the payload needs at least 15
                // bytes.
                DataBlockLength = ReadInt(DataPayload, 1);
                CpsDataStuctVer = ReadInt(DataPayload, 5);
                // Boadrate is never assigned in this constructor, so it always reads 0.
                HardwareDataStuctVerCode = ReadInt(DataPayload, 9);
                DataBlockCrc[0] = DataPayload[13];
                DataBlockCrc[1] = DataPayload[14];
            }
        }
    }
}
