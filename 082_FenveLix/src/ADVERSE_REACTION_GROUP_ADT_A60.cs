namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="ADVERSE_REACTION_GROUP_ADT_A60", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ADVERSE_REACTION_GROUP_ADT_A60 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.IAM IAMField;
        
        private FenveLix.IAR[] IARField;
        
        private FenveLix.NTE[] NTEField;
        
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
        public FenveLix.IAR[] IAR {
            get {
                return this.IARField;
            }
            set {
                this.IARField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
    }
}
