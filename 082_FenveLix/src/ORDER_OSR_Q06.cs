namespace FenveLix {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ORDER_OSR_Q06", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class ORDER_OSR_Q06 : WelriFen.DataTypes.AbstractGroup {
        
        private CTI[] CTIField;
        
        private NTE[] NTEField;
        
        private ORC ORCField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public CTI[] CTI {
            get {
                return this.CTIField;
            }
            set {
                this.CTIField = value;
            }
        }
        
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
        public ORC ORC {
            get {
                return this.ORCField;
            }
            set {
                this.ORCField = value;
            }
        }
    }
}
