namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="CLINICAL_HISTORY_DETAIL_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class CLINICAL_HISTORY_DETAIL_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private ACC ACCField;
        
        private AL1 AL1Field;
        
        private DB1 DB1Field;
        
        private DG1 DG1Field;
        
        private DRG DRGField;
        
        private IAM IAMField;
        
        private OBR OBRField;
        
        private OBX[] OBXField;
        
        private ODS ODSField;
        
        private PDA PDAField;
        
        private PR1 PR1Field;
        
        private RF1 RF1Field;
        
        private RMI RMIField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public ACC ACC {
            get {
                return this.ACCField;
            }
            set {
                this.ACCField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public AL1 AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public DB1 DB1 {
            get {
                return this.DB1Field;
            }
            set {
                this.DB1Field = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public DG1 DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public DRG DRG {
            get {
                return this.DRGField;
            }
            set {
                this.DRGField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public IAM IAM {
            get {
                return this.IAMField;
            }
            set {
                this.IAMField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public OBR OBR {
            get {
                return this.OBRField;
            }
            set {
                this.OBRField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public OBX[] OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public ODS ODS {
            get {
                return this.ODSField;
            }
            set {
                this.ODSField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PDA PDA {
            get {
                return this.PDAField;
            }
            set {
                this.PDAField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PR1 PR1 {
            get {
                return this.PR1Field;
            }
            set {
                this.PR1Field = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public RMI RMI {
            get {
                return this.RMIField;
            }
            set {
                this.RMIField = value;
            }
        }
    }
}
