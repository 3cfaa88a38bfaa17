namespace FenveLix {
    using System.Runtime.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [DataContractAttribute(Name="MFQ_M01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MFQ_M01 : WelriFen.DataTypes.AbstractMessage {
        
        DSC DSCField;
        
        QRD QRDField;
        
        QRF QRFField;
        
        SFT[] SFTField;
        
        UAC UACField;
        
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
        
        [DataMemberAttribute()]
        public UAC UAC {
            get {
                return UACField;
            }
            set {
                UACField = value;
            }
        }
    }
}
