/*
 * Reads and writes the DTMF block. The block starts with three fixed-length code strings, each
 * with its own length byte, and eight setting bytes. Three tables follow, each with a count
 * header: 4 system timing records, 16 encode strings and 32 PTT ID records. R reads every record
 * of each table, whatever its count says, and W writes every record back. The lists must therefore
 * hold at least 4, 16 and 32 entries before W runs, which R provides. Encode strings are kept
 * twice: as one byte per digit in Content, and as text in ContentString, where 0xE shows as '*'
 * and 0xF as '#'. W rebuilds Content from the text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Ralmevik.TELDAREL.Cps.Data.Modules;
using Ralmevik.TELDAREL.Cps.Helpers;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// DTMF 参数
    /// </summary>
    public class ModuleDataDTMF : ModuleData
    {
        public override string ShortName { get { return "DM"; } }

        public override byte Index { get { return 0x0B; } }

        /// <summary>
        /// 有效系统数
        /// </summary>
        public ushort AvailableSysNum { get; private set; }
        /// <summary>
        /// 有效编码数
        /// </summary>
        public ushort AvailableEncNum { get; private set; }
        /// <summary>
        /// 有效PTT ID数
        /// </summary>
        public ushort AvailablePTTNum { get; private set; }

        /// <summary>
        /// 自身ID
        /// </summary> 
        public string SelfID { get; set; }

        /// <summary>
        /// 自身ID长度
        /// </summary>
        public byte SelfIDLenth { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserved { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserved2 { get; set; }

        /// <summary>
        /// 遥毙指令
        /// </summary>
        public string KillCode { get; set; }

        /// <summary>
        /// 遥毙指令长度
        /// </summary>
        public byte KillCodeLength { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserved3 { get; set; }

        /// <summary>
        /// 唤醒指令
        /// </summary>
        public string WakeCode { get; set; }

        /// <summary>
        /// 唤醒指令长度
        /// </summary>
        public byte WakeCodeLength { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserved4 { get; set; }

        /// <summary>
        /// 分隔方式设置
        /// </summary>
        public byte Delimiter { get; set; }

        /// <summary>
        /// 群组号
        /// </summary>
        public byte GroupCode { get; set; }

        /// <summary>
        /// 解码响应
        /// </summary>
        public byte DecResponse { get; set; }

        /// <summary>
        /// 自复位时间
        /// </summary>
        public byte AutoResetTime { get; set; }

        /// <summary>
        /// Key W设置
        /// </summary>
        public byte KWCode { get; set; }

        /// <summary>
        /// 遥毙类型
        /// </summary>
        public byte KillType { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserved5 { get; set; }

        /// <summary>
        /// 保留
        /// </summary>
        public byte Reserved6 { get; set; }

        /// <summary>
        /// DTMF系统
        /// </summary>
        public List<DtmfInfo> DtmfSysList { get; }

        /// <summary>
        /// DTMF编码
        /// </summary>
        public List<DtmfEncCode> DtmfEncList { get; }

        /// <summary>
        /// DTMF PTT ID
        /// </summary>
        public List<DtmfPTTID> DtmfPttList { get; }

        public ushort SIZE_OF_STUCT { get; private set; }

        public byte[] RBytes { get; private set; }

        /// <summary>
        /// Sizes of one encode, system and PTT ID record as R and W lay them out: 4 header bytes
        /// plus 16 digit bytes, then 12 bytes, then 8 bytes.
        /// </summary>
        public byte SIZE_OF_DTMFENCODE { get; private set; } = 20;
        public byte SIZE_OF_DTMFSYS { get; private set; } = 12;
        public byte SIZE_OF_DTMFPTTID { get; private set; } = 8;

        public ModuleDataDTMF(DataLayoutModuleInfo dmi) : base(dmi)
        {
            this.DtmfSysList = new List<DtmfInfo>();
            this.DtmfEncList = new List<DtmfEncCode>();
            this.DtmfPttList = new List<DtmfPTTID>();
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            // Reads the structure size and keeps the six bytes that follow as they are.
            this.SIZE_OF_STUCT = r.ReadUInt16();
            this.RBytes = r.ReadBytes(6);//6
        }

        public override void R(BinaryReader r)
        {
            // Each code field has a fixed width (5 or 6 bytes) and is followed by its own length
            // byte and padding, so each of the three groups takes 8 bytes.
            this.SelfID = r.ReadASCIIStringEx(5, true);
            this.SelfIDLenth = r.ReadByte();
            this.Reserved = r.ReadByte();
            this.Reserved2 = r.ReadByte();

            this.KillCode = r.ReadASCIIStringEx(6, true);
            this.KillCodeLength = r.ReadByte();
            this.Reserved3 = r.ReadByte();

            this.WakeCode = r.ReadASCIIStringEx(6, true);
            this.WakeCodeLength = r.ReadByte();
            this.Reserved4 = r.ReadByte();

            this.Delimiter = r.ReadByte();
            this.GroupCode = r.ReadByte();
            this.DecResponse = r.ReadByte();
            this.AutoResetTime = r.ReadByte();
            this.KWCode = r.ReadByte();
            this.KillType = r.ReadByte();
            this.Reserved5 = r.ReadByte();
            this.Reserved6 = r.ReadByte();
            // Each table starts with a u16 count and a u16 pad.
            this.AvailableSysNum = r.ReadUInt16();
            r.ReadInt16();

            // All four system records are read, whatever AvailableSysNum says; each is 12 bytes:
            // side tone, a pad byte, four u16 timings and two pad bytes.
            for (byte i = 0; i < 4; i++)
            {
                var info = new DtmfInfo();
                info.Index = (byte)(i + 1);
                info.SideTone = r.ReadByte();
                r.ReadByte();
                info.PreTime = r.ReadUInt16();
                info.DuraTime = r.ReadUInt16();
                info.IntervalTime = r.ReadUInt16();
                info.RetsetTime = r.ReadUInt16();
                r.ReadBytes(2);//pad

                this.DtmfSysList.Add(info);
            }

            this.AvailableEncNum = r.ReadUInt16();
            r.ReadInt16();
            for (int i = 0; i < 16; i++)
            {
                var code = new DtmfEncCode();
                code.Index = (byte)(i + 1);
                // l is the digit count; the record has 3 pad bytes and then 16 digit bytes, and
                // the seek below skips the unused digits, so l = 5 skips 11.
                var l = r.ReadByte();
                r.ReadBytes(3);
                code.Content = r.ReadBytes(l);

                // When l is 0, ContentString is not assigned here.
                if (l > 0)
                {
                    var sb = new System.Text.StringBuilder();
                    // One hex character per byte, after which E and F become '*' and '#': bytes 01
                    // 02 0E 0F give "12*#".
                    for (int j = 0; j < code.Content.Length; j++)
                    {
                        sb.Append(code.Content[j].ToString("X"));
                    }
                    code.ContentString = sb.Replace('E', '*').Replace('F', '#').ToString();
                }

                var unusedLength = 16 - l;
                if (unusedLength > 0)
                {
                    r.BaseStream.Seek(unusedLength, SeekOrigin.Current);
                }

                this.DtmfEncList.Add(code);
            }

            this.AvailablePTTNum = r.ReadUInt16();
            r.ReadInt16();

            // Each of the 32 PTT ID records is five setting bytes and three pad bytes.
            for (int i = 0; i < 32; i++)
            {
                var p = new DtmfPTTID();
                p.Index = (byte)(i + 1);
                p.SysIdx = r.ReadByte();
                p.SendMode = r.ReadByte();
                p.Mode = r.ReadByte();
                p.UpLineIdx = r.ReadByte();
                p.DnLineIdx = r.ReadByte();
                r.ReadBytes(3);//pad

                this.DtmfPttList.Add(p);
            }
        }

        public override void W(BinaryWriter w)
        {
            // Each length byte comes from the value the writer helper returns for its string, not
            // from the property, so it follows the current text; the field widths match those R
            // reads.
            this.SelfIDLenth = (byte)w.WriteASCIIStringExWithMaxLength(this.SelfID, 5);//end \0
            w.Write(this.SelfIDLenth);
            w.Write(this.Reserved);
            w.Write(this.Reserved2);

            this.KillCodeLength = (byte)w.WriteASCIIStringExWithMaxLength(this.KillCode, 6);//end 0
            w.Write(this.KillCodeLength);
            w.Write(this.Reserved3);

            this.WakeCodeLength = (byte)w.WriteASCIIStringExWithMaxLength(this.WakeCode, 6);//end \0
            w.Write(this.WakeCodeLength);
            w.Write(this.Reserved4);
            w.Write(this.Delimiter);
            w.Write(this.GroupCode);
            w.Write(this.DecResponse);
            w.Write(this.AutoResetTime);
            w.Write(this.KWCode);
            w.Write(this.KillType);
            w.Write(this.Reserved5);
            w.Write(this.Reserved6);
            {
                // The system count is written as read, while the encode and PTT counts below are
                // set to their full table sizes.
                w.Write(this.AvailableSysNum);
                w.Write((ushort)0);//pad
                for (int i = 0; i < 4; i++)
                {
                    var c = this.DtmfSysList[i];
                    w.Write(c.SideTone);
                    w.Write((byte)0);
                    w.Write(c.PreTime);
                    w.Write(c.DuraTime);
                    w.Write(c.IntervalTime);
                    w.Write(c.RetsetTime);
                    w.Write((byte)0);
                    w.Write((byte)0);
                }
            }

            {
                this.AvailableEncNum = 16;//每次写入的都是所有16个
                w.Write(this.AvailableEncNum);
                w.Write((ushort)0);
                for (int i = 0; i < 16; i++)
                {
                    var c = this.DtmfEncList[i];
                    // Content is rebuilt from ContentString on every write; text that
                    // PraseStringToBytes rejects becomes null and is written as an empty code.
                    c.Content = !string.IsNullOrEmpty(c.ContentString) ?
                        PraseStringToBytes(c.ContentString) : null;

                    var l = c.Content == null ? 0 : c.Content.Length;
                    w.Write((byte)l);
                    w.Write((byte)0);
                    w.Write((byte)0);
                    w.Write((byte)0);

                    // After the digits, the writer seeks over the rest of the 16 bytes, which
                    // leaves those bytes as the stream holds them; an empty code writes 16 zero
                    // bytes instead.
                    if (l > 0)
                    {
                        w.Write(c.Content);
                        int unusedLength = 16 - l;
                        if (unusedLength > 0)
                        {
                            w.Seek(unusedLength, SeekOrigin.Current);
                        }
                    }
                    else
                    {
                        w.Write(new byte[16]);
                    }
                }
            }

            {
                this.AvailablePTTNum = 32;//每次写入的都是所有32个
                w.Write(this.AvailablePTTNum);
                w.Write((ushort)0);
                for (int i = 0; i < 32; i++)
                {
                    var c = this.DtmfPttList[i];
                    w.Write(c.SysIdx);
                    w.Write(c.SendMode);
                    w.Write(c.Mode);
                    w.Write(c.UpLineIdx);
                    w.Write(c.DnLineIdx);
                    w.Write((byte)0);
                    w.Write((byte)0);
                    w.Write((byte)0);
                }
            }
        }

        /// <summary>
        /// Maps each character to one byte: '*' becomes 0x0E, '#' becomes 0x0F, and other
        /// characters take their hex value, so "12*" gives 01 02 0E. Any character Convert.ToByte
        /// cannot parse as hex makes the whole result null, as does empty or null input.
        /// </summary>
        private static byte[] PraseStringToBytes(string str)
        {
            if (string.IsNullOrEmpty(str))
            {
                return null;
            }

            var s = str.Replace('*', 'E').Replace('#', 'F');
            var o = new byte[s.Length];

            try
            {
                for (int i = 0; i < s.Length; i++)
                {
                    var c = s[i].ToString();
                    o[i] = Convert.ToByte(c, 16);
                }
            }
            catch
            {
                return null;
            }

            return o;
        }

    }
}
