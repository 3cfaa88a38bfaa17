namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESULT_CLUSTER", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.Diagnostics.DebuggerStepThrough()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public partial class QUERY_RESULT_CLUSTER : WelriFen.DataTypes.AbstractGroup {
        
        private LCH[] LCHField;
        
        private LOC LOCField;
        
        private LRL[] LRLField;
        
        private MFE MFEField;
        
        private MF_LOC_DEPT[] MF_LOC_DEPTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LOC LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public LRL[] LRL {
            get {
                return this.LRLField;
            }
            set {
                this.LRLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public MF_LOC_DEPT[] MF_LOC_DEPT {
            get {
                return this.MF_LOC_DEPTField;
            }
            set {
                this.MF_LOC_DEPTField = value;
            }
        }
    }
}
