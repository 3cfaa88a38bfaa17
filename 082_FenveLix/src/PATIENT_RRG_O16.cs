using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "RESPONSE_RRG_O16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class RESPONSE_RRG_O16 : AbstractGroup
    {
        [DataMember]
        public ORDER_RRG_O16[] ORDER { get; set; }
        [DataMember]
        public PATIENT_RRG_O16 PATIENT { get; set; }
    }

    [DataContract(Name = "ORDER_RRG_O16", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ORDER_RRG_O16 : AbstractGroup
    {
        [DataMember]
        public GIVE_RRG_O16 GIVE { get; set; }
        [DataMember]
        public ORC ORC { get; set; }
    }
    #endregion
}
