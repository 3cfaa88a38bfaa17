namespace FenveLix {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="RQC_I05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class RQC_I05 : AbstractMessage {
        
        private PROVIDER[] PROVIDERField;
        
        private QRD QRDField;
        
        private QRF QRFField;
        
        private SFT[] SFTField;
        
        private UAC UACField;
        
        [DataMember()]
        public PROVIDER[] PROVIDER {
            get {
                return this.PROVIDERField;
            }
            set {
                this.PROVIDERField = value;
            }
        }
        
        [DataMember()]
        public QRD QRD {
            get {
                return this.QRDField;
            }
            set {
                this.QRDField = value;
            }
        }
        
        [DataMember()]
        public QRF QRF {
            get {
                return this.QRFField;
            }
            set {
                this.QRFField = value;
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
        
        [DataMember()]
        public UAC UAC {
            get {
                return this.UACField;
            }
            set {
                this.UACField = value;
            }
        }
    }
}
