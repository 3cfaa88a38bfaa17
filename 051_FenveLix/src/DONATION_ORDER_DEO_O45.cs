using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONATION_ORDER_DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONATION_ORDER_DEO_O45 : WelriFen.DataTypes.AbstractGroup {
        
        private DONATION_OBSERVATION_DEO_O45[] DONATION_OBSERVATIONField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONATION_OBSERVATION_DEO_O45[] DONATION_OBSERVATION {
            get {
                return this.DONATION_OBSERVATIONField;
            }
            set {
                this.DONATION_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONATION_OBSERVATION_DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONATION_OBSERVATION_DEO_O45 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONOR_DEO_O45 : WelriFen.DataTypes.AbstractGroup {
        
        private ARV[] ARVField;
        
        private DONOR_REGISTRATION_DEO_O45[] DONOR_REGISTRATIONField;
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        private PID PIDField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ARV[] ARV {
            get {
                return this.ARVField;
            }
            set {
                this.ARVField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_REGISTRATION_DEO_O45[] DONOR_REGISTRATION {
            get {
                return this.DONOR_REGISTRATIONField;
            }
            set {
                this.DONOR_REGISTRATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_REGISTRATION_DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONOR_REGISTRATION_DEO_O45 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PV1 PV1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_ORDER_DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONOR_ORDER_DEO_O45 : WelriFen.DataTypes.AbstractGroup {
        
        private DONOR_OBSERVATION_DEO_O45[] DONOR_OBSERVATIONField;
        
        private NTE[] NTEField;
        
        private OBR OBRField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DONOR_OBSERVATION_DEO_O45[] DONOR_OBSERVATION {
            get {
                return this.DONOR_OBSERVATIONField;
            }
            set {
                this.DONOR_OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="DONOR_OBSERVATION_DEO_O45", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class DONOR_OBSERVATION_DEO_O45 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX[] OBXField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
    }
}
