// Stands in for BytesDataDefault of the maker's transport library Ralmevik.NetStream, which is not available.
using System;

namespace Ralmevik.NetStream
{
    public class BytesDataDefault : IBytesData
    {
        private readonly Action<int, int> _onSent;

        public byte[] Data { get; }

        /// <summary>
        /// onSent, which may be null, gets the offset and the byte count of each chunk sent.
        /// </summary>
        public BytesDataDefault(byte[] data, Action<int, int> onSent)
        {
            Data = data;
            _onSent = onSent;
        }

        public void OnSent(int offset, int count)
        {
            _onSent?.Invoke(offset, count);
        }
    }
}
