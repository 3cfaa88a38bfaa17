using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "PATIENT_RRA_O02", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class PATIENT_RRA_O02 : AbstractGroup
    {
        [DataMember]
        public NTE[] NTE { get; set; }
        [DataMember]
        public PID PID { get; set; }
    }

    #endregion
}
