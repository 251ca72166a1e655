namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 终端的联机回复
    /// </summary>
    public class CpsConnectReply :ReplyBase
    {
        /// <summary>
        /// 指令编码
        /// </summary>
        public override ushort Cmd => 0x8104;

        /// <summary>
        /// 0 通过   1不通过
        /// </summary>
        public byte Result { get; set; }
        

        public CpsConnectReply(byte[] data) : base(data)
        {
            // Reads byte 4 of the raw frame, not of DataPayload, so data needs at least 5 bytes.
            Result = data[4];
        }
    }
}
