// Stand-in for the platform's type TorveNor.Design.Flow.RestartJob.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow
{
    /// <summary>
    /// A queued resume of a flow run that waits at a step: the step is done along "Done" and the
    /// run goes on on the thread that runs the job. A run that is no longer there fails the job.
    /// </summary>
    [Writable]
    public class RestartJob : IThreadJob
    {
        public const string DONE_OUTCOME = "Done";

        [WritableValue]
        private StepStartData startData;

        public RestartJob()
        {
        }

        public RestartJob(StepStartData startData)
        {
            this.startData = startData;
        }

        public string Id
        {
            get { return startData.FlowTrackingID + "/" + startData.StepTrackingID; }
        }

        public void Run()
        {
            FlowEngine engine = FlowEngine.GetEngine(startData.FlowTrackingID);
            if (engine == null)
            {
                throw new System.Exception("Flow run " + startData.FlowTrackingID + " is not waiting to be resumed");
            }
            engine.Done(startData.FlowTrackingID, startData.StepTrackingID, new ResultData(DONE_OUTCOME));
        }
    }
}
