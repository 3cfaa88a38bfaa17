namespace FenveLix {
    using System.Runtime.Serialization;
    using WelriFen.DataTypes;

    [DataContractAttribute(Name="ORDER_DIET_OMD_O03", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ORDER_DIET_OMD_O03 : AbstractGroup {
        
        private DIET_OMD_O03[] DIETField;
        
        private ORC ORCField;
        
        private PRT[] PRTField;
        
        private TIMING_DIET_OMD_O03[] TIMING_DIETField;

        [DataMemberAttribute()]
        public DIET_OMD_O03[] DIET {
            get {
                return this.DIETField;
            }
            set {
                this.DIETField = value;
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
        public TIMING_DIET_OMD_O03[] TIMING_DIET {
            get {
                return this.TIMING_DIETField;
            }
            set {
                this.TIMING_DIETField = value;
            }
        }
    }
}
