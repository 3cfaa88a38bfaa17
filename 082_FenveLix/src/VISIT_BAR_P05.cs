namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="VISIT_BAR_P05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class VISIT_BAR_P05 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.AL1[] AL1Field;
        
        private FenveLix.DB1[] DB1Field;
        
        private FenveLix.DG1[] DG1Field;
        
        private FenveLix.DRG DRGField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.PROCEDURE_BAR_P05 PROCEDUREField;
        
        private FenveLix.PV1 PV1Field;
        
        private FenveLix.PV2 PV2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DB1[] DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROCEDURE_BAR_P05 PROCEDURE {
            get {
                return this.PROCEDUREField;
            }
            set {
                this.PROCEDUREField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV1 PV1 {
            get {
                return this.PV1Field;
            }
            set {
                this.PV1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PV2 PV2 {
            get {
                return this.PV2Field;
            }
            set {
                this.PV2Field = value;
            }
        }
    }
}
