namespace FenveLix {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESULT_CLUSTER_RSP_Q11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class QUERY_RESULT_CLUSTER_RSP_Q11 : WelriFen.DataTypes.AbstractGroup {
        
        private LCH[] LCHField;
        
        private LOC LOCField;
        
        private LRL[] LRLField;
        
        private MFE MFEField;
        
        private MF_LOC_DEPT_RSP_Q11[] MF_LOC_DEPTField;
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LRL[] LRL {
            get {
                return this.LRLField;
            }
            set {
                this.LRLField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        /// <remarks/>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_LOC_DEPT_RSP_Q11[] MF_LOC_DEPT {
            get {
                return this.MF_LOC_DEPTField;
            }
            set {
                this.MF_LOC_DEPTField = value;
            }
        }
    }
}
