// Stand-in for the platform's type TorveNor.Design.Flow.Service.Execution.FlowExecutionStateInstruction.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace TorveNor.Design.Flow.Service.Execution
{
    /// <summary>
    /// What a flow run tells its caller: that it completed, failed, or what it waits for. A
    /// service passes any loaded kind of it (data contracts).
    /// </summary>
    [DataContract]
    [KnownType("GetKnownTypes")]
    public abstract class FlowExecutionStateInstruction
    {
        private static Type[] knownTypes;

        private static IEnumerable<Type> GetKnownTypes()
        {
            if (knownTypes == null)
            {
                knownTypes = TorveNor.Utilities.TypeUtilities.FindAllPublicTypes(typeof(FlowExecutionStateInstruction))
                    .Where(t => t.IsDefined(typeof(DataContractAttribute), false))
                    .ToArray();
            }
            return knownTypes;
        }

        [DataMember]
        public string FlowTrackingId { get; set; }

        /// <summary>The run of the step that waits (a form's step: the form's screens ask the server about it).</summary>
        [DataMember]
        public string StepTrackingId { get; set; }
    }
}
