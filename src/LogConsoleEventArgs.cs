/*
 * Holds a log message and, from the three-argument constructor, current and total progress
 * strings; the one-argument constructor leaves both progress values null.
 */
namespace Ralmevik.TELDAREL.Cps
{
    using System;

    internal class LogConsoleEventArgs : EventArgs
    {
        public LogConsoleEventArgs(string msg)
        {
            this.Message = msg;
        }
        public LogConsoleEventArgs(string msg, string currentProgress, string totalProgress)
        {
            this.Message = msg;
            this.CurrentProgress = currentProgress;
            this.TotalProgress = totalProgress;
        }

        public string Message { get; set; }
        public string CurrentProgress { get; set; }
        public string TotalProgress { get; set; }
    }
}
