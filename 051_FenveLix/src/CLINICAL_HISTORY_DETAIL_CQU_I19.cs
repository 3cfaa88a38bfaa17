namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="CLINICAL_HISTORY_DETAIL_CQU_I19", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class CLINICAL_HISTORY_DETAIL_CQU_I19 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.ACC ACCField;
        
        private FenveLix.AL1 AL1Field;
        
        private FenveLix.DB1 DB1Field;
        
        private FenveLix.DG1 DG1Field;
        
        private FenveLix.DRG DRGField;
        
        private FenveLix.IAM IAMField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBX[] OBXField;
        
        private FenveLix.ODS ODSField;
        
        private FenveLix.PDA PDAField;
        
        private FenveLix.PR1 PR1Field;
        
        private FenveLix.RF1 RF1Field;
        
        private FenveLix.RMI RMIField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AL1 AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DB1 DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DG1 DG1 {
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
        public FenveLix.IAM IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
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
        public FenveLix.ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PDA PDA {
            get {
                return this.PDAField;
            }
            set {
                this.PDAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
    }
}
