// Stands in for IBytesData of the maker's transport library Ralmevik.NetStream, which is not available.
namespace Ralmevik.NetStream
{
    /// <summary>
    /// Bytes handed to a stream to send, told of each chunk that has gone out.
    /// </summary>
    public interface IBytesData
    {
        byte[] Data { get; }

        void OnSent(int offset, int count);
    }
}
