using System.Runtime.Serialization;

#pragma warning disable 1591

namespace FenveLix
{
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="DOC_T12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class DOC_T12 : WelriFen.DataTypes.AbstractMessage {
        
        private DSC DSCField;
        
        private ERR ERRField;
        
        private MSA MSAField;
        
        private QAK QAKField;
        
        private QRD QRDField;
        
        private RESULT_DOC_T12[] RESULTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DSC DSC {
            get {
                return this.DSCField;
            }
            set {
                this.DSCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ERR ERR {
            get {
                return this.ERRField;
            }
            set {
                this.ERRField = value;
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
        public QAK QAK {
            get {
                return this.QAKField;
            }
            set {
                this.QAKField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RESULT_DOC_T12[] RESULT {
            get {
                return this.RESULTField;
            }
            set {
                this.RESULTField = value;
            }
        }
    }
}
#pragma warning restore 1591
