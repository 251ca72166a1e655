/*
 * Extends ITrip with a reply of type R, set through SetReply.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    interface IRoundTrip<out T, R> : ITrip<T>
    {
        R Reply { get; }
        void SetReply(R reply, ITripPipeLine pipeline);
    }
}
