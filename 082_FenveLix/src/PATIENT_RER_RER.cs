using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PATIENT_RER_RER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_RER_RER : WelriFen.DataTypes.AbstractGroup
    {
        
        private NTE[] NTEField;
        
        private PID PIDField;
        
        [DataMemberAttribute()]
        public NTE[] NTE
        {
            get
            {
                return this.NTEField;
            }
            set
            {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PID PID
        {
            get
            {
                return this.PIDField;
            }
            set
            {
                this.PIDField = value;
            }
        }
    }
}
