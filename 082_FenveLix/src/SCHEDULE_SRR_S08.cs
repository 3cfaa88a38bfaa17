using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="SCHEDULE_SRR_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCHEDULE_SRR_S08 : AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATIENT_SRR_S08 PATIENTField;
        
        private SCH SCHField;
        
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
        public PATIENT_SRR_S08 PATIENT
        {
            get
            {
                return this.PATIENTField;
            }
            set
            {
                this.PATIENTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SCH SCH
        {
            get
            {
                return this.SCHField;
            }
            set
            {
                this.SCHField = value;
            }
        }
    }
}
