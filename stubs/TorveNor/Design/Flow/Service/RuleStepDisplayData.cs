// Stand-in for the platform's type TorveNor.Design.Flow.Service.RuleStepDisplayData.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service
{
    /// <summary>How the rule designer shows a step of the rule being edited.</summary>
    [DataContract]
    public class RuleStepDisplayData
    {
        /// <summary>The rule step's id (this and the members below as the interceptor rule editor reads them).</summary>
        [DataMember]
        public string Id { get; set; }

        /// <summary>Whether the step is anchored to a value of the data (AnchorInfo: its path).</summary>
        [DataMember]
        public bool HasAnchor { get; set; }

        [DataMember]
        public string AnchorInfo { get; set; }

        /// <summary>Whether the step has a condition (VerbInfo: its name).</summary>
        [DataMember]
        public bool HasVerb { get; set; }

        [DataMember]
        public string VerbInfo { get; set; }

        /// <summary>Whether the condition takes a value (ValueInfo: how it is shown).</summary>
        [DataMember]
        public bool HasValue { get; set; }

        [DataMember]
        public string ValueInfo { get; set; }

        /// <summary>What is wrong with the step (not sent to clients).</summary>
        public ValidationIssue[] ValidationIssues { get; set; }
    }
}
