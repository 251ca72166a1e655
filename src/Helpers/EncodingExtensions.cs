using System.Text;

namespace Ralmevik.TELDAREL.Cps.Helpers
{
    static class EncodingExtensions
    {
        /// <summary>
        /// The longest start of text that takes at most maxBytes in this encoding, so a
        /// double-byte character is never split.
        /// </summary>
        public static string CutToByteCount(this Encoding encoding, string text, long maxBytes)
        {
            int cut = text.Length;
            while (cut > 0 && encoding.GetByteCount(text.Substring(0, cut)) > maxBytes)
            {
                cut--;
            }
            return text.Substring(0, cut);
        }
    }
}
