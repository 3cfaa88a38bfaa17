using System.Runtime.Serialization;

namespace FenveLix
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="PATIENT_RGV_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_RGV_O01 : WelriFen.DataTypes.AbstractGroup
    {
        
        private AL1[] AL1Field;
        
        private NTE[] NTEField;
        
        private PATIENT_VISIT_RGV_O01 PATIENT_VISITField;
        
        private PID PIDField;
        
        [DataMemberAttribute()]
        public AL1[] AL1
        {
            get
            {
                return this.AL1Field;
            }
            set
            {
                this.AL1Field = value;
            }
        }
        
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
        public PATIENT_VISIT_RGV_O01 PATIENT_VISIT
        {
            get
            {
                return this.PATIENT_VISITField;
            }
            set
            {
                this.PATIENT_VISITField = value;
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
