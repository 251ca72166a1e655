/*
 * Broadcasts log text through a static event: Append sends a one-item list, and Report sends
 * message, current and total progress in that order; with no subscribers nothing happens.
 */
namespace Ralmevik.TELDAREL.Cps
{
    using System;
    using System.Collections.Generic;

    internal class LogConsole
    {
        public static event EventHandler<List<string>> OnMessage;

        public static void Append(string msg)
        {
            OnMessage?.Invoke(null, new List<string> { msg });
        }
        public static void Report(string msg, string currentProgress, string totalProgress)
        {
            OnMessage?.Invoke(null, new List<string> { msg, currentProgress, totalProgress });
        }
    }
}
