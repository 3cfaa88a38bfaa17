namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EHC_E01 : WelriFen.DataTypes.AbstractMessage {
        
        private AUT AUTField;
        
        private CTD[] CTDField;
        
        private IVC IVCField;
        
        private LOC[] LOCField;
        
        private PRODUCT_SERVICE_SECTION_EHC_E01[] PRODUCT_SERVICE_SECTIONField;
        
        private PRT[] PRTField;
        
        private PYE PYEField;
        
        private ROL[] ROLField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AUT AUT {
            get {
                return this.AUTField;
            }
            set {
                this.AUTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTD[] CTD {
            get {
                return this.CTDField;
            }
            set {
                this.CTDField = value;
            }
        }
        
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
        public LOC[] LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRODUCT_SERVICE_SECTION_EHC_E01[] PRODUCT_SERVICE_SECTION {
            get {
                return this.PRODUCT_SERVICE_SECTIONField;
            }
            set {
                this.PRODUCT_SERVICE_SECTIONField = value;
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
        public PYE PYE {
            get {
                return this.PYEField;
            }
            set {
                this.PYEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ROL[] ROL {
            get {
                return this.ROLField;
            }
            set {
                this.ROLField = value;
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
