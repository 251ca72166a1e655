/*
 * Declares a trip's finish event and its typed request with a reply flag.
 */
using System;

namespace Ralmevik.TELDAREL.Cps.Protocol.Trips
{
    interface ITrip
    {
        event EventHandler OnFinished;
    }

    interface ITrip<out T> : ITrip
    {
        T Request { get; }

        Boolean NeedReply { get; }
    }
}
