namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/FenveLix", Name="PSL_ITEM_INFO_EHC_E21")]
    public class PSL_ITEM_INFO_EHC_E21 : AbstractGroup {
        
        private AUT aUTField;
        
        private NTE[] nTEField;
        
        private PSL pSLField;
        
        [DataMember()]
        public AUT AUT {
            get {
                return this.aUTField;
            }
            set {
                this.aUTField = value;
            }
        }
        
        [DataMember()]
        public NTE[] NTE {
            get {
                return this.nTEField;
            }
            set {
                this.nTEField = value;
            }
        }
        
        [DataMember()]
        public PSL PSL {
            get {
                return this.pSLField;
            }
            set {
                this.pSLField = value;
            }
        }
    }
}
