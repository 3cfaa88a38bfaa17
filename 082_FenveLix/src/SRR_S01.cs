namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SRR_S01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SRR_S01 : WelriFen.DataTypes.AbstractMessage {
        
        private ERR[] ERRField;
        
        private MSA MSAField;
        
        private SCHEDULE SCHEDULEField;
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public MSA MSA {
            get {
                return this.MSAField;
            }
            set {
                this.MSAField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public SCHEDULE SCHEDULE {
            get {
                return this.SCHEDULEField;
            }
            set {
                this.SCHEDULEField = value;
            }
        }
    }
}
