/*
 * Converts a fixed block of radio configuration bytes to and from the fields of BC. R reads each
 * field in order with little-endian BinaryReader calls, and W writes the same fields in the same
 * order, so a field added, widened or moved in one must change the same way in the other. R clamps
 * a few values as it reads: VoxLevel to 3, VoxUndetectTime to 10, and the two password lengths to
 * 8 and 6. The raw vibrate byte from R is kept in a field so W can write its bits back. R also
 * copies the DMR encryption byte into the shared Settings.SecretKey_EnhancedEncryption flag.
 */
using Ralmevik.TELDAREL.Cps.Helpers;
using System.IO;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    public sealed class ModuleDataBasicConfig : ModuleData
    {

        public override string ShortName
        {
            get { return "BC"; }
        }

        public override byte Index
        {
            get { return 0x02; }
        }

        /// <summary>
        /// Created once in the constructor and then filled in place by every call to R, so the same
        /// instance is kept for the object's lifetime.
        /// </summary>
        public BasicSettingStuct BC { get; private set; }

        /// <summary>
        /// Holds the vibrate byte exactly as read, because VibrateSwitch only records whether it is
        /// nonzero and would lose which bits were set; W writes it back while the switch is on.
        /// </summary>
        private byte vibrateRaw;


        public ModuleDataBasicConfig(DataLayoutModuleInfo dmi) : base(dmi)
        {
            BC = new BasicSettingStuct();

        }

        public override void R(BinaryReader r)
        {
            BC.RadioId = r.ReadInt32();//区域识别码
            BC.TOT = r.ReadUInt16();//发射定时器（1 - 255 N * 15 S）
            BC.ChannelHoldTime = r.ReadUInt16();// 2 自动化回释时间
            BC.PowerSaveLevel = r.ReadByte(); //6 节电 0 关闭 1 开启
            BC.VA = r.ReadByte() == 0x01;//7 声控发射开关 1开启 0 关闭
            byte voxLevel= r.ReadByte();
            // Values above 3 are stored as 3, so a raw 7 becomes 3, while 0 through 3 pass through
            // unchanged.
            BC.VoxLevel = (byte)(voxLevel <= 3 ? voxLevel : 3);//8  声控发射灵敏度 1 - 3 
            BC.EmergenceChannel = r.ReadByte();//9 紧急频道
            BC.VoxUndetectTime = r.ReadByte();//10 声控时间（单位 0.1S）
            // Caps the stored time at 10 units of 0.1 s, so a raw 25 is kept as 10.
            if (BC.VoxUndetectTime > 10) BC.VoxUndetectTime = 10;
            BC.VoiceEncrpySwitch = r.ReadByte();// 1 byte voice encrpy switch  0-。。。13 off / (C_1 to 12) 语音加密转化
            BC.KeyLockTime = r.ReadByte();// 锁定键盘时间0-255 分钟，0 为永不锁定
            BC.KeyLockTypes = r.ReadByte();//键盘lock方式 0:按键后锁定 1手动锁定
            BC.Language = r.ReadByte();//语言 0 中文 1 英语
            BC.SqLevel = r.ReadByte();//14 开启发射时SQ值
            BC.VoiceRecordSwitch = r.ReadByte() == 0x01;//15 录音开关 01录音 00 关闭
            BC.KeyTone = r.ReadByte()==0x01;//16  01 开启 00 关闭
            vibrateRaw = r.ReadByte();
            BC.VibrateSwitch = vibrateRaw != 0x00;//17振动开关 bit0电台呼叫，bit1重要信令 0关闭 1开启
            BC.ChannelAccessRule = r.ReadByte();//18 无线信道访问策略
            BC.RemoteTone = r.ReadByte();//19
            BC.KeyLock = r.ReadByte();//20 键盘锁定使能
            // The name takes 16 bytes in the layout whatever the text length; W writes it back
            // through WriteStringGBKWithMaxLength with the same 16.
            BC.Name = r.ReadStringGBK(16, true);//21-36 用户名
            BC.Tone = r.ReadUInt16();//37-38 abcd 模式选择
            // These two bytes are read and dropped, and W writes zeros in their place, so their
            // values do not survive a read and write.
            r.ReadByte();//39
            r.ReadByte();//40
            BC.TailToneSwitch = r.ReadUInt16();//41-42 10x0000 关，
            BC.Brightness = r.ReadByte();//43背光亮度
            BC.BackLightTime = r.ReadByte();//44背光时长
            BC.VoxEnable = r.ReadByte();//45
            BC.MicConfirmed = r.ReadByte();//46
            BC.CampanderEnable = r.ReadByte();
            BC.AESModeEnable = r.ReadByte();
            BC.AESAuthenticateEnable = r.ReadByte();
            BC.DebugMode = r.ReadByte();
            BC.UpChannelMode = r.ReadByte();
            BC.DownChannelMode = r.ReadByte();

            BC.UpBootChannelNumber = r.ReadUInt16();
            BC.DownBootChannelNumber = r.ReadUInt16();

            BC.ChannelDisplayMode = r.ReadByte();

            BC.DualStandby = r.ReadByte();
            BC.ScanResetType = r.ReadByte();
            BC.BootSplash = r.ReadByte();
            // W pads a short line with zeros; spaces are kept, as they place the text on the screen.
            BC.BootSplashFirstLineDisplay = r.ReadASCIIStringEx(8, false).TrimEnd('\0');
            BC.BootSplashSecondLineDisplay = r.ReadASCIIStringEx(8, false).TrimEnd('\0');

            BC.LedControl = r.ReadByte();
            BC.LoneWorkResponseTime = r.ReadByte();
            // Bit 0 enables the password and bit 1 the boot password, and the other bits are
            // ignored; 0x03 sets both, 0x02 only the boot password.
            byte pwdFlags = r.ReadByte();
            BC.PasswordEnable = (pwdFlags & 0x01) == 0x01;
            BC.BootPasswordEnable = (pwdFlags & 0x02) == 0x02;
            byte pwdLen = r.ReadByte();
            // The password field is eight bytes after its length byte. Capping the length at 8
            // keeps the seek below non-negative and lands it at the end of the field; a length of
            // 5 reads five characters and then skips 3 bytes. With length 0, Password keeps
            // whatever value it had before.
            if (pwdLen > 8) pwdLen = 8;
            if (pwdLen > 0) BC.Password = r.ReadASCIIStringEx(pwdLen, false);
            r.BaseStream.Seek(8 - pwdLen, SeekOrigin.Current);
            BC.LoneWorkRemindTime = r.ReadByte();

            byte bootPwdLen = r.ReadByte();
            // Same scheme with a six-byte field: a length of 2 reads two characters and then skips
            // 4 bytes.
            if (bootPwdLen > 6) bootPwdLen = 6;
            if (bootPwdLen > 0) BC.BootPassword = r.ReadASCIIStringEx(bootPwdLen, false);
            r.BaseStream.Seek(6 - bootPwdLen, SeekOrigin.Current);
            BC.DMREncrpty = r.ReadByte();
            // Three trailing bytes are read and dropped; W writes three zeros for them.
            r.ReadByte();
            r.ReadByte();
            r.ReadByte();

            // Only a value of exactly 1 turns enhanced encryption on in the shared settings, and
            // any other value turns it off.
            Settings.SecretKey_EnhancedEncryption = BC.DMREncrpty == 1;
        }

        public override void W(BinaryWriter w)
        {
            w.Write(BC.RadioId);//1
            w.Write(BC.TOT); //总发射时间2
            w.Write(BC.ChannelHoldTime);//信道回访时间
            w.Write(BC.PowerSaveLevel); //节电 0 关闭 1开启
            w.WriteBoolEx(BC.VA);//bool VA,1 声控发射开关
            w.Write(BC.VoxLevel);//声控发射灵敏度 1 - 3 
            w.Write(BC.EmergenceChannel);//紧急频道
            w.Write(BC.VoxUndetectTime);//声控时间（单位 0.1S）
            w.Write(BC.VoiceEncrpySwitch);//语音加密转化
            w.Write(BC.KeyLockTime);
            w.Write(BC.KeyLockTypes);//键盘lock方式 0:按键后锁定 1手动锁定
            w.Write(BC.Language);//0 中文 1 英语
            w.Write(BC.SqLevel);
            w.WriteBoolEx(BC.VoiceRecordSwitch);//1
            w.Write(BC.KeyTone);//1
            // With the switch on, the raw byte from R is written back so its separate bits
            // survive; if that raw byte is 0, 0x01 is written instead. With the switch off, 0x00
            // is written whatever the raw byte was.
            w.Write(BC.VibrateSwitch ? (vibrateRaw != 0x00 ? vibrateRaw : (byte)0x01) : (byte)0x00);//bit0电台呼叫，bit1重要信令 0关闭 1开启
            w.Write(BC.ChannelAccessRule);
            w.Write(BC.RemoteTone);
            w.Write(BC.KeyLock);


            w.WriteStringGBKWithMaxLength(BC.Name, 16);

            w.Write(BC.Tone);
            byte b = 0x00;
            w.Write(b);
            w.Write(b);
            w.Write(BC.TailToneSwitch); //10x0000 关，
            w.Write(BC.Brightness);//背光亮度
            w.Write(BC.BackLightTime);//背光时长
            w.Write(BC.VoxEnable);
            w.Write(BC.MicConfirmed);
            w.Write(BC.CampanderEnable);
            w.Write(BC.AESModeEnable);
            w.Write(BC.AESAuthenticateEnable);
            w.Write(BC.DebugMode);
            w.Write(BC.UpChannelMode);
            w.Write(BC.DownChannelMode);

            w.Write(BC.UpBootChannelNumber);
            w.Write(BC.DownBootChannelNumber);

            w.Write(BC.ChannelDisplayMode);
            w.Write(BC.DualStandby);
            w.Write(BC.ScanResetType);
            w.Write(BC.BootSplash);
            w.WriteASCIIStringExWithMaxLength(BC.BootSplashFirstLineDisplay, 8);
            w.WriteASCIIStringExWithMaxLength(BC.BootSplashSecondLineDisplay, 8);

            w.Write(BC.LedControl);
            w.Write(BC.LoneWorkResponseTime);

            // Rebuilds the flag byte that R splits into two booleans; both on gives 0x01 + 0x02 =
            // 0x03.
            byte pwdFlags = 0x00;
            pwdFlags += (byte)(BC.PasswordEnable ? 0x01 : 0x00);
            pwdFlags += (byte)(BC.BootPasswordEnable ? 0x02 : 0x00);
            w.Write(pwdFlags);

            // The password is cut to at most eight ASCII bytes, and the seek covers the rest of
            // the field, so the block always advances nine bytes; "1234" writes length 4, the four
            // bytes, then moves 4 bytes ahead. A null or empty password writes length 0 and eight
            // zero bytes.
            if (!string.IsNullOrEmpty(BC.Password))
            {
                var pwd = Encoding.ASCII.GetBytes(BC.Password);
                int pwdLen = pwd.Length > 8 ? 8 : pwd.Length;
                w.Write((byte)pwdLen);
                w.Write(pwd, 0, pwdLen);
                w.BaseStream.Seek(8 - pwdLen, SeekOrigin.Current);
            }
            else
            {
                w.Write((byte)0);
                w.Write(new byte[8]);
            }

            w.Write(BC.LoneWorkRemindTime);

            // Same scheme with a six-byte field, so this block always advances seven bytes.
            if (!string.IsNullOrEmpty(BC.BootPassword))
            {
                var bootPwd = Encoding.ASCII.GetBytes(BC.BootPassword);
                int bootPwdLen = bootPwd.Length > 6 ? 6 : bootPwd.Length;
                w.Write((byte)bootPwdLen);
                w.Write(bootPwd, 0, bootPwdLen);
                w.BaseStream.Seek(6 - bootPwdLen, SeekOrigin.Current);
            }
            else
            {
                w.Write((byte)0);
                w.Write(new byte[6]);
            }

            w.Write(BC.DMREncrpty);
            w.Write(new byte[3]);
        }
    }
}
