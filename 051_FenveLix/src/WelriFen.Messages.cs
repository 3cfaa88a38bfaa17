namespace FenveLix {
    using System.Diagnostics;
    using WelriFen.DataTypes;
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_CDM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_CDM : AbstractGroup {
        
        private FenveLix.CDM CDMField;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.PRC[] PRCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CDM CDM {
            get { return this.CDMField; }
            set { this.CDMField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRC[] PRC {
            get { return this.PRCField; }
            set { this.PRCField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_CLIN_STUDY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_CLIN_STUDY : AbstractGroup {
        
        private FenveLix.CM0 CM0Field;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_PHASE_SCHED_DETAIL[] MF_PHASE_SCHED_DETAILField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM0 CM0 {
            get { return this.CM0Field; }
            set { this.CM0Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_PHASE_SCHED_DETAIL[] MF_PHASE_SCHED_DETAIL {
            get { return this.MF_PHASE_SCHED_DETAILField; }
            set { this.MF_PHASE_SCHED_DETAILField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_PHASE_SCHED_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_PHASE_SCHED_DETAIL : AbstractGroup {
        
        private FenveLix.CM1 CM1Field;
        
        private FenveLix.CM2[] CM2Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM1 CM1 {
            get { return this.CM1Field; }
            set { this.CM1Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM2[] CM2 {
            get { return this.CM2Field; }
            set { this.CM2Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_CLIN_STUDY_SCHED", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_CLIN_STUDY_SCHED : AbstractGroup {
        
        private FenveLix.CM0 CM0Field;
        
        private FenveLix.CM2[] CM2Field;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM0 CM0 {
            get { return this.CM0Field; }
            set { this.CM0Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CM2[] CM2 {
            get { return this.CM2Field; }
            set { this.CM2Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_DRG", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_DRG : AbstractGroup {
        
        private FenveLix.DMI DMIField;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DMI DMI {
            get { return this.DMIField; }
            set { this.DMIField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_INV_ITEM", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_INV_ITEM : AbstractGroup {
        
        private FenveLix.IIM IIMField;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.IIM IIM {
            get { return this.IIMField; }
            set { this.IIMField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_LOCATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_LOCATION : AbstractGroup {
        
        private FenveLix.LCH[] LCHField;
        
        private FenveLix.LOC LOCField;
        
        private FenveLix.LRL[] LRLField;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_LOC_DEPT[] MF_LOC_DEPTField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCH[] LCH {
            get { return this.LCHField; }
            set { this.LCHField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LOC LOC {
            get { return this.LOCField; }
            set { this.LOCField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LRL[] LRL {
            get { return this.LRLField; }
            set { this.LRLField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_LOC_DEPT[] MF_LOC_DEPT {
            get { return this.MF_LOC_DEPTField; }
            set { this.MF_LOC_DEPTField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_LOC_DEPT", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_LOC_DEPT : AbstractGroup {
        
        private FenveLix.LCC[] LCCField;
        
        private FenveLix.LCH[] LCHField;
        
        private FenveLix.LDP LDPField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCC[] LCC {
            get { return this.LCCField; }
            set { this.LCCField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LCH[] LCH {
            get { return this.LCHField; }
            set { this.LCHField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LDP LDP {
            get { return this.LDPField; }
            set { this.LDPField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_NUMERIC_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_NUMERIC_OBSERVATION : AbstractGroup {
        
        private FenveLix.OM2 OM2Field;
        
        private FenveLix.OM3 OM3Field;
        
        private FenveLix.OM4 OM4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM2 OM2 {
            get { return this.OM2Field; }
            set { this.OM2Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM3 OM3 {
            get { return this.OM3Field; }
            set { this.OM3Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM4 OM4 {
            get { return this.OM4Field; }
            set { this.OM4Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_OBS_ATTRIBUTES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_OBS_ATTRIBUTES : AbstractGroup {
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.OM1 OM1Field;
        
        private FenveLix.OM7 OM7Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM1 OM1 {
            get { return this.OM1Field; }
            set { this.OM1Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM7 OM7 {
            get { return this.OM7Field; }
            set { this.OM7Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_QUERY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_QUERY : AbstractGroup {
        
        private FenveLix.DSC DSCField;
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private FenveLix.MFE MFEField;
        
        private WelriFen.DataTypes.Zxx ZxxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.DSC DSC {
            get { return this.DSCField; }
            set { this.DSCField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get { return this.HxxField; }
            set { this.HxxField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Zxx Zxx {
            get { return this.ZxxField; }
            set { this.ZxxField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_SITE_DEFINED", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_SITE_DEFINED : AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private FenveLix.MFE MFEField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get { return this.HxxField; }
            set { this.HxxField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_STAFF", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_STAFF : AbstractGroup {
        
        private FenveLix.AFF[] AFFField;
        
        private FenveLix.CER[] CERField;
        
        private FenveLix.EDU[] EDUField;
        
        private FenveLix.LAN[] LANField;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.ORG[] ORGField;
        
        private FenveLix.PRA[] PRAField;
        
        private FenveLix.STF STFField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.AFF[] AFF {
            get { return this.AFFField; }
            set { this.AFFField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CER[] CER {
            get { return this.CERField; }
            set { this.CERField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.EDU[] EDU {
            get { return this.EDUField; }
            set { this.EDUField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.LAN[] LAN {
            get { return this.LANField; }
            set { this.LANField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get { return this.NTEField; }
            set { this.NTEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORG[] ORG {
            get { return this.ORGField; }
            set { this.ORGField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRA[] PRA {
            get { return this.PRAField; }
            set { this.PRAField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.STF STF {
            get { return this.STFField; }
            set { this.STFField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST : AbstractGroup {
        
        private WelriFen.DataTypes.Hxx HxxField;
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.OM1 OM1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public WelriFen.DataTypes.Hxx Hxx {
            get { return this.HxxField; }
            set { this.HxxField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM1 OM1 {
            get { return this.OM1Field; }
            set { this.OM1Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_BATTERIES", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_BATTERIES : AbstractGroup {
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_TEST_BATT_DETAIL MF_TEST_BATT_DETAILField;
        
        private FenveLix.OM1 OM1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_TEST_BATT_DETAIL MF_TEST_BATT_DETAIL {
            get { return this.MF_TEST_BATT_DETAILField; }
            set { this.MF_TEST_BATT_DETAILField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM1 OM1 {
            get { return this.OM1Field; }
            set { this.OM1Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_BATT_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_BATT_DETAIL : AbstractGroup {
        
        private FenveLix.OM4[] OM4Field;
        
        private FenveLix.OM5 OM5Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM4[] OM4 {
            get { return this.OM4Field; }
            set { this.OM4Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM5 OM5 {
            get { return this.OM5Field; }
            set { this.OM5Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_CALCULATED", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CALCULATED : AbstractGroup {
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_TEST_CALC_DETAIL MF_TEST_CALC_DETAILField;
        
        private FenveLix.OM1 OM1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_TEST_CALC_DETAIL MF_TEST_CALC_DETAIL {
            get { return this.MF_TEST_CALC_DETAILField; }
            set { this.MF_TEST_CALC_DETAILField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM1 OM1 {
            get { return this.OM1Field; }
            set { this.OM1Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_CALC_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CALC_DETAIL : AbstractGroup {
        
        private FenveLix.OM2 OM2Field;
        
        private FenveLix.OM6 OM6Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM2 OM2 {
            get { return this.OM2Field; }
            set { this.OM2Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM6 OM6 {
            get { return this.OM6Field; }
            set { this.OM6Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_CATEGORICAL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CATEGORICAL : AbstractGroup {
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_TEST_CAT_DETAIL MF_TEST_CAT_DETAILField;
        
        private FenveLix.OM1 OM1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_TEST_CAT_DETAIL MF_TEST_CAT_DETAIL {
            get { return this.MF_TEST_CAT_DETAILField; }
            set { this.MF_TEST_CAT_DETAILField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM1 OM1 {
            get { return this.OM1Field; }
            set { this.OM1Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_CAT_DETAIL", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_CAT_DETAIL : AbstractGroup {
        
        private FenveLix.OM3 OM3Field;
        
        private FenveLix.OM4[] OM4Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM3 OM3 {
            get { return this.OM3Field; }
            set { this.OM3Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM4[] OM4 {
            get { return this.OM4Field; }
            set { this.OM4Field = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="MF_TEST_NUMERIC", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class MF_TEST_NUMERIC : AbstractGroup {
        
        private FenveLix.MFE MFEField;
        
        private FenveLix.MF_NUMERIC_OBSERVATION MF_NUMERIC_OBSERVATIONField;
        
        private FenveLix.OM1 OM1Field;
        
        private FenveLix.OM2 OM2Field;
        
        private FenveLix.OM3 OM3Field;
        
        private FenveLix.OM4 OM4Field;
        
        private FenveLix.xx xxField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MFE MFE {
            get { return this.MFEField; }
            set { this.MFEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.MF_NUMERIC_OBSERVATION MF_NUMERIC_OBSERVATION {
            get { return this.MF_NUMERIC_OBSERVATIONField; }
            set { this.MF_NUMERIC_OBSERVATIONField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM1 OM1 {
            get { return this.OM1Field; }
            set { this.OM1Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM2 OM2 {
            get { return this.OM2Field; }
            set { this.OM2Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM3 OM3 {
            get { return this.OM3Field; }
            set { this.OM3Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OM4 OM4 {
            get { return this.OM4Field; }
            set { this.OM4Field = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.xx xx {
            get { return this.xxField; }
            set { this.xxField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="NOTIFICATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class NOTIFICATION : AbstractGroup {
        
        private FenveLix.NDS NDSField;
        
        private FenveLix.NTE NTEField;
        
        private FenveLix.ROL ROLField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NDS NDS {
            get { return this.NDSField; }
            set { this.NDSField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE NTE {
            get { return this.NTEField; }
            set { this.NTEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ROL ROL {
            get { return this.ROLField; }
            set { this.ROLField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="ORDER_OBSERVATION", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OBSERVATION : AbstractGroup {
        
        private FenveLix.CTI[] CTIField;
        
        private FenveLix.NTE[] NTEField;
        
        private FenveLix.OBR OBRField;
        
        private FenveLix.OBSERVATION[] OBSERVATIONField;
        
        private FenveLix.ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.CTI[] CTI {
            get { return this.CTIField; }
            set { this.CTIField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.NTE[] NTE {
            get { return this.NTEField; }
            set { this.NTEField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBR OBR {
            get { return this.OBRField; }
            set { this.OBRField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.OBSERVATION[] OBSERVATION {
            get { return this.OBSERVATIONField; }
            set { this.OBSERVATIONField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.ORC ORC {
            get { return this.ORCField; }
            set { this.ORCField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="PACKAGE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PACKAGE : AbstractGroup {
        
        private FenveLix.PAC PACField;
        
        private FenveLix.PRT[] PRTField;
        
        private FenveLix.SPECIMEN[] SPECIMENField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PAC PAC {
            get { return this.PACField; }
            set { this.PACField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PRT[] PRT {
            get { return this.PRTField; }
            set { this.PRTField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.SPECIMEN[] SPECIMEN {
            get { return this.SPECIMENField; }
            set { this.SPECIMENField = value; }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [DataContract(Name="PATHWAY", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATHWAY : AbstractGroup {
        
        private FenveLix.PATHWAY_OBSERVATION[] PATHWAY_OBSERVATIONField;
        
        private FenveLix.PROBLEM_OBSERVATION[] PROBLEM_OBSERVATIONField;
        
        private FenveLix.PTH PTHField;
        
        private FenveLix.VAR[] VARField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PATHWAY_OBSERVATION[] PATHWAY_OBSERVATION {
            get { return this.PATHWAY_OBSERVATIONField; }
            set { this.PATHWAY_OBSERVATIONField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PROBLEM_OBSERVATION[] PROBLEM_OBSERVATION {
            get { return this.PROBLEM_OBSERVATIONField; }
            set { this.PROBLEM_OBSERVATIONField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.PTH PTH {
            get { return this.PTHField; }
            set { this.PTHField = value; }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public FenveLix.VAR[] VAR {
            get { return this.VARField; }
            set { this.VARField = value; }
        }
    }
}
