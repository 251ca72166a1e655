/*
 * Builds the password-check request. A non-empty password becomes a payload holding one length
 * byte followed by the password's ASCII bytes. An empty or null password becomes a single zero
 * byte. The checksum is computed last, over the final payload and length.
 */
using System;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Protocol.News
{
    /// <summary>
    /// 密码验证请求
    /// 主机发送
    /// 终端回复
    /// </summary>
    public class CpsPasswordRequest : UePacket
    {
        public override ushort Cmd => 0x2B00;

        public override bool IsRequest => true;

        /// <summary>
        /// ASSCII密码长度
        /// </summary>
        public byte PasswordLength { get; set; }

        /// <summary>
        /// ASSCII密码
        /// </summary>
        public byte[] Password { get; private set; }

        /// <summary>
        /// 主机发送的数据
        /// 如果终端没有密码，则无密码字段
        /// 如果终端有密码且密码正确，那么返回正常答复
        /// 如果终端有密码且密码不正确，那么返回密码错误应答
        /// </summary>
        public CpsPasswordRequest(string passowrd)
        {
            if (!string.IsNullOrEmpty(passowrd))
            {
                var data = Encoding.ASCII.GetBytes(passowrd);
                // Only up to 8 bytes fit; Encoding.ASCII yields one byte per character, so a
                // 9-character password throws here.
                if (data.Length > 8)
                {
                    throw new ArgumentOutOfRangeException();
                }
                Password = data;
                PasswordLength = (byte)Password.Length;

                // For "abc" the payload becomes [3, 'a', 'b', 'c'] and Length 10; in both branches
                // Length equals 6 plus the payload length.
                DataPayload = new byte[1 + PasswordLength];
                Array.Copy(Password, 0, DataPayload, 1, PasswordLength);
                DataPayload[0] = PasswordLength;

                Length = (byte)(7 + PasswordLength);
            }
            else
            {
                PasswordLength = 0;
                Length = 7;
                // A new byte array is zero-filled, so its single byte reports a password length of
                // 0.
                DataPayload = new byte[1];
            }

            // Must come after DataPayload and Length are set, because the checksum is computed
            // from them.
            CalCheckSum();
        }


    }
}
