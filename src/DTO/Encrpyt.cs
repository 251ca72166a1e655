/*
 * One encryption entry with an index, a length and ASCII content, plus a short display form.
 */
using System;
using System.Text;

namespace Ralmevik.TELDAREL.Cps.DTO
{
    public class Encrpyt
    {
        /// <summary>
        /// 0xff together with Len 0 marks an unset entry.
        /// </summary>
        public byte Index { get; set; } = 0xff;

        public byte Len { get; set; }

        public byte Reserved1 { get; set; }

        public byte Reserved2 { get; set; }

        public String Content { get; set; }

        public uint[] EnContent { get; set; } = new uint[8];


        public bool IsShow { get; set; }

        public Boolean IsEmpty
        {
            get
            {
                // Empty when the entry is unset or has no content. For example, Index 3, Len 0 and
                // Content "abc" is not empty.
                return (Index == 0xff && Len == 0) || String.IsNullOrEmpty(this.Content);
            }
        }

        /// <summary>
        /// Produces a length byte followed by the ASCII bytes. Content must not be null.
        /// </summary>
        public byte[] ToBytes()
        {
            var contentBytes = Encoding.ASCII.GetBytes(Content);
            var ret = new byte[1 + contentBytes.Length];
            // The character count is cast to a byte, so 300 characters store 44.
            ret[0] = (byte)Content.Length;
            Array.Copy(contentBytes, 0, ret, 1, contentBytes.Length);
            return ret;
        }

        public override string ToString()
        {
            // An empty entry displays as a single space; otherwise the result looks like "[3]abc".
            if (IsEmpty)
                return " ";

            return $"[{Index}]{this.Content}";
        }

    }
}
