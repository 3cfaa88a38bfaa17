using System.Runtime.Serialization;
namespace FenveLix {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="COMMON_ORDER_RSP_Z86", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class COMMON_ORDER_RSP_Z86 : WelriFen.DataTypes.AbstractGroup {
        
        private ADMINISTRATION_RSP_Z86[] ADMINISTRATIONField;
        
        private DISPENSE_RSP_Z86[] DISPENSEField;
        
        private ENCODED_ORDER_RSP_Z86[] ENCODED_ORDERField;
        
        private GIVE_RSP_Z86[] GIVEField;
        
        private OBSERVATION_RSP_Z86[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RSP_Z86[] ORDER_DETAILField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ADMINISTRATION_RSP_Z86[] ADMINISTRATION {
            get {
                return this.ADMINISTRATIONField;
            }
            set {
                this.ADMINISTRATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public DISPENSE_RSP_Z86[] DISPENSE {
            get {
                return this.DISPENSEField;
            }
            set {
                this.DISPENSEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODED_ORDER_RSP_Z86[] ENCODED_ORDER {
            get {
                return this.ENCODED_ORDERField;
            }
            set {
                this.ENCODED_ORDERField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GIVE_RSP_Z86[] GIVE {
            get {
                return this.GIVEField;
            }
            set {
                this.GIVEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public OBSERVATION_RSP_Z86[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER_DETAIL_RSP_Z86[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
    }
}
