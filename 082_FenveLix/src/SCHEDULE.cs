namespace FenveLix {
    using System.Runtime.Serialization;
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SCHEDULE", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class SCHEDULE : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private PATIENT[] PATIENTField;
        
        private SCH SCHField;
        
        private TQ1[] TQ1Field;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT[] PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public SCH SCH {
            get {
                return this.SCHField;
            }
            set {
                this.SCHField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public TQ1[] TQ1 {
            get {
                return this.TQ1Field;
            }
            set {
                this.TQ1Field = value;
            }
        }
    }
}
