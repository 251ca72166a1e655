/*
 * One contact entry. The flags byte uses bit 0 for RxEnable and bit 1 for Protected, and
 * GetFlagsByte rebuilds it, so 3 gives both true. ToUnionNumber keeps the masked Code in the low
 * bits and puts Type in the top byte. ToBytes writes an 8-byte header, then the name in UTF-16.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class PCallInfo
    {
        public PCallInfo(ushort idx)
        {
            this.Idx = idx;
            // A new contact is named from its index, e.g. "Contact 7".
            this.Name = string.Format("Contact {0}", this.Idx);
        }

        public UInt16 Idx { get; }

        public UInt16 NextNode { get; set; }

        public string Name { get; set; }

        public void SetFlags(Byte flagByte)
        {
            // Bits above bit 1 are ignored. For example, 2 gives RxEnable false and Protected
            // true.
            RxEnable = (flagByte & 1) == 1;
            Protected = (flagByte & 2) == 2;
        }

        public byte GetFlagsByte()
        {
            Byte ret = 0;
            if (RxEnable)
                ret = 1;
            if (Protected)
                ret += 2;

            return ret;
        }

        public bool RxEnable { get; set; }

        public bool Protected { get; set; }

        /// <summary>
        /// 联系人 2 或 3  号码
        /// </summary>
        public uint Code { get; set; }
        /// <summary>
        /// 0 - DMR, 1 - PCall2, 2- PCall3, 3 - PcodeNumber
        /// </summary>
        public PCallInfoType Type { get; set; }

        /// <summary>
        /// 联系人 1 号码
        /// </summary>
        public uint ToUnionNumber()
        {
            // Type is cast to a byte and shifted into bits 24 to 31, so a Type of value 2 adds
            // 0x02000000 to the masked code.
            return (Code & Data.ModuleDataContact.AllCallCode) | ((uint)(Byte)Type << 24);
        }

        public Byte[] GetNameBytes()
        {
            return Encoding.Unicode.GetBytes(Name);
        }

        /// <summary>
        /// Writes NextNode (2 bytes), the name length (1), the rx flag (1) and Code (4), then 2
        /// bytes per character. For example, "Bob" gives 8 + 6 = 14 bytes.
        /// </summary>
        public Byte[] ToBytes()
        {
            using (var ms = new MemoryStream())
            {
                using (var wr = new BinaryWriter(ms))
                {
                    wr.Write(NextNode);
                    // Stores the character count, not the byte count; it wraps above 255.
                    wr.Write((Byte)this.Name.Length);
                    // This byte holds only RxEnable, as 0 or 1, unlike GetFlagsByte.
                    wr.Write((Byte)(RxEnable ? 1 : 0));
                    wr.Write(Code);
                    wr.Write(GetNameBytes());
                }
                return ms.ToArray();
            }
        }


        public override string ToString()
        {
            // A contact with code 0 and no name displays as an empty string; otherwise it shows
            // "Name,Code".
            if (Code == 0 && string.IsNullOrEmpty(Name))
                return "";

            return string.Format("{0},{1}", Name, Code);
        }
    }
}
