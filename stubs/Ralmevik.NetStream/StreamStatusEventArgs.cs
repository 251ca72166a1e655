// Stands in for StreamStatusEventArgs of the maker's transport library Ralmevik.NetStream, which is not available.
using System;

namespace Ralmevik.NetStream
{
    /// <summary>
    /// Raised when the stream opens or closes; IsOpen on the stream tells which.
    /// </summary>
    public class StreamStatusEventArgs : EventArgs
    {
    }
}
