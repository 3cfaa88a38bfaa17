namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_RGV_O15", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_RGV_O15 : WelriFen.DataTypes.AbstractGroup {
        
        private ENCODING_RGV_O15[] ENCODINGField;
        
        private GIVE_RGV_O15[] GIVEField;
        
        private ORC ORCField;
        
        private ORDER_DETAIL_RGV_O15[] ORDER_DETAILField;
        
        private PRT[] PRTField;
        
        private TIMING_RGV_O15[] TIMINGField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ENCODING_RGV_O15[] ENCODING {
            get {
                return this.ENCODINGField;
            }
            set {
                this.ENCODINGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public GIVE_RGV_O15[] GIVE {
            get {
                return this.GIVEField;
            }
            set {
                this.GIVEField = value;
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
        public ORDER_DETAIL_RGV_O15[] ORDER_DETAIL {
            get {
                return this.ORDER_DETAILField;
            }
            set {
                this.ORDER_DETAILField = value;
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
        public TIMING_RGV_O15[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
