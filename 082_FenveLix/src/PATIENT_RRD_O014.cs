using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "RESPONSE_RRD_O14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class RESPONSE_RRD_O14 : AbstractGroup
    {
        [DataMember]
        public ORDER_RRD_O14[] ORDER { get; set; }
        [DataMember]
        public PATIENT_RRD_O14 PATIENT { get; set; }
    }

    [DataContract(Name = "ORDER_RRD_O14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ORDER_RRD_O14 : AbstractGroup
    {
        [DataMember]
        public DISPENSE_RRD_O14 DISPENSE { get; set; }
        [DataMember]
        public ORC ORC { get; set; }
    }

    [DataContract(Name = "DISPENSE_RRD_O14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class DISPENSE_RRD_O14 : AbstractGroup
    {
        [DataMember]
        public RXC[] RXC { get; set; }
        [DataMember]
        public RXD RXD { get; set; }
        [DataMember]
        public RXR[] RXR { get; set; }
    }

    [DataContract(Name = "PATIENT_RRD_O14", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATIENT_RRD_O14 : AbstractGroup
    {
        [DataMember]
        public NTE[] NTE { get; set; }
        [DataMember]
        public PID PID { get; set; }
    }

    #endregion
}
