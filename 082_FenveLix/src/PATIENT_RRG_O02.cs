using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "RESPONSE_RRG_O02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class RESPONSE_RRG_O02 : AbstractGroup
    {
        [DataMember]
        public ORDER_RRG_O02[] ORDER { get; set; }
        [DataMember]
        public PATIENT_RRG_O02 PATIENT { get; set; }
    }

    [DataContract(Name = "ORDER_RRG_O02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ORDER_RRG_O02 : AbstractGroup
    {
        [DataMember]
        public GIVE_RRG_O02 GIVE { get; set; }
        [DataMember]
        public ORC ORC { get; set; }
    }

    [DataContract(Name = "GIVE_RRG_O02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class GIVE_RRG_O02 : AbstractGroup
    {
        [DataMember]
        public RXC[] RXC { get; set; }
        [DataMember]
        public RXG RXG { get; set; }
        [DataMember]
        public RXR[] RXR { get; set; }
    }

    [DataContract(Name = "PATIENT_RRG_O02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATIENT_RRG_O02 : AbstractGroup
    {
        [DataMember]
        public NTE[] NTE { get; set; }
        [DataMember]
        public PID PID { get; set; }
    }
    #endregion
}
