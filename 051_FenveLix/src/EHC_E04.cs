namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EHC_E04 : WelriFen.DataTypes.AbstractMessage {
        
        private IVC IVCField;
        
        private NTE[] NTEField;
        
        private PRODUCT_SERVICE_SECTION_EHC_E04[] PRODUCT_SERVICE_SECTIONField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public IVC IVC {
            get {
                return this.IVCField;
            }
            set {
                this.IVCField = value;
            }
        }
        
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
        public PRODUCT_SERVICE_SECTION_EHC_E04[] PRODUCT_SERVICE_SECTION {
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return this.SFTField;
            }
            set {
                this.SFTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public UAC[] UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
