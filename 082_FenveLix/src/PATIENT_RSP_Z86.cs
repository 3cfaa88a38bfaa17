namespace FenveLix {
    using System.Runtime.Serialization;


    /// <summary>
    /// Class PATIENT_RSP_Z86.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PATIENT_RSP_Z86", Namespace="http://schemas.datacontract.org/2004/07/FenveLix")]
    public class PATIENT_RSP_Z86 : WelriFen.DataTypes.AbstractGroup {
        
        private AL1[] AL1Field;
        
        private COMMON_ORDER_RSP_Z86[] COMMON_ORDERField;
        
        private NTE[] NTEField;
        
        private PD1 PD1Field;
        
        private PID PIDField;
        
        /// <summary>
        /// Gets or sets the value of the AL1 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public AL1[] AL1 {
            get {
                return this.AL1Field;
            }
            set {
                this.AL1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the COMMON_ORDER field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public COMMON_ORDER_RSP_Z86[] COMMON_ORDER {
            get {
                return this.COMMON_ORDERField;
            }
            set {
                this.COMMON_ORDERField = value;
            }
        }
        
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
        /// Gets or sets the value of the PD1 field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PD1 PD1 {
            get {
                return this.PD1Field;
            }
            set {
                this.PD1Field = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the PID field.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public PID PID {
            get {
                return this.PIDField;
            }
            set {
                this.PIDField = value;
            }
        }
    }
}
