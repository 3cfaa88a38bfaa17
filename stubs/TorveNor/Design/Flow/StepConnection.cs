// Stand-in for the platform's type TorveNor.Design.Flow.StepConnection.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow
{
    /// <summary>A line in a flow: from one step's outcome to the next step.</summary>
    [Writable]
    public class StepConnection
    {
        [WritableValue]
        public string FromStepId { get; set; }

        [WritableValue]
        public string OutcomeName { get; set; }

        [WritableValue]
        public int FromPort { get; set; }

        [WritableValue]
        public string ToStepId { get; set; }

        [WritableValue]
        public int ToPort { get; set; }
    }
}
