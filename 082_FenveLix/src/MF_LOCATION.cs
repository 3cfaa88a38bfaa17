namespace FenveLix {
    using System.Runtime.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContractAttribute(Name="MF_LOCATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public partial class MF_LOCATION : WelriFen.DataTypes.AbstractGroup {
        
        private LCH[] LCHField;
        
        private LOC LOCField;
        
        private LRL[] LRLField;
        
        private MFE MFEField;
        
        private MF_LOC_DEPT[] MF_LOC_DEPTField;
        
        [DataMemberAttribute()]
        public LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [DataMemberAttribute()]
        public LOC LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public LRL[] LRL {
            get {
                return this.LRLField;
            }
            set {
                this.LRLField = value;
            }
        }
        
        [DataMemberAttribute()]
        public MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [DataMemberAttribute()]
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
