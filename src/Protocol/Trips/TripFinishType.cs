/*
 * Lists a trip's completion states, where timeout and failure share one value.
 */
namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    public enum TripFinishType
    {
        NotFinished,
        Success,
        TimeoutOrFailure
    }
}
