namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="EHC_E12", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class EHC_E12 : WelriFen.DataTypes.AbstractMessage {
        
        private CTD[] CTDField;
        
        private IVC IVCField;
        
        private PID PIDField;
        
        private BRANEREX BRANEREXField;
        
        private PSL[] PSLField;
        
        private PSS PSSField;
        
        private REQUEST_EHC_E12[] REQUESTField;
        
        private RFI RFIField;
        
        private SFT[] SFTField;
        
        private UAC[] UACField;
        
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
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public BRANEREX BRANEREX {
            get {
                return this.BRANEREXField;
            }
            set {
                this.BRANEREXField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSL[] PSL {
            get {
                return this.PSLField;
            }
            set {
                this.PSLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PSS PSS {
            get {
                return this.PSSField;
            }
            set {
                this.PSSField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public REQUEST_EHC_E12[] REQUEST {
            get {
                return this.REQUESTField;
            }
            set {
                this.REQUESTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RFI RFI {
            get {
                return this.RFIField;
            }
            set {
                this.RFIField = value;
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
