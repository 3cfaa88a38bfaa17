using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;
using FenveLix;
using WelriFen.DataTypes;


namespace FenveLix {
    [GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="PATIENT_SRR_S08", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_SRR_S08 : AbstractGroup {
        
        private DG1[] DG1Field;
        
        private PID PIDField;
        
        private PV1 PV1Field;
        
        private PV2 PV2Field;
        
        [DataMemberAttribute()]
        public DG1[] DG1
        {
            get
            {
                return this.DG1Field;
            }
            set
            {
                this.DG1Field = value;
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
        
        [DataMemberAttribute()]
        public PV1 PV1
        {
            get
            {
                return this.PV1Field;
            }
            set
            {
                this.PV1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public PV2 PV2
        {
            get
            {
                return this.PV2Field;
            }
            set
            {
                this.PV2Field = value;
            }
        }
    }
}
