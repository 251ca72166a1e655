/*
 * Progress reporter exposing total, finished and success counts, plus a Progressed event carrying
 * TaskProgressEventArgs.
 */
namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    interface IProcessProgressReport
    {
        int TotalProgress { get; }

        int FinishedProgress { get; }

        /// <summary>
        /// 需要把是否成功传入给此变量
        /// </summary>
        int SuccessProgress { get; }

        event System.EventHandler<TaskProgressEventArgs> Progressed;
    }
}
