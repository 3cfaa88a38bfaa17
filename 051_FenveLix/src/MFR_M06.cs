namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFR_M06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFR_M06 : WelriFen.DataTypes.AbstractMessage {
        
        DSC DSCField;
        
        ERR[] ERRField;
        
        MFI MFIField;
        
        FenveLix.MF_QUERY_MFR_M06[] MF_QUERYField;
        
        MSA MSAField;
        
        QAK QAKField;
        
        QRD QRDField;
        
        QRF QRFField;
        
        SFT[] SFTField;
        
        [DataMemberAttribute()]
        public DSC DSC {
            get {
                return DSCField;
            }
            set {
                DSCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ERR[] ERR {
            get {
                return ERRField;
            }
            set {
                ERRField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MFI MFI {
            get {
                return MFIField;
            }
            set {
                MFIField = value;
            }
        }
        
        [DataMemberAttribute()]
        public FenveLix.MF_QUERY_MFR_M06[] MF_QUERY {
            get {
                return MF_QUERYField;
            }
            set {
                MF_QUERYField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MSA MSA {
            get {
                return MSAField;
            }
            set {
                MSAField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QAK QAK {
            get {
                return QAKField;
            }
            set {
                QAKField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRD QRD {
            get {
                return QRDField;
            }
            set {
                QRDField = value;
            }
        }
        
        [DataMemberAttribute()]
        public QRF QRF {
            get {
                return QRFField;
            }
            set {
                QRFField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SFT[] SFT {
            get {
                return SFTField;
            }
            set {
                SFTField = value;
            }
        }
    }
}
