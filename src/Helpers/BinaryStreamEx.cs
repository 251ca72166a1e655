/*
 * BinaryReader and BinaryWriter extensions for protocol fields: one-byte booleans, flag-prefixed
 * strings, and ASCII or GBK text in fixed-width fields. Fixed-width writers truncate to the width
 * and seek past the rest, so the next field always begins width bytes later and the stream has to
 * be seekable.
 */
using System;
using System.Text;
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    public static class BinaryStreamEx
    {
        public static bool ReadBool(this BinaryReader r)
        {
            // Any nonzero byte reads as true; WriteBoolEx writes only 1 or 0.
            return r.ReadByte() != 0;
        }
        public static void WriteBoolEx(this BinaryWriter w, bool v)
        {
            w.Write((Byte)(v ? 1 : 0));
        }

        /// <summary>
        /// Pairs with WriteStringEx: a flag, then BinaryReader's length-prefixed string. Because
        /// the writer writes false for empty text, "" is read back as null.
        /// </summary>
        public static String ReadStringEx(this BinaryReader r)
        {
            var head = r.ReadBoolean();
            if (!head)
            {
                return null;
            }
            return r.ReadString();
        }
        public static void WriteStringEx(this BinaryWriter w, string txt)
        {
            if (String.IsNullOrEmpty(txt))
            {
                w.Write(false);
                return;
            }
            w.Write(true);
            w.Write(txt);
        }

        /// <summary>
        /// Reads exactly cnt bytes; with trim, NUL padding is removed first, then whitespace, so a
        /// field padded by the seeking writers reads back as the plain text.
        /// </summary>
        public static string ReadASCIIStringEx(this BinaryReader r, int cnt, bool trim = true)
        {
            var bytes = r.ReadBytes(cnt);
            var s = Encoding.ASCII.GetString(bytes);
            if (trim)
            {
                return s.Trim(new char[] { '\0' }).Trim();
            }
            return s;
        }

        /// <summary>
        /// Writes at most maxLength bytes with no padding and returns the count; null or empty
        /// writes nothing. Characters outside ASCII become '?'.
        /// </summary>
        public static int WriteASCIIStringEx(this BinaryWriter w, string txt, int maxLength)
        {
            if (String.IsNullOrEmpty(txt))
            {
                return 0;
            }
            var bytes = Encoding.ASCII.GetBytes(txt);
            var cnt = maxLength < bytes.Length ? maxLength : bytes.Length;
            w.Write(bytes, 0, cnt);
            return cnt;
        }
        /// <summary>
        /// The field takes maxLength bytes by seeking past the rest. For example, "AB" with 8
        /// writes 2 bytes and seeks 6. Null or empty writes nothing and seeks maxLength.
        /// </summary>
        public static int WriteASCIIStringExWithMaxLength(this BinaryWriter w, string txt, int maxLength)
        {
            if (String.IsNullOrEmpty(txt))
            {
                w.Seek(maxLength, SeekOrigin.Current);
                return 0;
            }
            var bytes = Encoding.ASCII.GetBytes(txt);
            var cnt = maxLength < bytes.Length ? maxLength : bytes.Length;
            w.Write(bytes, 0, cnt);
            var left = maxLength - cnt;
            if (left> 0)
            {
                w.Seek(left, SeekOrigin.Current);
            }
            return cnt;
        }
        /// <summary>
        /// Byte length WriteASCIIStringEx would write: "ABCDEFGH" with maxLen 5 gives 5, "AB" gives
        /// 2.
        /// </summary>
        public static int GetASCIIBytesLength(this string txt, int maxLen)
        {
            if (string.IsNullOrEmpty(txt))
            {
                return 0;
            }
            var bytes = Encoding.ASCII.GetBytes(txt);
            if(bytes.Length >= maxLen)
            {
                return maxLen;
            }
            return bytes.Length;
        }

        public static string ReadStringGBK(this BinaryReader r, int cnt, bool trim = true)
        {

            var bytes = r.ReadBytes(cnt);
            var s = Encoding.GetEncoding("GBK").GetString(bytes);
            if (trim)
            {
                return s.Trim(new char[] { '\0' }).Trim();
            }
            return s;
        }
        /// <summary>
        /// Null writes maxLength zero bytes. An empty string writes nothing and seeks maxLength.
        /// Text over maxLength is cut at that many bytes: "中文" is 4 GBK bytes, so with 3 only 3 are
        /// written.
        /// </summary>
        public static int WriteStringGBKWithMaxLength(this BinaryWriter w, string txt, int maxLength)
        {
            byte[] bytes; int cnt;
            if (txt == null)
            {
                bytes = new byte[maxLength];
                cnt = maxLength;
            }
            else
            {
                bytes = Encoding.GetEncoding("GBK").GetBytes(txt);
                cnt = maxLength < bytes.Length ? maxLength : bytes.Length;
            }
            w.Write(bytes, 0, cnt);
            var left = maxLength - cnt;
            if (left > 0)
            {
                w.Seek(left, SeekOrigin.Current);
            }
            return cnt;
        }
    }
}
