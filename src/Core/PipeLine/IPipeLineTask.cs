/*
 * A pipeline task runs against a shared context and reports Continue, Success or Failure.
 */
namespace Ralmevik.TELDAREL.Cps.Core.PipeLine
{
    interface IPipeLineTask
    {
        PipeLineTaskResult Execute(PipeLineContext context);

        PipeLineTaskResult Status { get; }
    }

    public enum PipeLineTaskResult : byte
    {
        Continue = 0,
        Success,
        Failure
    }
}
