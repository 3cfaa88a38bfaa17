using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "RESPONSE_RRA_O18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class RESPONSE_RRA_O18 : AbstractGroup
    {
        [DataMember]
        public ORDER_RRA_O18[] ORDER { get; set; }
        [DataMember]
        public PATIENT_RRA_O18 PATIENT { get; set; }
    }
    #endregion
}
