namespace FenveLix {
    /// The ORM_O01 message structure.
    [System.Runtime.Serialization.DataContractAttribute(Name="ORM_O01", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ORM_O01 : WelriFen.DataTypes.AbstractMessage {
        private NTE[] NTEField;
        private ORDER[] ORDERField;
        private PATIENT PATIENTField;
        
        /// The NTE property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// The ORDER property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public ORDER[] ORDER {
            get {
                return this.ORDERField;
            }
            set {
                this.ORDERField = value;
            }
        }
        
        /// The PATIENT property.
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PATIENT PATIENT {
            get {
                return this.PATIENTField;
            }
            set {
                this.PATIENTField = value;
            }
        }
    }
}
