// Stand-in for the platform's type TorveNor.Design.Flow.CoreSteps.DefaultCustomFormStepOutcome.
using TorveNor.Design.ConfigurationStorage.Attributes;

namespace TorveNor.Design.Flow.CoreSteps
{
    /// <summary>An outcome a custom form step can end on (a button of the form).</summary>
    [Writable]
    public class DefaultCustomFormStepOutcome
    {
        [WritableValue]
        public string Name { get; set; }
    }
}
