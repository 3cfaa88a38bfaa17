// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.StandardSteps.BaseWaitStep.
using System;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;
using TorveNor.Utilities;

namespace TorveNor.Design.Flow.CoreSteps.StandardSteps
{
    /// <summary>
    /// A step that waits until IsComplete says Success or Failure and then goes on along that
    /// outcome. While it says Waiting, the flow waits at the step and the step asks again every
    /// CheckInterval, on the "Wait Steps" thread job queue.
    /// </summary>
    [Writable]
    public abstract class BaseWaitStep : IAsyncStep, IDataConsumer
    {
        public const string QUEUE_NAME = "Wait Steps";

        private static readonly Log log = new Log("Wait Steps");

        [WritableValue]
        private TimeSpan checkInterval = TimeSpan.FromSeconds(5);

        public TimeSpan CheckInterval
        {
            get { return checkInterval; }
            set { checkInterval = value; }
        }

        public virtual OutcomeScenarioData[] OutcomeScenarios
        {
            get { return new[] { new OutcomeScenarioData(RunResult.Success.ToString()), new OutcomeScenarioData(RunResult.Failure.ToString()) }; }
        }

        public virtual DataDescription[] InputData
        {
            get { return new DataDescription[0]; }
        }

        public abstract RunResult IsComplete(StepStartData data);

        public void Start(StepStartData data)
        {
            Check(data);
        }

        private void Check(StepStartData data)
        {
            RunResult result = IsComplete(data);
            if (result == RunResult.Success || result == RunResult.Failure)
            {
                FlowEngine.GetEngine(data.FlowTrackingID).Done(data.FlowTrackingID, data.StepTrackingID, new ResultData(result.ToString()));
                return;
            }
            ThreadJobService.AddToQueue(DateUtilities.Now().Add(CheckInterval), new DefaultThreadJob(() =>
            {
                if (FlowEngine.GetEngine(data.FlowTrackingID) == null)
                {
                    log.Debug("Flow run {0} is gone; step {1} stops waiting", data.FlowTrackingID, data.StepTrackingID);
                    return;
                }
                Check(data);
            }), QUEUE_NAME);
        }
    }
}
