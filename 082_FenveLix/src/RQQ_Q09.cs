namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="RQQ_Q09", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RQQ_Q09 : AbstractMessage {
        
        private DSC DSCField;
        
        private ERQ ERQField;
        
        private SFT[] SFTField;
        
        [DataMember()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [DataMember()]
        public ERQ ERQ {
            get {
                return this.ERQField;
            }
            set {
                this.ERQField = value;
            }
        }
        
        [DataMember()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
    }
}
