using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "RESPONSE_RRE_O12", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class RESPONSE_RRE_O12 : AbstractGroup
    {
        [DataMember]
        public ORDER_RRE_O12[] ORDER { get; set; }
        [DataMember]
        public PATIENT_RRE_O12 PATIENT { get; set; }
    }

    [DataContract(Name = "ORDER_RRE_O12", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ORDER_RRE_O12 : AbstractGroup
    {
        [DataMember]
        public ENCODING_RRE_O12 ENCODING { get; set; }
        [DataMember]
        public ORC ORC { get; set; }
    }

    [DataContract(Name = "ENCODING_RRE_O12", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ENCODING_RRE_O12 : AbstractGroup
    {
        [DataMember]
        public RXC[] RXC { get; set; }
        [DataMember]
        public RXE RXE { get; set; }
        [DataMember]
        public RXR[] RXR { get; set; }
    }

    [DataContract(Name = "PATIENT_RRE_O12", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATIENT_RRE_O12 : AbstractGroup
    {
        [DataMember]
        public NTE[] NTE { get; set; }
        [DataMember]
        public PID PID { get; set; }
    }
    #endregion
}
