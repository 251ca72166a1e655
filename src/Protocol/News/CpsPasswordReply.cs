namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 终端回复
    /// </summary>
    public class CpsPasswordReply : ReplyBase
    {
        public override ushort Cmd => 0x802B;

        /// <summary>
        /// 密码验证结果
        /// 0：正常
        /// 1：密码错误
        /// </summary>
        public byte Result { get; set; }

        /// <summary>
        /// 数据解码
        /// </summary>
        /// <param name="data"></param>
        public CpsPasswordReply(byte[] data) : base(data)
        {
            // Reads byte 4 of the raw frame, as the connect reply does, so data needs at least 5
            // bytes.
            Result = data[4];
        }
    }
}
