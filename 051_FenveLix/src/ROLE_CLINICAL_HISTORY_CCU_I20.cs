namespace FenveLix {
    using System.Runtime.Serialization;
    using TorveNor.Data.ORMapper;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="ROLE_CLINICAL_HISTORY_CCU_I20", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ROLE_CLINICAL_HISTORY_CCU_I20 : WelriFen.DataTypes.AbstractGroup {
        
        private PRD PRDField;
        
        private ROL ROLField;
        
        private VAR[] VARField;
        
        /// <remarks/>
        [DataMemberAttribute()]
        public PRD PRD {
            get {
                return this.PRDField;
            }
            set {
                this.PRDField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public ROL ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
            }
        }
        
        /// <remarks/>
        [DataMemberAttribute()]
        public VAR[] VAR {
            get {
                return this.VARField;
            }
            set {
                this.VARField = value;
            }
        }
    }
}
