/*
 * Loads state from a BinaryReader via R and stores it via W.
 */
using System.IO;

namespace Ralmevik.TELDAREL.Cps.Interfaces
{
    public interface IBinarySerialable
    {
        void R(BinaryReader r);

        void W(BinaryWriter w);
    }
}
