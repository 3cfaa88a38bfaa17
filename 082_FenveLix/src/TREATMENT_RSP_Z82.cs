namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class TREATMENT_RSP_Z82.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TREATMENT_RSP_Z82", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class TREATMENT_RSP_Z82 : WelriFen.DataTypes.AbstractGroup {
        
        private NTE[] NTEField;
        
        private RXC[] RXCField;
        
        /// <summary>
        /// Gets or sets the value of the NTE field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public NTE[] NTE {
            get {
                return this.NTEField;
            }
            set {
                this.NTEField = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the RXC field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public RXC[] RXC {
            get {
                return this.RXCField;
            }
            set {
                this.RXCField = value;
            }
        }
    }
}
