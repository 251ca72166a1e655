/*
 * Converts the bridge adapter's network settings to and from a fixed byte layout: serial and
 * account numbers, mode bytes, a 48-byte domain name, IP address and port, a roaming flag, LAN
 * address and gateway, a user ID and a 16-byte password. R and W visit the fields in the same
 * order. Unused words and bytes are read and dropped by R and written as zeros by W, so the two
 * methods must change together.
 */
using System.IO;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public class ModuleDataBridgeAdapter : ModuleData
    {
        public override string ShortName
        {
            get { return "BG"; }
        }

        public override byte Index
        {
            get { return 0x10; }
        }

        public uint NarrowSn { get; set; }

        public uint MatchingAccount { get; set; }

        public byte Mode { get; set; }

        public byte TestMode { get; set; }

        public byte TransitMode { get; set; }

        /// <summary>
        /// 域名
        /// </summary>
        public string DomainName { get; set; }

        /// <summary>
        /// Kept as the raw 32-bit value read from the block; no address formatting happens here.
        /// </summary>
        public uint Ip { get; set; }

        public uint Port { get; set; }


        /// <summary>
        /// 漫游开关
        /// </summary>
        public byte RomingEnable { get; set; }

        public uint R1 { get; set; }

        public uint LanIp { get; set; }
        public uint LanGateway { get; set; }

        /// <summary>
        /// 00 自动获取IP,01 手动设置
        /// </summary>
        public byte IPManually { get; set; }

        public uint UserId { get; set; }

        public byte AESAuthenticateEnable { get; set; }

        /// <summary>
        /// ASCII,max length 16
        /// </summary>
        public string Password { get; set; }


        public ModuleDataBridgeAdapter(DataLayoutModuleInfo dmi) : base(dmi) { }

        public override void R(BinaryReader r)
        {
            NarrowSn = r.ReadUInt32();
            MatchingAccount = r.ReadUInt32();
            // A 32-bit word between the account number and Mode is read and dropped; W writes 0
            // there.
            r.ReadUInt32();
            Mode = r.ReadByte();//转发方式
            r.ReadByte();
            IPManually = r.ReadByte();//IP设置模式
            AESAuthenticateEnable = r.ReadByte();//AES鉴权

            // The domain name field is always 48 bytes, and all of them are decoded with the
            // system default encoding, padding included.
            var domainName = r.ReadBytes(48);
            DomainName = Encoding.Default.GetString(domainName);

            Ip = r.ReadUInt32();
            Port = r.ReadUInt32();
            RomingEnable = r.ReadByte();//漫游开关
            r.ReadBytes(3);//reserved
            LanIp = r.ReadUInt32();//本端局域网IP
            LanGateway = r.ReadUInt32();//本端局域网网关
            UserId = r.ReadUInt32();//外网鉴权:用户ID

            // The password field is likewise a fixed 16 bytes, decoded in full.
            var pwd = r.ReadBytes(16);//外网鉴权:密码
            Password = Encoding.Default.GetString(pwd);
        }

        public override void W(BinaryWriter w)
        {
            w.Write(NarrowSn);
            w.Write(MatchingAccount);
            uint u32 = 0;
            w.Write(u32);
            w.Write(Mode);//mode
            byte u8 = 0x00;
            w.Write(u8);
            w.Write(IPManually);
            w.Write(AESAuthenticateEnable);

            // DomainName must not be null here, since Encoding.GetBytes throws on null. It is
            // encoded as ASCII and padded with zeros to 48 bytes, so the fields after it land at
            // the offsets R expects.
            var domainName = Encoding.ASCII.GetBytes(DomainName);
            w.Write(domainName);
            if (domainName.Length < 48)
            {
                byte[] arry = new byte[48 - domainName.Length];
                w.Write(arry);
            }

            w.Write(Ip);
            w.Write(Port);
            w.Write(RomingEnable);//漫游开关
            w.Write(u8);
            w.Write(u8);
            w.Write(u8);
            w.Write(LanIp);
            w.Write(LanGateway);
            w.Write(UserId);//外网鉴权:用户ID

            // Password must not be null either; it is padded with zeros to 16 bytes in the same
            // way.
            var pwd = Encoding.ASCII.GetBytes(Password);
            w.Write(pwd);
            if (pwd.Length < 16)
            {
                byte[] arry = new byte[16 - pwd.Length];
                w.Write(arry);
            }
        }
    }
}
