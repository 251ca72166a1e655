/*
 * Reads and writes the encryption block: an algorithm ID and a reserved byte, ten basic keys
 * stored as ASCII text, two pad bytes, then ten enhanced keys of eight u32 words each. R appends
 * to the two lists inside EncryptInfo, and W writes whatever those lists hold. A W before any R
 * therefore writes only the header and pad bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ralmevik.TELDAREL.Cps.DTO;
using Ralmevik.TELDAREL.Cps.Helpers;

namespace Ralmevik.TELDAREL.Cps.Data
{
    /// <summary>
    /// 加密参数
    /// </summary>
    public class ModuleDataEncrypt : ModuleData
    {
        //本模块中对像
        //已有的加密 Encrpyt    EncList
        //生成的加密 Encrpyt    EnhanceEncList

        public override string ShortName { get { return "EN"; } }

        public override byte Index { get { return 0x0A; } }

        public byte ENC_INFO_LEN { get; private set; }

        /// <summary>
        /// 模块信息
        /// </summary>
        public EncryptData EncryptInfo { get; set; }

        public ModuleDataEncrypt(DataLayoutModuleInfo dmi) : base(dmi)
        {
            this.EncryptInfo = new EncryptData();
            this.EncryptInfo.EncList = new List<Encrpyt>();
            this.EncryptInfo.EnhanceEncList = new List<Encrpyt>();
        }

        protected override void ParserParamBytes(BinaryReader r)
        {
            // Width of each basic key's text field, used by both R and W as the field size.
            this.ENC_INFO_LEN = r.ReadByte();
        }

        public override void R(BinaryReader r)
        {
            this.EncryptInfo.EncryptAlgID = r.ReadByte();
            r.ReadByte();//R1

            // Each basic record is a 4-byte header (index, length, two reserved bytes) followed by
            // ENC_INFO_LEN bytes of text.
            for (int i = 0; i < 10; i++)
            {
                var c = new Encrpyt();
                c.Index = r.ReadByte();
                c.Len = r.ReadByte();
                c.Reserved1 = r.ReadByte();
                c.Reserved2 = r.ReadByte();
                c.Content = r.ReadASCIIStringEx(this.ENC_INFO_LEN, true);
                this.EncryptInfo.EncList.Add(c);
            }

            r.ReadInt16();//pad

            for (int i = 0; i < 10; i++)
            {
                var hexDigits = string.Empty;
                //EnhanceEncList
                var c = new Encrpyt();
                c.Index = r.ReadByte();
                c.Len = r.ReadByte();
                c.Reserved1 = r.ReadByte();
                c.Reserved2 = r.ReadByte();
                // Example: Len 10 with words 0x0000ABCD and 0x12 adds "0000ABCD" and then "12", so
                // Content is "0000ABCD12"; words past Len add nothing.
                for (int j = 0; j < 8; j++)
                {
                    c.EnContent[j] = r.ReadUInt32();
                    // Content holds the Len hex digits the words were parsed from: 8 per word, the
                    // rest in the last one, leading zeros and zero words included.
                    hexDigits += c.Len > j * 8 ? c.EnContent[j].ToString("X" + Math.Min(8, c.Len - j * 8)) : "";
                }

                c.Content = hexDigits;

                this.EncryptInfo.EnhanceEncList.Add(c);
            }
        }

        public override void W(BinaryWriter w)
        {
            // Written in place of the reserved byte after the algorithm ID, the two pad bytes and
            // each enhanced record's two reserved bytes, instead of the values R read.
            const byte reservedValue = (byte)1;

            w.Write(this.EncryptInfo.EncryptAlgID);
            w.Write(reservedValue);

            for (int i = 0; i < this.EncryptInfo.EncList.Count; i++)
            {
                var c = this.EncryptInfo.EncList[i];
                // Len is recomputed from Content with ENC_INFO_LEN as the limit; after the text,
                // the writer seeks over the rest of the field, which leaves those bytes as the
                // stream holds them.
                c.Len = (byte)c.Content.GetASCIIBytesLength(this.ENC_INFO_LEN);
                w.Write(c.Index);
                w.Write(c.Len);
                w.Write(c.Reserved1);
                w.Write(c.Reserved2);
                var len = w.WriteASCIIStringEx(c.Content, this.ENC_INFO_LEN);
                var unusedLength = this.ENC_INFO_LEN - len;
                if (unusedLength > 0)
                {
                    w.Seek(unusedLength, SeekOrigin.Current);
                }
            }

            w.Write(reservedValue);//pad 2 bytes
            w.Write(reservedValue);

            for (int i = 0; i < this.EncryptInfo.EnhanceEncList.Count; i++)
            {
                var c = this.EncryptInfo.EnhanceEncList[i];
                w.Write(c.Index);
                w.Write(c.Len);
                w.Write(reservedValue);
                w.Write(reservedValue);
                // The enhanced words are written from EnContent, and Content is not parsed back
                // here, so only changes to EnContent reach the output.
                for (int j = 0; j < c.EnContent.Length; j++)
                {
                    w.Write(c.EnContent[j]);
                }
            }
        }
    }
}
