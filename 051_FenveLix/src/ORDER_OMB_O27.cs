namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="ORDER_OMB_O27", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_OMB_O27 : AbstractGroup {
        
        private BLG BLGField;
        
        private BPO BPOField;
        
        private DG1[] DG1Field;
        
        private FT1[] FT1Field;
        
        private NTE[] NTEField;
        
        private OBSERVATION_OMB_O27[] OBSERVATIONField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private SPM SPMField;
        
        private TIMING_OMB_O27[] TIMINGField;

        [DataMemberAttribute()]
        public BLG BLG {
            get {
                return this.BLGField;
            }
            set {
                this.BLGField = value;
            }
        }
        
        [DataMemberAttribute()]
        public BPO BPO {
            get {
                return this.BPOField;
            }
            set {
                this.BPOField = value;
            }
        }
        
        [DataMemberAttribute()]
        public DG1[] DG1 {
            get {
                return this.DG1Field;
            }
            set {
                this.DG1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public FT1[] FT1 {
            get {
                return this.FT1Field;
            }
            set {
                this.FT1Field = value;
            }
        }
        
        [DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [DataMemberAttribute()]
        public OBSERVATION_OMB_O27[] OBSERVATION {
            get {
                return this.OBSERVATIONField;
            }
            set {
                this.OBSERVATIONField = value;
            }
        }
        
        [DataMemberAttribute()]
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
        
        [DataMemberAttribute()]
        public PRT[] PRT {
            get {
                return this.PRTField;
            }
            set {
                this.PRTField = value;
            }
        }
        
        [DataMemberAttribute()]
        public SPM SPM {
            get {
                return this.SPMField;
            }
            set {
                this.SPMField = value;
            }
        }
        
        [DataMemberAttribute()]
        public TIMING_OMB_O27[] TIMING {
            get {
                return this.TIMINGField;
            }
            set {
                this.TIMINGField = value;
            }
        }
    }
}
