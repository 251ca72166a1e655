/*
 * Declares a pipeline that accepts UeRoundTrip objects with a priority flag.
 */
using System;
using Ralmevik.TELDAREL.Cps.Protocol.Trips;

namespace Ralmevik.TELDAREL.Cps.Protocol
{
    interface ITripPipeLine
    {
        void AppendTrip(UeRoundTrip trip, Boolean firstPrority);
    }
}
