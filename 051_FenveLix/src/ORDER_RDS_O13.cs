namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RDS_O13", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class ORDER_RDS_O13 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CDO[] CDOField;
        
        private FenveLix.ENCODING_RDS_O13[] ENCODINGField;
        
        private FenveLix.FT1[] FT1Field;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBSERVATION_RDS_O13[] OBSERVATIONField;
        
        private FenveLix.ORC ORCField;
        
        private FenveLix.ORDER_DETAIL_RDS_O13[] ORDER_DETAILField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.RXC[] RXCField;
        
        private FenveLix.RXD RXDField;
        
        private FenveLix.RXR[] RXRField;
        
        private FenveLix.TIMING_RDS_O13[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CDO[] CDO {
            get {
                return this.CDOField;
            }
            set {
                this.CDOField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ENCODING_RDS_O13[] ENCODING {
            get {
                return this.ENCODINGField;
            }
            set {
                this.ENCODINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION_RDS_O13[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORDER_DETAIL_RDS_O13[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXD RXD {
            get {
                return this.RXDField;
            }
            set {
                this.RXDField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.RXR[] RXR {
            get {
                return this.RXRField;
            }
            set {
                this.RXRField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.TIMING_RDS_O13[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
