namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;


    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_DOCUMENT_OMQ_O42", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_DOCUMENT_OMQ_O42 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private OBX OBXField;
        
        private PRT[] PRTField;
        
        private SGH SGHField;
        
        private SGT SGTField;
        
        private TXA TXAField;
        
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
        public OBX OBX {
            get {
                return this.OBXField;
            }
            set {
                this.OBXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SGH SGH {
            get {
                return this.SGHField;
            }
            set {
                this.SGHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SGT SGT {
            get {
                return this.SGTField;
            }
            set {
                this.SGTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TXA TXA {
            get {
                return this.TXAField;
            }
            set {
                this.TXAField = value;
            }
        }
    }
}
