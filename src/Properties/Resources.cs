using System.Drawing;

namespace Ralmevik.TELDAREL.Cps.Properties
{
    /// <summary>
    /// The program's images. These are blank transparent placeholders of each image's size; like
    /// designer-generated resources, every read returns a new Bitmap.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap ANA => Blank(16);
        internal static Bitmap PDT => Blank(16);
        internal static Bitmap dmr => Blank(16);
        internal static Bitmap Ok => Blank(16);
        internal static Bitmap Plus32 => Blank(32);
        internal static Bitmap circleadd_16 => Blank(16);
        internal static Bitmap closeEx24 => Blank(24);
        internal static Bitmap del16 => Blank(16);
        internal static Bitmap document_sans_add16 => Blank(16);
        internal static Bitmap flag16_2 => Blank(16);
        internal static Bitmap folder_open_162 => Blank(16);

        /// <summary>
        /// A new 32-bit ARGB bitmap starts fully transparent.
        /// </summary>
        private static Bitmap Blank(int size)
        {
            return new Bitmap(size, size);
        }
    }
}
