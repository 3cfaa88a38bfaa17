namespace FenveLix {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_DRG_MFN_M17", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_DRG_MFN_M17 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.DMI DMIField;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DMI DMI {
            get {
                return this.DMIField;
            }
            set {
                this.DMIField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_SITE_DEFINED_MFN_Znn", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_SITE_DEFINED_MFN_Znn : WelriFen.DataTypes.AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get {
                return this.HxxField;
            }
            set {
                this.HxxField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_QUERY_MFR_M01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_QUERY_MFR_M01 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.MFE MFEField;
        
        private WelriFen.DataTypes.Zxx ZxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Zxx Zxx {
            get {
                return this.ZxxField;
            }
            set {
                this.ZxxField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_QUERY_MFR_M04", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_QUERY_MFR_M04 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CDM CDMField;
        
        private FenveLix.LCH[] LCHField;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.PRC[] PRCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CDM CDM {
            get {
                return this.CDMField;
            }
            set {
                this.CDMField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRC[] PRC {
            get {
                return this.PRCField;
            }
            set {
                this.PRCField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_QUERY_MFR_M05", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_QUERY_MFR_M05 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.LCC[] LCCField;
        
        private FenveLix.LCH[] LCHField;
        
        private FenveLix.LDP[] LDPField;
        
        private FenveLix.LOC LOCField;
        
        private FenveLix.LRL[] LRLField;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCC[] LCC {
            get {
                return this.LCCField;
            }
            set {
                this.LCCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LDP[] LDP {
            get {
                return this.LDPField;
            }
            set {
                this.LDPField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LOC LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LRL[] LRL {
            get {
                return this.LRLField;
            }
            set {
                this.LRLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_QUERY_MFR_M06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_QUERY_MFR_M06 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CM0 CM0Field;
        
        private FenveLix.CM1[] CM1Field;
        
        private FenveLix.CM2[] CM2Field;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM0 CM0 {
            get {
                return this.CM0Field;
            }
            set {
                this.CM0Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM1[] CM1 {
            get {
                return this.CM1Field;
            }
            set {
                this.CM1Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM2[] CM2 {
            get {
                return this.CM2Field;
            }
            set {
                this.CM2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_QUERY_MFR_M07", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_QUERY_MFR_M07 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.CM0 CM0Field;
        
        private FenveLix.CM2[] CM2Field;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM0 CM0 {
            get {
                return this.CM0Field;
            }
            set {
                this.CM0Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM2[] CM2 {
            get {
                return this.CM2Field;
            }
            set {
                this.CM2Field = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QUERY_RESULT_CLUSTER_RSP_Q11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class QUERY_RESULT_CLUSTER_RSP_Q11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.LCH[] LCHField;
        
        private FenveLix.LOC LOCField;
        
        private FenveLix.LRL[] LRLField;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_LOC_DEPT_RSP_Q11[] MF_LOC_DEPTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LOC LOC {
            get {
                return this.LOCField;
            }
            set {
                this.LOCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LRL[] LRL {
            get {
                return this.LRLField;
            }
            set {
                this.LRLField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get {
                return this.MFEField;
            }
            set {
                this.MFEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_LOC_DEPT_RSP_Q11[] MF_LOC_DEPT {
            get {
                return this.MF_LOC_DEPTField;
            }
            set {
                this.MF_LOC_DEPTField = value;
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="MF_LOC_DEPT_RSP_Q11", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_LOC_DEPT_RSP_Q11 : WelriFen.DataTypes.AbstractGroup {
        
        private FenveLix.LCC[] LCCField;
        
        private FenveLix.LCH[] LCHField;
        
        private FenveLix.LDP LDPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCC[] LCC {
            get {
                return this.LCCField;
            }
            set {
                this.LCCField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCH[] LCH {
            get {
                return this.LCHField;
            }
            set {
                this.LCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LDP LDP {
            get {
                return this.LDPField;
            }
            set {
                this.LDPField = value;
            }
        }
    }
}
