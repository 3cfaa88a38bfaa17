using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using WelriFen.DataTypes;

namespace FenveLix
{
    #region Groups

    [DataContract(Name = "ADMINISTRATION_RRA_O18", Namespace = "http://schemas.datacontract.org/2004/07/FenveLix")]
    [DebuggerStepThrough]
    [GeneratedCode("System.Runtime.Serialization", "4.0.0.0")]
    public class ADMINISTRATION_RRA_O18 : AbstractGroup
    {
        [DataMember]
        public RXA[] RXA { get; set; }
        [DataMember]
        public RXR RXR { get; set; }
    }

    #endregion
}
