// Stand-in for the platform's type TorveNor.Design.Flow.FlowStepToolboxInformation.
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow
{
    /// <summary>One step of the designer's toolbox: its name, its category path and the id it is created by.</summary>
    [DataContract]
    public class FlowStepToolboxInformation
    {
        public FlowStepToolboxInformation()
        {
        }

        public FlowStepToolboxInformation(string name, string[] categories, string stepId)
        {
            Name = name;
            Categories = categories;
            StepId = stepId;
        }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string[] Categories { get; set; }

        [DataMember]
        public string StepId { get; set; }
    }
}
