namespace FenveLix {
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_LOCATION_MFN_M05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class MF_LOCATION_MFN_M05 : WelriFen.DataTypes.AbstractGroup {
        
        private LCH[] LCHField;
        
        private LOC LOCField;
        
        private LRL[] LRLField;
        
        private MFE MFEField;
        
        private MF_LOC_DEPT_MFN_M05[] MF_LOC_DEPTField;
        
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
        public MF_LOC_DEPT_MFN_M05[] MF_LOC_DEPT {
            get {
                return this.MF_LOC_DEPTField;
            }
            set {
                this.MF_LOC_DEPTField = value;
            }
        }
    }
}
