namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="OSM_R26", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class OSM_R26 : WelriFen.DataTypes.AbstractMessage {
        
        private SFT[] SFTField;
        
        private SHIPMENT[] SHIPMENTField;
        
        private UAC UACField;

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
        public SHIPMENT[] SHIPMENT {
            get {
                return this.SHIPMENTField;
            }
            set {
                this.SHIPMENTField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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
