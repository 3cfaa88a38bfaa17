namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="STAFF_RSP_K25", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class STAFF_RSP_K25 : WelriFen.DataTypes.AbstractGroup {
        
        private AFF[] AFFField;
        
        private EDU[] EDUField;

        private LAN[] LANField;

        private ORG[] ORGField;

        private PRA PRAField;

        private STF STFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AFF[] AFF {
            get {
                return this.AFFField;
            }
            set {
                this.AFFField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public EDU[] EDU {
            get {
                return this.EDUField;
            }
            set {
                this.EDUField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public LAN[] LAN {
            get {
                return this.LANField;
            }
            set {
                this.LANField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORG[] ORG {
            get {
                return this.ORGField;
            }
            set {
                this.ORGField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public PRA PRA {
            get {
                return this.PRAField;
            }
            set {
                this.PRAField = value;
            }
        }
        

        [System.Runtime.Serialization.DataMemberAttribute()]
        public STF STF {
            get {
                return this.STFField;
            }
            set {
                this.STFField = value;
            }
        }
    }
}
