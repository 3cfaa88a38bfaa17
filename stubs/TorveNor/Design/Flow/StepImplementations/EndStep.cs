// Stand-in for the platform's type TorveNor.Design.Flow.StepImplementations.EndStep.
using System.Linq;
using TorveNor.Design.ConfigurationStorage.Attributes;
using TorveNor.Design.Flow.Mapping;

namespace TorveNor.Design.Flow.StepImplementations
{
    /// <summary>
    /// Where a flow ends: the flow completes with this end's outcome name and returns the outputs
    /// that InputDataDefinitions name, taken from the flow's data.
    /// </summary>
    [Writable]
    public class EndStep : IDataConsumer
    {
        [WritableValue]
        private string outcomeName = "Done";

        [WritableValue]
        private EndStepDataDescription[] inputDataDefinitions = new EndStepDataDescription[0];

        public EndStep()
        {
        }

        public EndStep(string outcomeName)
        {
            this.outcomeName = outcomeName;
        }

        public string OutcomeName
        {
            get { return outcomeName; }
            set { outcomeName = value; }
        }

        public EndStepDataDescription[] InputDataDefinitions
        {
            get { return inputDataDefinitions; }
            set { inputDataDefinitions = value ?? new EndStepDataDescription[0]; }
        }

        public DataDescription[] InputData
        {
            get { return InputDataDefinitions.Select(d => d.ToDataDescription()).ToArray(); }
        }
    }
}
