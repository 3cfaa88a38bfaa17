namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="ORDER_TRAY_OMD_O03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_TRAY_OMD_O03 : AbstractGroup {
        
        private NTE[] NTEField;
        
        private ODT[] ODTField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TIMING_TRAY_OMD_O03[] TIMING_TRAYField;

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
        public ODT[] ODT {
            get {
                return this.ODTField;
            }
            set {
                this.ODTField = value;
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
        public TIMING_TRAY_OMD_O03[] TIMING_TRAY {
            get {
                return this.TIMING_TRAYField;
            }
            set {
                this.TIMING_TRAYField = value;
            }
        }
    }
}
