/*
 * Builds the connect request with command 0x401, marked as a request, and computes its checksum as
 * soon as it is constructed.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 联机请求
    /// 主机发送
    /// 终端回复
    /// </summary> 
    public class CpsConnectRequest : UePacket
    {
        public override ushort Cmd => 0x401;

        public override bool IsRequest => true;

        public CpsConnectRequest(): base()
        {
            // Runs after the base constructor, so the checksum covers the finished packet.
            CalCheckSum();
        }
    }
}
