// Stands in for the parser contract of the maker's transport library Ralmevik.NetStream, which is not available.
using System.Collections.Generic;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// Turns received bytes into packets; bytes that do not yet make a packet are kept for the next call.
    /// </summary>
    public interface IPacketParser
    {
        IEnumerable<object> Parse(byte[] data, int count);
    }
}
