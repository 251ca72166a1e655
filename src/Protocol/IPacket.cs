/*
 * Declares a packet that serializes itself to a byte array.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    interface IPacket
    {
        Byte[] ToBytes();
    }
}
