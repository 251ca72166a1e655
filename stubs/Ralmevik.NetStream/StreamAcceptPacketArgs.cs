// Stands in for StreamAcceptPacketArgs of the maker's transport library Ralmevik.NetStream, which is not available.
using System;

namespace Ralmevik.NetStream
{
    public class StreamAcceptPacketArgs : EventArgs
    {
        /// <summary>
        /// A packet the stream's parser made from the received bytes.
        /// </summary>
        public object Package { get; }

        public StreamAcceptPacketArgs(object package)
        {
            Package = package;
        }
    }
}
