// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleStepDisplayData.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>How the rule designer shows a step of the rule being edited.</summary>
    [DataContract]
    public class RuleStepDisplayData
    {
    }
}
