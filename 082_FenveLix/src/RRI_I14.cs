namespace FenveLix {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="RRI_I14", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RRI_I14 : WelriFen.DataTypes.AbstractMessage {
        
        private AUTHORIZATION AUTHORIZATIONField;
        
        private MSA MSAField;
        
        private RF1 RF1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUTHORIZATION AUTHORIZATION {
            get {
                return this.AUTHORIZATIONField;
            }
            set {
                this.AUTHORIZATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RF1 RF1 {
            get {
                return this.RF1Field;
            }
            set {
                this.RF1Field = value;
            }
        }
    }
}
