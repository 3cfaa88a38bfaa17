// Stand-in for the platform's type TorveNor.Design.Flow.Interface.IAsyncStepComplete.
namespace TorveNor.Design.Flow.Interface
{
    /// <summary>An asynchronous step that is told when it has been completed.</summary>
    public interface IAsyncStepComplete
    {
        void OnComplete(RunningStepData runningStepData, params ResultData[] resultData);
    }
}
